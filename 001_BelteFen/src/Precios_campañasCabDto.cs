/*
 * Carries the header of a campaign price list as plain settable properties with no logic.
 */
using System;

namespace BelteFen
{
    /// <summary>Header of a campaign price list (Precios_campañas table).</summary>
    public class Precios_campañasCabDto
    {
        public Guid Id { get; set; }
        public string Descripcion { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public short? Tipo_liq { get; set; }
        public byte? Tipo_prov_def { get; set; }
        /// <summary>
        /// Both range dates are nullable, so either may be null; Desactivado is a plain bool that
        /// reads false when unset.
        /// </summary>
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        public bool Desactivado { get; set; }
    }
}
