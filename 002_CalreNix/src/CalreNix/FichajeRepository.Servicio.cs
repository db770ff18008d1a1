using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of FichajeRepository that the service (005) calls.
namespace CalreNix
{
    public partial class FichajeRepository
    {
        /// <summary>
        /// Records the clock readings of an Anviz terminal, oldest first: a reading closes the
        /// operator's open clocking (no exit yet) with its time, or else opens a new one. A reading
        /// already recorded (same operator and entry or exit time) is skipped. Returns how many were recorded.
        /// </summary>
        public ObjGlobal DoFichajesAnviz(List<AnvizFichaje> fichajes)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Entities db = (Entities)Context;
                int grabados = 0;
                foreach (AnvizFichaje lectura in (fichajes ?? new List<AnvizFichaje>()).Where(x => !string.IsNullOrEmpty(x.Fk_operario)).OrderBy(x => x.Fecha))
                {
                    if (db.Fichajes.Any(x => x.Fk_operario == lectura.Fk_operario && (x.Fecha_entrada == lectura.Fecha || x.Fecha_salida == lectura.Fecha)))
                        continue;
                    Fichaje abierto = db.Fichajes.Where(x => x.Fk_operario == lectura.Fk_operario && x.Fecha_salida == null && x.Fecha_entrada <= lectura.Fecha)
                        .OrderByDescending(x => x.Fecha_entrada).FirstOrDefault();
                    if (abierto != null)
                    {
                        abierto.Fecha_salida = lectura.Fecha;
                        abierto.Maquina_s = lectura.Maquina;
                        abierto.Usuario_modificacion = variablesConexion.UsuarioApp;
                        abierto.Fecha_modificacion = DateTime.Now;
                    }
                    else
                    {
                        db.Fichajes.AddObject(new Fichaje
                        {
                            id = Guid.NewGuid(),
                            Fk_operario = lectura.Fk_operario,
                            Fecha_entrada = lectura.Fecha,
                            Fk_centro = lectura.Fk_centro,
                            Origen_huella = true,
                            Maquina_e = lectura.Maquina,
                            Usuario_creacion = variablesConexion.UsuarioApp,
                            Fecha_creacion = DateTime.Now
                        });
                    }
                    db.SaveChanges();
                    grabados++;
                }
                resultado.Serializa(grabados);
                resultado.Estado = true;
                resultado.Mensaje = string.Format("Fichajes grabados: {0}.", grabados);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
