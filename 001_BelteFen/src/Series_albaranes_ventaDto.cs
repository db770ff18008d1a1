/*
 * Holds one row of Series_albaranes_venta settings as settable properties, with no logic or
 * checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_albaranes_venta entity: its scalar columns, same names and types.</summary>
    public partial class Series_albaranes_ventaDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// A string, the same type as Serie in the other series DTOs, so it can be compared with
        /// them directly.
        /// </summary>
        public string Fk_serie_fac_venta { get; set; }
        public bool? Cerrada { get; set; }
        public bool? Autoconsumo { get; set; }
        public string Report_habitual { get; set; }
        public string Serie_sage { get; set; }
        public string Canal_sage { get; set; }
        /// <summary>
        /// Like every flag in this type it is bool?, so it has three states and null must be
        /// handled apart from false.
        /// </summary>
        public bool? Num_fac_igual_num_alb { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public string Serie_icg { get; set; }
        public int? Fk_centro { get; set; }
        public bool? No_exp_anawin { get; set; }
    }
}
