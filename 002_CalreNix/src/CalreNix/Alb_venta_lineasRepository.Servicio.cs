using System;
using System.Collections.Generic;
using System.Linq;

// Members of Alb_venta_lineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_venta_lineasRepository
    {
        /// <summary>The lines of the document of the series and number, in line order.</summary>
        public List<Alb_venta_lineas> Alb_venta_lineas_GetBySerieNumero(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
        }

        /// <summary>The line of the document of the series and number; null when there is none.</summary>
        public Alb_venta_lineas Alb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea)
        {
            return ObjectSet.FirstOrDefault(x => x.Serie == serie && x.Numero == numero && x.Linea == linea);
        }
    }
}
