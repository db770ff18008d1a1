/*
 * Declares the repository contract in two layers. The non-generic interface returns results
 * wrapped in ObjGlobal, and selects rows through raw SQL where/and fragments or a
 * FiltroBusquedaServicio. The generic interface inherits all of that and adds typed listing,
 * adding, removing and querying for a class entity type.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CalreNix
{
    /// <summary>
    /// Interface que deberán implementar todos los repositorios
    /// </summary>
    public interface IRepository
    {
        ObjGlobal GetAllGlobal();
        object GetNumeroLibre();
        ObjGlobal Update(ObjGlobal obj);
        ObjGlobal Delete(ObjGlobal obj);
        ObjGlobal ValidaObjeto(ObjGlobal obj);
        ObjGlobal ValidaObjetoBorrar(ObjGlobal obj);
        bool ExisteByIdGlobal(ObjGlobal obj);
        ObjGlobal GetByIdGlobal(ObjGlobal obj);
        ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj);
        ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj);
        ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd);
        ObjGlobal GetW(string sqlWhere, string sqlAnd);
        int GetWPages(string sqlWhere, string sqlAnd);
        int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro);
        ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro);
        ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero);
    }

    /// <summary>
    /// Interface que deberán implementar todos los <T> repositorios
    /// </summary>
    public interface IRepository<T> : IRepository where T : class
    {
        List<T> GetAll();
        void Add(T entity);
        void Remove(T entity);
        /// <summary>
        /// The filter is an expression tree rather than a delegate, so an implementation can
        /// inspect or translate the predicate instead of only invoking it.
        /// </summary>
        List<T> Query(Expression<Func<T, bool>> filter);
    }
}
