/*
 * Filter values held as plain settable properties: code lists for articles, clients and suppliers,
 * two almacen codes, a date range and four document series.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class DatosGasOilCondicion
    {
        public List<string> ListArticulos { get; set; }
        public List<string> ListClientes { get; set; }
        public List<string> ListProveedores { get; set; }
        public string almacen1 { get; set; }
        public string almacen2 { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the range may be left unset.
        /// </summary>
        public DateTime? desdeFecha { get; set; }
        public DateTime? hastaFecha { get; set; }
        public string serieAlbCompra { get; set; }
        public string serieAlbVenta { get; set; }
        public string serieFacSimplVenta { get; set; }
        public string serieFacVenta { get; set; }
    }
}
