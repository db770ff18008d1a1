using Globales;
using System;
using System.Linq;

// Members of VisitaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class VisitaRepository
    {
        /// <summary>
        /// Whether the visitor is in: auxBool tells whether she has a visit with no exit, and the
        /// payload is that visit (the latest entry) or nothing.
        /// </summary>
        public ObjGlobal VistanteConVisitaAbierta(Guid idVisitante)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Visita abierta = ObjectSet.Where(x => x.Fk_visitante == idVisitante && x.Fecha_salida == null)
                    .OrderByDescending(x => x.Fecha_entrada).FirstOrDefault();
                resultado.auxBool = abierta != null;
                resultado.Serializa(abierta);
                resultado.Estado = true;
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
