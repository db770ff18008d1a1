/*
 * Holds the inputs for looking up an article's price: article, customer, representative, quantity,
 * tariff, date, tariff kind and a VAT-included flag.
 */
using System;

namespace BelteFen
{
    public class GetPrecioArticuloClienteTarifaDto
    {
        public string Articulo { get; set; }
        public string Cliente { get; set; }
        public string Representante { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<byte> Tarifa { get; set; }
        /// <summary>
        /// Fecha is non-nullable and reads DateTime.MinValue if a caller forgets to set it.
        /// </summary>
        public DateTime Fecha { get; set; }
        public TipoTarifaEnum TipoTarifa { get; set; }
        /// <summary>
        /// Nullable, so null leaves the VAT-included choice unset.
        /// </summary>
        public Nullable<bool> TarifaIvaIncluido { get; set; }
    }
}
