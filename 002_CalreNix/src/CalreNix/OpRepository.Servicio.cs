using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of OpRepository that the service (005) calls.
namespace CalreNix
{
    public partial class OpRepository
    {
        /// <summary>The production order with its components, component lots and closings; null when there is none.</summary>
        public Op GetByIdIncludes(Guid id)
        {
            return ObjectSet.Include("Op_Componentes").Include("Op_componentes_lotes").Include("Op_cierres").FirstOrDefault(x => x.Id == id);
        }

        /// <summary>The production order of the series and number with its components, component lots and closings.</summary>
        public Op GetBySerieNumeroIncludes(string serie, long numero)
        {
            return ObjectSet.Include("Op_Componentes").Include("Op_componentes_lotes").Include("Op_cierres").FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
        }

        /// <summary>True when a production order of the series and number exists.</summary>
        public bool ExisteSerieNumero(string serie, long numero)
        {
            return ObjectSet.Any(x => x.Fk_serie == serie && x.Numero == numero);
        }
    }
}
