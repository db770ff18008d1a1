using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Personas_tercerosRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Personas_tercerosRepository
    {
        /// <summary>The third parties of the main person.</summary>
        public List<Personas_terceros> getByCodigoPersonaPrincipal(string codigoPersona)
        {
            return ObjectSet.Where(x => x.Fk_persona == codigoPersona).OrderBy(x => x.Fk_tercero).ToList();
        }
    }
}
