using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Representante_visitaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Representante_visitaRepository
    {
        /// <summary>The representative's visits of the month, by date.</summary>
        public List<Representante_visita> Representante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month)
        {
            DateTime desde = new DateTime(year, month, 1);
            DateTime hasta = desde.AddMonths(1);
            return ObjectSet.Where(x => x.Fk_representante == idRepresentante && x.Fecha >= desde && x.Fecha < hasta).OrderBy(x => x.Fecha).ToList();
        }

        /// <summary>True when the representative has a visit for every customer of the list.</summary>
        public bool Representante_visita_CheckAgentVisitsAllClients(string representante, IEnumerable<string> listCodigosPersona)
        {
            List<string> clientes = (listCodigosPersona ?? new List<string>()).Distinct().ToList();
            List<string> visitados = ObjectSet.Where(x => x.Fk_representante == representante && clientes.Contains(x.Fk_cliente)).Select(x => x.Fk_cliente).Distinct().ToList();
            return clientes.All(x => visitados.Contains(x));
        }
    }
}
