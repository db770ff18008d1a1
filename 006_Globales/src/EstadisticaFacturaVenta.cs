/*
 * A sales invoice's date and time, series, number and total, each possibly null.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class EstadisticaFacturaVenta
    {
        public DateTime? Fecha_hora { get; set; }
        public long? Numero { get; set; }
        public string Serie { get; set; }
        public decimal? Total_factura { get; set; }
    }
}
