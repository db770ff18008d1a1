using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Fincas_cultivosRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Fincas_cultivosRepository
    {
        /// <summary>The crop of the plot of the farm (the latest planted); null when there is none.</summary>
        public Fincas_cultivos GetByIdFincaParcela(int idFinca, int idParcela)
        {
            return ObjectSet.Where(x => x.Id_finca == idFinca && x.Id_parcela == idParcela).OrderByDescending(x => x.Fecha_plant_desde).FirstOrDefault();
        }

        /// <summary>The crop of the article on the farm planted from the date on (the earliest); null when there is none.</summary>
        public Fincas_cultivos GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, DateTime desdeFecha)
        {
            return ObjectSet.Where(x => x.Id_finca == idFinca && x.Article == articulo && x.Fecha_plant_desde >= desdeFecha).OrderBy(x => x.Fecha_plant_desde).FirstOrDefault();
        }
    }
}
