using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Fac_compra_lineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Fac_compra_lineasRepository
    {
        /// <summary>The lines of the purchase invoice of the series and number, in line order.</summary>
        public List<Fac_compra_lineas> Fac_compra_lineas_GetByFactura(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
        }
    }
}
