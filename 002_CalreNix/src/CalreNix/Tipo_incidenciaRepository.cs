/*
 * Gives data access to Tipo_incidencia rows keyed by a string Codigo, building on the generic
 * Repository base. There are two query paths. GetById reads through the base class's ObjectSet,
 * which comes from the context passed to the constructor. The other methods use db, an Entities
 * context opened lazily from the connection string in variablesConexion. Paging callers ask
 * GetWPages for the page count, then request zero-based pages from GetWPag with the same filter
 * arguments, and results and errors come back wrapped in Globales.ObjGlobal.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public class Tipo_incidenciaRepository : Repository<Tipo_incidencia>
    {
        /// <summary>
        /// Uses Any, so when several rows share the code it returns true, where Existe would throw.
        /// </summary>
        public bool ExistsCodigo(string codigo)
        {
            return db.Tipo_incidencia.Any(x => x.Codigo == codigo);
        }
        /// <summary>
        /// The default instance is replaced by the constructor argument, and its CadenaConexio is
        /// what db and every DataManager connect with.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();


        /// <summary>
        /// The context only reaches the base class and its ObjectSet; db does not reuse it and
        /// opens its own Entities instead.
        /// </summary>
        public Tipo_incidenciaRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux):base(context){ variablesConexion = aux; }
        public DataManager _dataManager = null;
        private Entities _db = null;
        /// <summary>
        /// Built on first read and cached in _db, so later queries and SaveChanges in this instance
        /// share one context; the setter replaces it.
        /// </summary>
        public Entities db
        {
            get {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value given to the setter lasts only until the next read.
        /// </summary>
        public DataManager dataManager
        {
          get { return this._dataManager = new DataManager(variablesConexion); }

          set { this._dataManager = value; }
        }

        public Tipo_incidencia GetById(string Codigo)
        {
        return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// SingleOrDefault yields null when nothing matches, giving false, but throws when two rows
        /// share the same Codigo.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return (db.Tipo_incidencia.SingleOrDefault(e => e.Codigo == Codigo) != null);
        }

        /// <summary>
        /// Counts the filtered rows and rounds the page count up. For example, if TAMAÑO_PAG were
        /// 10, 25 rows give 25/10 + 1 = 3 pages, 20 rows give 2 and no rows give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlSelect = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                // The filter is Entity SQL over the alias it. With sqlWhere ab and sqlAnd X = 1 it
                // reads (it.X = 1 AND (  it.Codigo LIKE @filtro  ||  it.Descripcion LIKE @filtro))
                // with @filtro set to %ab%. sqlAnd is prefixed with it., so it must begin with a
                // property name.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + " AND (";
                    }
                    sqlSelect = sqlSelect + "  it.Codigo LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Descripcion LIKE @filtro";
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither argument given, 1=1 keeps every row.
                        sqlSelect = "1=1";
                    }
                }
                var count = db.Tipo_incidencia.Where(sqlSelect, parametros).Count();
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : count / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }

           
        }

        /// <summary>
        /// Builds the same filter as GetWPages, so page numbers line up with that count.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlSelect = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + " AND (";
                    }
                    sqlSelect = sqlSelect + "  it.Codigo LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Descripcion LIKE @filtro";
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlSelect = "1=1";
                    }
                }
                // nPag is zero-based: page 0 skips nothing and page 2 skips 2 × TAMAÑO_PAG rows.
                // The order by Codigo keeps pages stable, and LINQ to Entities accepts Skip only
                // on sorted input.
                var lResult = (from it in db.Tipo_incidencia.Where(sqlSelect, parametros).OrderBy("it.Codigo")
                                     select it).Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal retorno = new Globales.ObjGlobal();
                retorno.Serializa(lResult.ToList());

                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }

           
        }

        /// <summary>
        /// Only Codigo of the deserialized object matters, and duplicates behave as in Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Tipo_incidencia obj = aux.DeSerializa<Tipo_incidencia>();
            return Existe( obj.Codigo );
        }

        /// <summary>
        /// If no row matches, the new ObjGlobal is returned with nothing serialized and Estado left
        /// unset. If an exception occurs, Estado is false and Mensaje holds the message, plus any
        /// inner message after a carriage return.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal hordenretorno = new Globales.ObjGlobal();
            try
            {
                Tipo_incidencia hordenCriterio = obj.DeSerializa<Tipo_incidencia>();
                var horden = db.Tipo_incidencia.FirstOrDefault(e => e.Codigo == hordenCriterio.Codigo);
                if (horden != null)
                {
                    hordenretorno.Estado = true;
                    hordenretorno.Serializa(horden);
                    return hordenretorno;
                }
            }
            catch (Exception e)
            {
                hordenretorno.Estado = false;
                hordenretorno.Mensaje = e.Message;
                hordenretorno.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                hordenretorno.AddException(e);
                return hordenretorno;
            }
            return hordenretorno;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Tipo_incidencia obj = aux.DeSerializa<Tipo_incidencia>();
            return Update(obj);
        }
        /// <summary>
        /// Applies the change state carried by obj to db and saves it at once. Errors do not
        /// propagate: the result has Estado false, the exception details, and obj serialized as it
        /// was received.
        /// </summary>
        public Globales.ObjGlobal Update(Tipo_incidencia obj)
        {
            Globales.ObjGlobal actualizar = new Globales.ObjGlobal();
            try
            {
                db.Tipo_incidencia.ApplyChanges(obj);
                db.SaveChanges();
                actualizar.Estado = true;
                actualizar.Mensaje = "Actualizado correctamente";
                actualizar.Serializa(obj);
                return actualizar;
            }
            catch (Exception e)
            {
                actualizar.Estado = false;
                actualizar.Mensaje = e.Message;
                actualizar.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                actualizar.AddException(e);
                actualizar.Serializa(obj);
                return actualizar;
            }
        }
    }
}
