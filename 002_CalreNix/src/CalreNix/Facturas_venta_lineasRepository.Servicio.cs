using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Facturas_venta_lineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Facturas_venta_lineasRepository
    {
        /// <summary>The lines of the invoice of the series and number, in line order.</summary>
        public List<Facturas_venta_lineas> Facturas_venta_lineas_GetByFactura(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
        }
    }
}
