using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Fincas_parcelasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Fincas_parcelasRepository
    {
        /// <summary>True when the plot of the farm exists.</summary>
        public bool Existe(int idFinca, int idParcela)
        {
            return ObjectSet.Any(x => x.Id_finca == idFinca && x.Id_parcela == idParcela);
        }
    }
}
