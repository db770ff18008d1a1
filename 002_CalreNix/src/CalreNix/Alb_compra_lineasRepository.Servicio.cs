using System;
using System.Collections.Generic;
using System.Linq;

// Members of Alb_compra_lineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_compra_lineasRepository
    {
        /// <summary>The lines of the document of the series and number, in line order.</summary>
        public List<Alb_compra_lineas> Alb_compra_lineas_GetBySerieNumero(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
        }

        /// <summary>The line of the document of the series and number; null when there is none.</summary>
        public Alb_compra_lineas Alb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea)
        {
            return ObjectSet.FirstOrDefault(x => x.Serie == serie && x.Numero == numero && x.Linea == linea);
        }
    }
}
