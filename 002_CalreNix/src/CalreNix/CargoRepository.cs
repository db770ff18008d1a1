/*
 * Manages job-position (Cargo) rows: it hands out new codes, keeps a fixed placeholder position
 * present, and answers existence, lookup, filtered paging and update requests. Codes come from the
 * current highest Codigo in db; NewCargo uses such a code to queue a row in the inherited
 * ObjectSet, and UpdateCargosFijos calls it to add the "Sin cargo" position when missing.
 * GetWPages and GetWPag build the same Entity SQL condition from a free-text filter and an extra
 * condition, so the page count from one matches the pages served by the other. Methods taking an
 * ObjGlobal deserialize a Cargo and use only its Codigo.
 */
using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using Globales;
using System.Data.Common;
using System.Transactions;

namespace CalreNix
{
    public class CargoRepository : Repository<Cargo>
    {
        /// <summary>
        /// Description that marks the placeholder position; UpdateCargosFijos looks for a row with
        /// exactly this text.
        /// </summary>
        private const string __Descripcion_cargo_sin_cargo = "Sin cargo";
        private const string __Descripcion_cargo_sin_cargo_corta = "SC";
        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Takes the highest existing Codigo and adds one, e.g. codes 1, 2 and 7 give 8.
        /// </summary>
        public override object GetNumeroLibre()
        {
            int val = db.Cargoes.OrderByDescending(x => x.Codigo).Select
                ( z => z.Codigo).FirstOrDefault();
            
            // An empty table makes FirstOrDefault return 0, which yields 1 as the first code.
            return val == 0 ? 1 : val + 1;
        }

        public void UpdateCargosFijos()
        {
            // Presence is judged by Descripcion alone, so a row with that description and any code
            // counts as the placeholder.
            if (!ObjectSet.Any(x => x.Descripcion == __Descripcion_cargo_sin_cargo))
            {
                NewCargo(__Descripcion_cargo_sin_cargo_corta, __Descripcion_cargo_sin_cargo);
            }
        }

        /// <summary>
        /// The code comes from GetNumeroLibre at the time of the call, and the row is only added to
        /// the ObjectSet, so it is stored when that set's context saves changes.
        /// </summary>
        public void NewCargo(string descCorta, string descripcion)
        { 
            Cargo cargo = new Cargo();
            cargo.Codigo = Extensores.ToInt(GetNumeroLibre());
            cargo.Descripcion = descripcion;
            cargo.Desc_corta = descCorta;
            ObjectSet.AddObject(cargo);
        }


        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public CargoRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and then reused; the connection
        /// settings must be in place before the first query.
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db != null)
                    return this._db;
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set { this._db = value; }
        }
        /// <summary>
        /// Each read builds a new DataManager, so a value given to the setter is replaced on the
        /// next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        /// <summary>
        /// Reads through the inherited ObjectSet, whereas Existe and the paging methods query db.
        /// </summary>
        public Cargo GetById(Int32 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(Int32 Codigo)
        {
            // SingleOrDefault throws if more than one row shares the code.
            return db.Cargoes.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Counts matching rows and rounds the page count up, so it must build exactly the same
        /// condition as GetWPag for the numbers to agree.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                #region Construccion del where

                // With a search text, the text is matched anywhere in the code, short description
                // or description, joined with the Entity SQL OR operator.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is inserted right after "it.", so it must start with a Cargo property
                    // name; e.g. "Codigo > 5" with a search text gives "(it.Codigo > 5 AND (...
                    // LIKE @filtro ...))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where = where + "  ||  it.Desc_corta LIKE @filtro";
                    where = where + "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                    // The search text is wrapped in % signs so LIKE matches it as a substring,
                    // e.g. "dir" becomes "%dir%".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else
                {
                    // Without a search text the extra condition stands alone, and with neither
                    // input "1=1" selects every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                #endregion


                int t = db.Cargoes.Where(where, parametros.ToArray()).Count();

                // Ceiling division: with a page size of 20, 45 rows give 2 remainder 5, so 3
                // pages; 40 rows give exactly 2; 0 rows give 0.
                return t % VariablesGlobales.TAMAÑO_PAG == 0 ? (t / VariablesGlobales.TAMAÑO_PAG) : (t / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //Filtro y paginacion
        //sqlWhere where de filtracion dentro de la paginacion (sea para filtrar en una paginación))
        //sqlAnd, parametros extras de filtracion para limitar datos desde el Where independientmente del filtro de sqlWhere
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                #region Construccion del where
                if (!string.IsNullOrWhiteSpace(sqlWhere))//Si tiene filtro de busqueda aplicarlo
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where = where + "  ||  it.Desc_corta LIKE @filtro";
                    where = where + "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else //Sino NO tiene.
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                #endregion

                // nPag is zero-based: with a page size of 20, page 2 skips 40 rows and returns
                // rows 41 to 60. Ordering by Codigo keeps pages stable between calls and gives
                // Skip the sorted input LINQ to Entities needs.
                var list = db.Cargoes.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal res = new ObjGlobal();
                // The page is loaded into a list before serialization, so the query runs here and
                // an empty page serializes an empty list.
                res.Serializa(list.ToList());
                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Cargo Cargo = aux.DeSerializa<Cargo>();
            // Only the Codigo of the deserialized object is checked.
            return this.Existe(Cargo.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Cargo Cargo = obj.DeSerializa<Cargo>();
                // Only the Codigo of the deserialized object is used to look up the stored row.
                Cargo fact = db.Cargoes.FirstOrDefault(e => e.Codigo == Cargo.Codigo);


                // When no row matches, the new ObjGlobal is returned with nothing serialized and
                // Estado not set here.
                if (fact != null)
                {
                    res.Estado = true;
                    res.Serializa(fact);
                    return res;
                }
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                // The inner exception message, when present, is appended after a carriage return.
                res.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty; ;
                res.AddException(e);
                return res;
            }
            return res;
        }
        /// <summary>
        /// Actualiza el cargo
        /// </summary>
        /// <param name="aux">Objeto global</param>
        /// <returns>ObjGlobal con el cargo actualizado</returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Cargo obj = aux.DeSerializa<Cargo>();
            return this.Update(obj);
        }
        /// <summary>
        /// Actualiza el cargo
        /// </summary>
        /// <returns>Objeto global con el cargo actualizado</returns>
        public ObjGlobal Update(Cargo obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // The incoming object's changes are applied to db and written in one SaveChanges;
                // nothing is persisted if either step throws.
                db.Cargoes.ApplyChanges(obj);
                db.SaveChanges();

                res.Estado = true;
                res.Mensaje = "Actualizado correctamente";
                res.Serializa(obj);
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                res.AddException(e);
                // The object passed in is serialized back even on failure, so the caller gets its
                // input along with the error.
                res.Serializa(obj);
            }

            return res;
        }

    }
}
