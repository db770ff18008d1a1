using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Tipo_informe_parametrosRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Tipo_informe_parametrosRepository
    {
        /// <summary>The automatic reports due: never printed, or printed Cada_x_dias days ago or more.</summary>
        public List<Tipo_informe_parametros> GetInformesActualizar()
        {
            DateTime hoy = DateTime.Today;
            return ObjectSet.ToList()
                .Where(x => x.Fecha_ultima_impresion == null || x.Fecha_ultima_impresion.Value.Date.AddDays(x.Cada_x_dias) <= hoy)
                .OrderBy(x => x.Fk_tipo_informe).ToList();
        }
    }
}
