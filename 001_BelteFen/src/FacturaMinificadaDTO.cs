/*
 * Holds a reduced invoice of series, number, date and total, with a selection flag.
 */
using System;

namespace BelteFen
{
    public class FacturaMinificadaDTO
    {
        /// <summary>
        /// A plain bool that starts false; nothing in this type sets it.
        /// </summary>
        public virtual bool IsChecked { get; set; }
        public virtual string Serie { get; set; }
        public virtual long Numero { get; set; }
        public virtual Nullable<System.DateTime> Fecha_hora { get; set; }
        public virtual Nullable<decimal> Importe_total_factura { get; set; }
    }
}
