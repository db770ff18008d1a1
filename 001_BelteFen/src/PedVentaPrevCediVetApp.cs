/*
 * Declares the same scalar properties, with the same names and types, as PedVentaPrevioDto, but no
 * line collection. PedVentaPrevSelteVelApp inherits from this class and adds the lines, names and
 * address, so a property added or removed here also changes that class.
 */
using System;

namespace BelteFen
{
    /// <summary>Previous sales order (Ped_venta_previo entity) as the mobile app reads it: its scalar columns.</summary>
    public partial class PedVentaPrevCediVetApp
    {
        public Guid Id { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an instance built without a date reads DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime Fecha_hora { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_representante { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance reads 0 until a state is assigned. Tramitar likewise
        /// starts as false.
        /// </summary>
        public short Estado { get; set; }
        public bool Tramitar { get; set; }
        public string Pedido_cliente { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        public short? Dias_entrega { get; set; }
        public int? Fk_empresa { get; set; }
        public short? Tipo_documento { get; set; }
        public string Envase { get; set; }
        public string Etiqueta { get; set; }
        public string Capsula { get; set; }
        public string Tap { get; set; }
        public string Anyada { get; set; }
        public string Lote { get; set; }
        public string Fk_contacto_admin { get; set; }
        public byte? Estado_solicitud_recogida { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Fk_transportista { get; set; }
        public DateTime? Fecha_recogida { get; set; }
        public long? Remesa_pre_pedido { get; set; }
        public bool? Notificado { get; set; }
        public string Doc_destino { get; set; }
        /// <summary>
        /// A Guid key of its own type, not a string like the other person and carrier keys in this
        /// class.
        /// </summary>
        public Guid? Codigo_direccion_envio { get; set; }
        public string Fk_proyecto { get; set; }
    }
}
