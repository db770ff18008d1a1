using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Sepa_cabeceraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Sepa_cabeceraRepository
    {
        /// <summary>True when a SEPA remittance of the series and number exists.</summary>
        public bool Sepa_cabecera_ExistsSerieNumero(string serie, long numero)
        {
            return ObjectSet.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The numbers used in the series, in order.</summary>
        public List<long> GetNumerosBySerie(string serie)
        {
            return ObjectSet.Where(x => x.Serie == serie).Select(x => x.Numero).OrderBy(x => x).ToList();
        }
    }
}
