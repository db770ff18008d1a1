/*
 * Carries one section's settings as settable properties with no logic, mixing value columns that
 * always hold something with nullable ones that may hold null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Secciones entity: its scalar columns, same names and types.</summary>
    public partial class SeccionesDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Tipo_seccion { get; set; }
        /// <summary>
        /// Envio_rvc and Estado are, with Codigo, the only non-nullable value properties here, so
        /// they always carry a value, false or zero when never set.
        /// </summary>
        public bool Envio_rvc { get; set; }
        public bool? Liquidacion_albaranes_multiple { get; set; }
        public byte Estado { get; set; }
        public string Eti_plantilla_path { get; set; }
        public bool? Eti_plantilla_imp_antes_de_tarar { get; set; }
        public bool? Ticket_imprimir { get; set; }
        public bool? Ticket_imprimir_antes_de_tarar { get; set; }
        public int? Eti_plantilla_num_copias { get; set; }
        public int? Ticket_num_copias { get; set; }
        public decimal? Imp_max_sin_iva_liq_inmediata { get; set; }
        public string Fk_serie_liquidacion_regimen_general { get; set; }
        public string Fk_serie_liquidacion_regimen_agrario { get; set; }
        public string Fk_libro_regimen_general { get; set; }
        public string Fk_libro_regimen_agrario { get; set; }
        public string Fk_serie_pago_regimen_general { get; set; }
        public string Fk_serie_pago_regimen_agrario { get; set; }
        /// <summary>
        /// A byte array is a reference, so this can be null or empty, and assigning the property
        /// shares the same array instead of copying its bytes.
        /// </summary>
        public byte[] Imagen_pie_cosecha { get; set; }
        public bool? Liq_inm_bascula_quilos_brutos { get; set; }
        public bool? Liq_rend_quilos_brutos { get; set; }
        /// <summary>
        /// Porcent_vitalis, Multiplo_vitalis and Tipo_vitalis are nullable decimal, short and byte,
        /// so code reading them must handle null apart from zero.
        /// </summary>
        public decimal? Porcent_vitalis { get; set; }
        public short? Multiplo_vitalis { get; set; }
        public byte? Tipo_vitalis { get; set; }
        public string Ceco_SAP { get; set; }
    }
}
