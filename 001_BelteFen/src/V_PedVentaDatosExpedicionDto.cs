/*
 * Holds the shipping data of one sales order as plain settable properties with no logic: header
 * quantities, carrier, driver, recipient and delivery dates. Serie and Numero identify the order.
 * Numero and Fk_centro are the only non-nullable value columns, so they read 0 when never
 * assigned.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_PedVentaDatosExpedicion entity: its scalar columns, same names and types.</summary>
    public partial class V_PedVentaDatosExpedicionDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Estado_asociado { get; set; }
        public int? Estado_carga { get; set; }
        /// <summary>
        /// Cantidad, Cantidad_asociada, Cantidad_anulada and Cantidad_pendiente are each stored as
        /// given. The class does not derive the pending figure from the others, so they agree only
        /// if the source keeps them in agreement.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_asociada { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
        public string Codigo_cliente { get; set; }
        public string Nombre_cliente { get; set; }
        public string Codigo_transportista { get; set; }
        public string Nombre_transportista { get; set; }
        public string Matricula { get; set; }
        public int? Forma_envio { get; set; }
        public string Desc_forma_envio { get; set; }
        public string Persona_contacto { get; set; }
        public string Conductor_dni { get; set; }
        public string Conductor_nombre { get; set; }
        public bool? Recogida_cliente { get; set; }
        public string Numero_EMCS { get; set; }
        public DateTime? Fecha_produccion { get; set; }
        public int? Total_bultos { get; set; }
        public int? Total_pales { get; set; }
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Cae { get; set; }
        public string Fk_incoterm { get; set; }
        public string Desc_incoterm_extension { get; set; }
        public string Desc_incoterm { get; set; }
        /// <summary>
        /// Peso_bruto and Peso_neto are separate nullable decimals with no unit attached.
        /// </summary>
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public string Fk_destinatario { get; set; }
        public string Nombre_destinatario { get; set; }
        public string Cae_destinatario { get; set; }
        /// <summary>
        /// The four delivery dates and Dias_entrega are independent nullable values, and
        /// Horario_entrega is free text rather than a time type.
        /// </summary>
        public DateTime? Fecha_prevista_entrega { get; set; }
        public DateTime? Fecha_recogida { get; set; }
        public DateTime? Fecha_limite_entrega { get; set; }
        public DateTime? Fecha_entrega_concreta { get; set; }
        public string Horario_entrega { get; set; }
        public int? Dias_entrega { get; set; }
        public int? Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }
        public string Porte { get; set; }
        public string Desc_portes { get; set; }
        public string Representante1 { get; set; }
    }
}
