using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Usuario_incidenciaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Usuario_incidenciaRepository
    {
        /// <summary>The incident types of the user and the persons assigned to her.</summary>
        public void Usuario_incidencia_GetByUsuario(string usuario, out List<Usuario_incidencia> incidencias, out List<string> personas)
        {
            incidencias = ObjectSet.Where(x => x.Fk_usuario == usuario).ToList();
            personas = ((Entities)Context).Usuario_persona.Where(x => x.Fk_usuario == usuario).Select(x => x.Fk_persona).ToList();
        }
    }
}
