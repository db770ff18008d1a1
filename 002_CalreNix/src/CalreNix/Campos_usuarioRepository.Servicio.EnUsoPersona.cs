using System.Collections.Generic;
using System.Linq;

// Members of Campos_usuarioRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Campos_usuarioRepository
    {
        /// <summary>The user fields some person has a value for (Personas_campos_usuario), by label.</summary>
        public List<Campos_usuario> Campos_usuario_GetAllIncludesEnUsoPersona()
        {
            Entities db = (Entities)Context;
            return ObjectSet.Where(x => db.Personas_campos_usuario.Any(p => p.fk_campo == x.Codigo)).OrderBy(x => x.Etiqueta).ToList();
        }
    }
}
