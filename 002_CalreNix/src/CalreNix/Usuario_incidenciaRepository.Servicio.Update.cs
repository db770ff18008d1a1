/*
 * Replaces a user's incident-type links and person links by deleting every existing row for that
 * user and adding new rows from the given lists. All of this is committed in a single SaveChanges
 * call. Estado is set true only after that save succeeds. Any exception is added to the returned
 * status instead of being thrown.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Usuario_incidenciaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Usuario_incidenciaRepository
    {
        /// <summary>
        /// Replaces the incident types of the user and the persons assigned to her with the lists
        /// given (the counterpart of Usuario_incidencia_GetByUsuario), in one save.
        /// </summary>
        public ClsEstado<Usuario_incidencia> Usuario_incidencia_Update(string usuario, List<Usuario_incidencia> tipoIncidencias, List<string> listPersonas)
        {
            ClsEstado<Usuario_incidencia> estado = new ClsEstado<Usuario_incidencia>();
            try
            {
                Entities db = (Entities)Context;
                // ToList reads the rows first, so the deletions do not run while the query is
                // still being enumerated.
                foreach (Usuario_incidencia actual in ObjectSet.Where(x => x.Fk_usuario == usuario).ToList())
                    ObjectSet.DeleteObject(actual);
                foreach (Usuario_persona actual in db.Usuario_persona.Where(x => x.Fk_usuario == usuario).ToList())
                    db.Usuario_persona.DeleteObject(actual);
                // A null list counts as empty, and null or empty type keys are skipped. Duplicates
                // collapse, so types "A", "A" and "" add one row, "A".
                foreach (string tipo in (tipoIncidencias ?? new List<Usuario_incidencia>()).Select(x => x.Fk_tipo_incidencia).Where(x => !string.IsNullOrEmpty(x)).Distinct())
                    ObjectSet.AddObject(new Usuario_incidencia { Fk_usuario = usuario, Fk_tipo_incidencia = tipo });
                foreach (string persona in (listPersonas ?? new List<string>()).Where(x => !string.IsNullOrEmpty(x)).Distinct())
                    db.Usuario_persona.AddObject(new Usuario_persona { Fk_usuario = usuario, Fk_persona = persona });
                // The deletions and insertions are committed together here; nothing is persisted
                // before this call.
                db.SaveChanges();
                estado.Estado = true;
            }
            catch (Exception ex)
            {
                estado.AddException(ex);
            }
            return estado;
        }
    }
}
