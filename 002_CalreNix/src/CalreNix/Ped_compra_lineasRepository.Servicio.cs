using System;
using System.Collections.Generic;
using System.Linq;

// Members of Ped_compra_lineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Ped_compra_lineasRepository
    {
        /// <summary>The lines of the document of the series and number, in line order.</summary>
        public List<Ped_compra_lineas> Ped_compra_lineas_GetBySerieNumero(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
        }
    }
}
