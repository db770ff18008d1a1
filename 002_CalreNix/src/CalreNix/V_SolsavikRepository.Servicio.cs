using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of V_SolsavikRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_SolsavikRepository
    {
        /// <summary>The external weighings taken into the harvest delivery note of the series and number.</summary>
        public List<V_Solsavik> GetBySerieNumeroAlbLiq(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie_albaran == serie && x.Numero_albaran == numero).OrderBy(x => x.Fecha).ThenBy(x => x.Codigo).ToList();
        }
    }
}
