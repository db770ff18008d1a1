/*
 * Holds one row of Series_albaranes_liq settings as settable properties, with no logic or checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_albaranes_liq entity: its scalar columns, same names and types.</summary>
    public partial class Series_albaranes_liqDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable, so a series with no stored number reads as null rather than zero.
        /// </summary>
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        public string Fk_serie_variedad_pri { get; set; }
        public bool? Variedad_pri { get; set; }
        public int? Empresa_habitual { get; set; }
        public bool? No_imprimir_albaran { get; set; }
        public bool? No_sincro_numeraciones_prioritaria { get; set; }
        public int? Fk_centro_habitual { get; set; }
        public int? Fk_seccion_habitual { get; set; }
        /// <summary>
        /// A single string rather than a collection, so any split of several values out of it falls
        /// to the code that reads it.
        /// </summary>
        public string Centros_permitidos { get; set; }
    }
}
