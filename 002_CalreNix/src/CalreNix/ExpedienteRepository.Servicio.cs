using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of ExpedienteRepository that the service (005) calls.
namespace CalreNix
{
    public partial class ExpedienteRepository
    {
        /// <summary>True when a case file of the series and number exists.</summary>
        public bool Expediente_ExistsBySerieNumero(string serie, long numero)
        {
            return ObjectSet.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The case file of the series and number; null when there is none.</summary>
        public Expediente Expediente_GetByBySerieNumero(string serie, long numero)
        {
            return ObjectSet.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The case file (V_Expedientes view) of the id; null when there is none.</summary>
        public V_Expedientes GetVExpedienteById(Guid id)
        {
            return ((Entities)Context).V_Expedientes.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>True when a case file of the designation of origin has the alternative id.</summary>
        public bool Expediente_existsByIdAlternativoDo(string idAlternativo, short? fkDo)
        {
            return ObjectSet.Any(x => x.Id_alternativo == idAlternativo && x.Fk_do == fkDo);
        }
    }
}
