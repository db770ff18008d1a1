/*
 * Holds one row of Series_facturas_venta_simpl settings as settable properties, with no logic or
 * checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_facturas_venta_simpl entity: its scalar columns, same names and types.</summary>
    public partial class Series_facturas_venta_simplDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// The only non-nullable flag in this type; every other flag here is bool? and can be null.
        /// </summary>
        public bool Serie_rectificativa { get; set; }
        public bool? Cerrada { get; set; }
        public bool? Autoconsumo { get; set; }
        public string Report_habitual { get; set; }
        public bool? Sin_factura_resumen { get; set; }
        public string Serie_icg { get; set; }
        public bool? No_exp_anawin { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        /// <summary>
        /// Being bool?, any code that tests it has to decide whether null counts as true or false.
        /// </summary>
        public bool? Verifactu_no_enviar { get; set; }
        public string Serie_alralia { get; set; }
    }
}
