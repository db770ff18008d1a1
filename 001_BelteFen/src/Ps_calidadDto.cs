/*
 * Carries one quality record row as plain settable properties with no logic, identified by a Guid
 * Id alongside an optional Fk_serie and Numero.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Ps_calidad entity: its scalar columns, same names and types.</summary>
    public partial class Ps_calidadDto
    {
        /// <summary>
        /// Id is the only non-nullable field; all the others may be null.
        /// </summary>
        public Guid Id { get; set; }
        public string Fk_serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_articulo { get; set; }
        /// <summary>
        /// The four quantities are separate nullable decimals, and none of them is derived from
        /// another here.
        /// </summary>
        public decimal? Cantidad_verde { get; set; }
        public decimal? Cantidad_pelado { get; set; }
        public decimal? Cantidad_seco { get; set; }
        public decimal? Cantidad_muestra { get; set; }
        public int? Fk_empresa { get; set; }
        public string Observaciones { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public decimal? Factor_conv_150_160_170 { get; set; }
        public string Codigo_plantilla_precios_persona { get; set; }
        public string Fk_articulo_escandallo { get; set; }
        public string Fk_persona { get; set; }
    }
}
