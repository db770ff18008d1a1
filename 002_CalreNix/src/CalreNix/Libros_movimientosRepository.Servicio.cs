/*
 * Adds to Libros_movimientosRepository the next order number of a book and the movement links
 * through Fk_id_origen, both toward a movement's origin and toward its destinations.
 * GetOrigenesById and GetDestinosById put their results in an ObjGlobal; on an exception they set
 * Estado false and a message with the inner exception text.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Libros_movimientosRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Libros_movimientosRepository
    {
        /// <summary>The next free order number of the book.</summary>
        public long GetNumOrdenLibre(int fkLibro)
        {
            // Max over a book with no rows gives null, so an empty book starts at 1, and a highest
            // Orden of 41 gives 42; GuardaProcesoCierreInicioCampaña calls this once per book and
            // counts up locally.
            return (ObjectSet.Where(x => x.Fk_libro == fkLibro).Max(x => x.Orden) ?? 0) + 1;
        }

        /// <summary>The book movement the given one comes from (Fk_id_origen).</summary>
        public ObjGlobal GetOrigenesById(Guid id)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Null both when the id is not found and when the movement has no origin.
                Guid? origen = ObjectSet.Where(x => x.Id == id).Select(x => x.Fk_id_origen).FirstOrDefault();
                // Either null case gives an empty list rather than an error.
                resultado.Serializa(origen == null ? new List<Libros_movimientos>() : ObjectSet.Where(x => x.Id == origen.Value).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>The book movements that come from the given one, by date and order.</summary>
        public ObjGlobal GetDestinosById(Guid id)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                resultado.Serializa(ObjectSet.Where(x => x.Fk_id_origen == id).OrderBy(x => x.Fecha).ThenBy(x => x.Orden).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
