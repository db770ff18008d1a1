/*
 * Reads person bank-account rows by a list of codes or by owning person, and answers existence,
 * lookup and filtered paging requests. All of these except GetById query a db context built lazily
 * from the connection settings passed to the constructor. GetWPages and GetWPag build the same
 * Entity SQL condition from a free-text filter over the account fields and an extra caller
 * condition, so the page count from one matches the pages served by the other. Methods taking an
 * ObjGlobal deserialize a Personas_cuentas and use only its Codigo.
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
    public class Personas_cuentasRepository : Repository<Personas_cuentas>
    {
        private string _displayValue;
        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Obtenemos lista de cuentas de personas por la lista de sus codigos
        /// </summary>
        public List<Personas_cuentas> Personas_cuentas_getByIdS(List<long> codigos)
        {
            // Loads the related Entidades_bancarias rows in the same query; the Contains call
            // becomes an IN list, so an empty list of codes returns an empty list and unknown
            // codes are simply absent.
            return db.Personas_cuentas.Include("Entidades_bancarias").Where(x => codigos.Contains(x.Codigo)).ToList();
        }
        public List<Personas_cuentas> Personas_cuentas_getByIdPersona(string codigoPersona)
        {
            // Unlike the lookup by codes, related bank entities are not included here.
            return db.Personas_cuentas.Where(x => x.Codigo_persona == codigoPersona).ToList();
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Personas_cuentasRepository(ObjectContext context, Globales.VariablesServicio aux)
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
        /// Reads through the inherited ObjectSet, whereas Existe and the other queries use db.
        /// </summary>
        public Personas_cuentas GetById(Int64 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(Int64 Codigo)
        {
            // SingleOrDefault throws if more than one row shares the code.
            return db.Personas_cuentas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Counts matching rows and rounds the page count up; the condition must match GetWPag's
        /// for the counts to agree.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                #region Construccion del where

                // With a search text, the text is matched against the code and each account field,
                // joined with the Entity SQL OR operator, so a match in any one field selects the
                // row.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is inserted right after "it.", so it must start with a
                    // Personas_cuentas property name; e.g. "Codigo_persona = '12'" with a search
                    // text gives "(it.Codigo_persona = '12' AND (... LIKE @filtro ...))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where = where + "  ||  it.Codigo_persona LIKE @filtro";
                    where = where + "  ||  it.Entidad LIKE @filtro";
                    where = where + "  ||  it.Oficina LIKE @filtro";
                    where = where + "  ||  it.Dc LIKE @filtro";
                    where = where + "  ||  it.Cuenta LIKE @filtro";
                    where = where + "  ||  it.Iban LIKE @filtro";
                    where = where + "  ||  it.Descripcion LIKE @filtro";
                    where = where + "  ||  it.Cuenta_seccion_credito LIKE @filtro";
                    where = where + "  ||  it.Bic LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                    // The search text is wrapped in % signs so LIKE matches it as a substring in
                    // any of the fields.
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


                int t = db.Personas_cuentas.Where(where, parametros.ToArray()).Count();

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
                    where = where + "  ||  it.Codigo_persona LIKE @filtro";
                    where = where + "  ||  it.Entidad LIKE @filtro";
                    where = where + "  ||  it.Oficina LIKE @filtro";
                    where = where + "  ||  it.Dc LIKE @filtro";
                    where = where + "  ||  it.Cuenta LIKE @filtro";
                    where = where + "  ||  it.Iban LIKE @filtro";
                    where = where + "  ||  it.Descripcion LIKE @filtro";
                    where = where + "  ||  it.Cuenta_seccion_credito LIKE @filtro";
                    where = where + "  ||  it.Bic LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd)) //Sino NO tiene y solo sqlAnd aplicarlo
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                #endregion

                // nPag is zero-based: with a page size of 20, page 2 skips 40 rows and returns
                // rows 41 to 60. Ordering by Codigo keeps pages stable and gives Skip the sorted
                // input LINQ to Entities needs.
                var list = db.Personas_cuentas.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal res = new ObjGlobal();
                // The page is loaded into a list before serialization, so an empty page serializes
                // an empty list.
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
            Personas_cuentas Personas_cuentas = aux.DeSerializa<Personas_cuentas>();
            // Only the Codigo of the deserialized object is checked.
            return this.Existe(Personas_cuentas.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Personas_cuentas Personas_cuentas = obj.DeSerializa<Personas_cuentas>();
                // Only the Codigo of the deserialized object is used; when no row matches, the new
                // ObjGlobal is returned with nothing serialized and Estado not set here.
                Personas_cuentas fact = db.Personas_cuentas.FirstOrDefault(e => e.Codigo == Personas_cuentas.Codigo);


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
    }
}
