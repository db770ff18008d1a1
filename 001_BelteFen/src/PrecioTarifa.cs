/*
 * Holds a price result: the price, whether it includes VAT, and an optional date.
 */
using System;

namespace BelteFen
{
    public class PrecioTarifa
    {
        /// <summary>
        /// Non-nullable, so an unset price reads 0.
        /// </summary>
        public decimal Precio { get; set; }
        public Nullable<bool> TarifaIvaIncluido { get; set; }
        public Nullable<DateTime> Fecha { get; set; }
    }
}
