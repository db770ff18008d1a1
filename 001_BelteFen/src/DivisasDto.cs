/*
 * Flat record of a currency with four separate decimal settings, so prices, line amounts, document
 * totals and retail prices can round differently.
 */
using System;

namespace BelteFen
{
    /// <summary>Currency with the decimals its prices and amounts are rounded to.</summary>
    public partial class DivisasDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; keeps each count between 0 and 255, and null means no count is set.
        /// </summary>
        public Nullable<byte> Decimales_precio { get; set; }
        public Nullable<byte> Decimales_importes { get; set; }
        public Nullable<byte> Decimales_total_doc { get; set; }
        public Nullable<byte> Decimales_pvp { get; set; }
        public string Descripcion_breve { get; set; }
        public string Aux_codigo { get; set; }
        public string ISO4217 { get; set; }
    }
}
