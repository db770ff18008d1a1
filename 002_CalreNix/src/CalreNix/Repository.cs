using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Base of the repositories: the entity set of T in the given context and the generic operations
    /// of IRepository over it. A repository overrides the ones its entity does differently (its own
    /// search columns, validations, numbering).
    /// </summary>
    public abstract class Repository<T> : IRepository<T> where T : class
    {
        protected Repository(ObjectContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            Context = context;
        }

        public ObjectContext Context { get; private set; }
        /// <summary>The entity set of T, created when first used: members that read other sets or run their own SQL need none.</summary>
        public ObjectSet<T> ObjectSet => objectSet ?? (objectSet = Context.CreateObjectSet<T>());
        private ObjectSet<T> objectSet;

        #region IRepository<T>
        public virtual List<T> GetAll() => ObjectSet.ToList();
        public virtual void Add(T entity) => ObjectSet.AddObject(entity);
        public virtual void Remove(T entity) => ObjectSet.DeleteObject(entity);
        public virtual List<T> Query(Expression<Func<T, bool>> filter) => ObjectSet.Where(filter).ToList();
        #endregion

        #region IRepository
        public virtual ObjGlobal GetAllGlobal()
        {
            var ret = new ObjGlobal();
            try
            {
                ret.Serializa(GetAll());
                ret.Estado = true;
            }
            catch (Exception ex)
            {
                ret.Mensaje = ex.Message;
                ret.AddException(ex);
            }
            return ret;
        }

        /// <summary>Next free number (or code) of the entity; only repositories that number their rows have one.</summary>
        public virtual object GetNumeroLibre()
        {
            throw new NotSupportedException(string.Format("{0} no tiene numeración propia", typeof(T).Name));
        }

        /// <summary>Saves the entity carried in obj in the state its change tracker records.</summary>
        public virtual ObjGlobal Update(ObjGlobal obj)
        {
            var ret = new ObjGlobal();
            try
            {
                T entity = obj.DeSerializa<T>();
                GuardaCambios(entity);
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(entity);
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                ret.AddException(ex);
            }
            return ret;
        }

        /// <summary>Deletes the entity carried in obj (found by its key).</summary>
        public virtual ObjGlobal Delete(ObjGlobal obj)
        {
            var ret = new ObjGlobal();
            try
            {
                object stored = BuscaPorClave(obj.DeSerializa<T>());
                if (stored == null)
                {
                    ret.Mensaje = "El registro no existe";
                    return ret;
                }
                Context.DeleteObject(stored);
                Context.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Eliminado correctamente";
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                ret.AddException(ex);
            }
            return ret;
        }

        /// <summary>Checks before saving; an entity without rules of its own is valid.</summary>
        public virtual ObjGlobal ValidaObjeto(ObjGlobal obj) => new ObjGlobal { Estado = true };

        /// <summary>Checks before deleting; an entity without rules of its own may be deleted.</summary>
        public virtual ObjGlobal ValidaObjetoBorrar(ObjGlobal obj) => new ObjGlobal { Estado = true };

        public virtual bool ExisteByIdGlobal(ObjGlobal obj) => BuscaPorClave(obj.DeSerializa<T>()) != null;

        /// <summary>The stored entity with the key of the one carried in obj; Estado false when there is none.</summary>
        public virtual ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ret = new ObjGlobal();
            try
            {
                object stored = BuscaPorClave(obj.DeSerializa<T>());
                if (stored != null)
                {
                    ret.Estado = true;
                    ret.Serializa((T)stored);
                }
            }
            catch (Exception ex)
            {
                ret.Mensaje = ex.Message;
                ret.AddException(ex);
            }
            return ret;
        }

        public virtual ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj) => GetByIdGlobal(obj);

        public virtual ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj) => GetByIdIncludesGlobal(obj);

        /// <summary>
        /// Page nPag (from 0) of the rows whose text columns contain sqlWhere, within the Entity SQL
        /// condition sqlAnd (written on "it").
        /// </summary>
        public virtual ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var ret = new ObjGlobal();
            try
            {
                IQueryable<T> query = Busqueda(sqlWhere, sqlAnd);
                ret.Serializa(query.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG).ToList());
                ret.Estado = true;
            }
            catch (Exception ex)
            {
                ret.Mensaje = ex.Message;
                ret.AddException(ex);
            }
            return ret;
        }

        /// <summary>Every row whose text columns contain sqlWhere, within sqlAnd.</summary>
        public virtual ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            var ret = new ObjGlobal();
            try
            {
                ret.Serializa(Busqueda(sqlWhere, sqlAnd).ToList());
                ret.Estado = true;
            }
            catch (Exception ex)
            {
                ret.Mensaje = ex.Message;
                ret.AddException(ex);
            }
            return ret;
        }

        /// <summary>Pages GetWPag serves for the same sqlWhere and sqlAnd.</summary>
        public virtual int GetWPages(string sqlWhere, string sqlAnd)
        {
            int total = Busqueda(sqlWhere, sqlAnd).Count();
            return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
        }

        public virtual int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            throw new NotSupportedException(string.Format("{0} no tiene búsqueda filtrada", typeof(T).Name));
        }

        public virtual ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            throw new NotSupportedException(string.Format("{0} no tiene búsqueda filtrada", typeof(T).Name));
        }

        public virtual ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            throw new NotSupportedException(string.Format("{0} no es un documento con serie y número", typeof(T).Name));
        }
        #endregion

        #region Ayudas
        /// <summary>
        /// Entity SQL condition (on "it") that finds sqlWhere in any text column of the entity, and'ed
        /// with sqlAnd; empty when both are.
        /// </summary>
        public string GetCondicionBusqueda(string sqlWhere, string sqlAnd)
        {
            var condiciones = new List<string>();
            if (!string.IsNullOrWhiteSpace(sqlAnd))
                condiciones.Add("(it." + sqlAnd + ")");
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                string texto = sqlWhere.Replace("'", "''");
                var columnas = ObjectSet.EntitySet.ElementType.Properties
                    .Where(p => p.TypeUsage.EdmType.Name == "String")
                    .Select(p => "it.[" + p.Name + "] LIKE '%" + texto + "%'")
                    .ToList();
                if (columnas.Count > 0)
                    condiciones.Add("(" + string.Join(" OR ", columnas) + ")");
            }
            return string.Join(" AND ", condiciones);
        }

        protected IQueryable<T> Busqueda(string sqlWhere, string sqlAnd)
        {
            string condicion = GetCondicionBusqueda(sqlWhere, sqlAnd);
            return condicion.Length == 0 ? ObjectSet : ObjectSet.Where(condicion);
        }

        /// <summary>The stored entity with the key of entity, or null.</summary>
        protected object BuscaPorClave(T entity)
        {
            if (entity == null)
                return null;
            EntityKey key = Context.CreateEntityKey(ObjectSet.EntitySet.EntityContainer.Name + "." + ObjectSet.EntitySet.Name, entity);
            object stored;
            return Context.TryGetObjectByKey(key, out stored) ? stored : null;
        }

        /// <summary>Takes entity (and what hangs from it) into the context in its tracked state and saves.</summary>
        protected void GuardaCambios(T entity)
        {
            var tracked = entity as IObjectWithChangeTracker;
            if (tracked == null)
                throw new InvalidOperationException(string.Format("{0} no registra sus cambios", typeof(T).Name));
            Context.ApplyChanges(ObjectSet.EntitySet.EntityContainer.Name + "." + ObjectSet.EntitySet.Name, tracked);
            Context.SaveChanges();
        }
        #endregion
    }
}
