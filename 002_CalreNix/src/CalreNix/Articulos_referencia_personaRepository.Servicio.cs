/*
 * Reads a person's article references through ObjectSet and returns them wrapped in an ObjGlobal,
 * reporting any exception through Estado, Mensaje and AddException instead of throwing.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Articulos_referencia_personaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Articulos_referencia_personaRepository
    {
        /// <summary>The person's references of articles.</summary>
        public ObjGlobal GetArticulosResferenciaPorPersona(string persona)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The list is ordered by the person's own reference text, not by the article code.
                resultado.Serializa(ObjectSet.Where(x => x.Fk_persona == persona).OrderBy(x => x.Ref_articulo_persona).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // When there is an inner exception, its message is added after " - ", so a caller
                // sees both levels in one string.
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>The person's reference of an article, by her reference or by the article code; Estado false when she has none.</summary>
        public ObjGlobal GetReferenciaPersona(string persona, string referencia)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The person's own reference is tried first, and the article code only when no
                // reference matches, so a reference equal to some article's code wins over that
                // article.
                var encontrada = ObjectSet.FirstOrDefault(x => x.Fk_persona == persona && x.Ref_articulo_persona == referencia)
                    ?? ObjectSet.FirstOrDefault(x => x.Fk_persona == persona && x.Fk_articulo == referencia);
                resultado.Serializa(encontrada);
                // When nothing is found, null is serialized and Estado is false with an empty
                // Mensaje, which is how a caller tells "not found" apart from an error.
                resultado.Estado = encontrada != null;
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
