using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Articulos_referencia_personaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Articulos_referencia_personaRepository
    {
        /// <summary>
        /// The person's references of articles filled out for a grid: one row per article, her reference where she has
        /// one and a new empty one (her code and the article's) for the other articles, by article code.
        /// </summary>
        public ObjGlobal GetArticulosResferenciaPorPersonaRellenandoParaGrid(string persona)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                List<Articulos_referencia_persona> referencias = ObjectSet.Where(x => x.Fk_persona == persona).ToList();
                var conReferencia = new HashSet<string>(referencias.Select(x => x.Fk_articulo));
                foreach (string articulo in contexto.Articulos.Select(x => x.Codigo).ToList())
                {
                    if (conReferencia.Contains(articulo))
                        continue;
                    referencias.Add(new Articulos_referencia_persona { Id = Guid.NewGuid(), Fk_persona = persona, Fk_articulo = articulo });
                }
                resultado.Serializa(referencias.OrderBy(x => x.Fk_articulo).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }
    }
}
