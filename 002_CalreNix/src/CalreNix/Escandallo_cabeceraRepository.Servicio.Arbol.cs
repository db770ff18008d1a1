using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Escandallo_cabeceraRepository that the service (005) calls: the tree of a bill of materials and its checks.
namespace CalreNix
{
    public partial class Escandallo_cabeceraRepository
    {
        /// <summary>
        /// The bill of materials of the article as a tree: the article, and below it each line of
        /// its bill in force with the lines of the component's own bill, down to the articles that
        /// have none. An article already above in the branch is not opened again.
        /// </summary>
        public EscandalloLineaViewModel Escandallo_cabecera_getTreeView(string codigoArticulo)
        {
            Entities contexto = (Entities)Context;
            var raiz = new EscandalloLineaViewModel
            {
                Articulo = codigoArticulo,
                Descripcion = contexto.Articulos.Where(x => x.Codigo == codigoArticulo).Select(x => x.Descripcion).FirstOrDefault(),
                Cantidad = 1
            };
            LlenaRama(contexto, raiz, new HashSet<string> { codigoArticulo });
            return raiz;
        }

        private void LlenaRama(Entities contexto, EscandalloLineaViewModel nodo, HashSet<string> rama)
        {
            Escandallo_cabecera escandallo = Escandallo_cabecera_getByArticuloIncludes(nodo.Articulo, null);
            if (escandallo == null) return;
            foreach (Escandallo_linea linea in escandallo.Escandallo_linea.OrderBy(x => x.Orden))
            {
                var hijo = new EscandalloLineaViewModel
                {
                    Articulo = linea.Fk_articulo_inferior,
                    Descripcion = contexto.Articulos.Where(x => x.Codigo == linea.Fk_articulo_inferior).Select(x => x.Descripcion).FirstOrDefault(),
                    Cantidad = linea.Cantidad
                };
                nodo.Lineas.Add(hijo);
                if (rama.Add(linea.Fk_articulo_inferior))
                {
                    LlenaRama(contexto, hijo, rama);
                    rama.Remove(linea.Fk_articulo_inferior);
                }
            }
        }

        /// <summary>
        /// Checks that the article can be a line of the bill of materials of the type of
        /// articuloPrincipal: it is not the principal article itself, and the principal article is
        /// not a component (at any level) of the article's own bills of that type.
        /// </summary>
        public ObjGlobal ValidaEscandalloLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo)
        {
            var resultado = new ObjGlobal();
            try
            {
                if (articulo == articuloPrincipal)
                {
                    resultado.Mensaje = "Un artículo no puede ser componente de su propio escandallo";
                    return resultado;
                }
                var vistos = new HashSet<string>();
                var pendientes = new Queue<string>();
                pendientes.Enqueue(articulo);
                while (pendientes.Count > 0)
                {
                    string actual = pendientes.Dequeue();
                    if (!vistos.Add(actual)) continue;
                    var componentes = ObjectSet.Where(x => x.Fk_articulo == actual && x.Tipo == tipoEscandallo)
                        .SelectMany(x => x.Escandallo_linea).Select(x => x.Fk_articulo_inferior).Distinct().ToList();
                    if (componentes.Contains(articuloPrincipal))
                    {
                        resultado.Mensaje = $"El artículo {articulo} contiene en su escandallo el artículo {articuloPrincipal}. No se puede añadir.";
                        return resultado;
                    }
                    foreach (string componente in componentes) pendientes.Enqueue(componente);
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }

        /// <summary>The usual centre (Fk_centro_habitual) of the bill of materials in force of the article sent (string).</summary>
        public ObjGlobal Escandallo_GetCentroHabitualEscandalloArticulo(ObjGlobal obj)
        {
            var resultado = new ObjGlobal();
            try
            {
                Escandallo_cabecera escandallo = Escandallo_cabecera_getByArticuloIncludes(obj.DeSerializa<string>(), null);
                resultado.Serializa(escandallo == null ? null : escandallo.Fk_centro_habitual);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }

        /// <summary>Every bill of materials of the principal article, with its lines.</summary>
        public ObjGlobal Escandallo_cabecera_getListaEscandallosByArticuloPrincipalIncludeLineas(string articuloPrincipal)
        {
            var resultado = new ObjGlobal();
            try
            {
                resultado.Serializa(ObjectSet.Include("Escandallo_linea").Where(x => x.Fk_articulo == articuloPrincipal)
                    .OrderBy(x => x.Tipo).ThenByDescending(x => x.Fecha_revision).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }
    }
}
