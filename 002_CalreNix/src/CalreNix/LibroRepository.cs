/*
 * Manages book (Libro) rows: it seeds a fixed set of books and answers existence, lookup, filtered
 * paging and update requests. CreacionAutomaticaLibros adds any of the codes 30 to 36 that are
 * missing and saves them together. GetWPages and GetWPag build the same Entity SQL condition from
 * a free-text filter and an extra condition, so the page count from one matches the pages served
 * by the other. Methods taking an ObjGlobal deserialize a Libro and use only its Codigo. Queries
 * go through a db context built lazily from the connection settings passed to the constructor.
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
    public class LibroRepository : Repository<Libro>
    {
        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Can be run repeatedly: each code is checked before adding, so a second run adds nothing
        /// once all seven exist.
        /// </summary>
        public ObjGlobal CreacionAutomaticaLibros()
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // Only the code is checked, so an existing row with code 30 keeps whatever
                // description it has.
                if (!db.Libros.Any(x => x.Codigo == 30))
                { db.Libros.AddObject(new Libro() { Codigo = 30, Descripcion = "VEREMA" }); }
                if (!db.Libros.Any(x => x.Codigo == 31))
                { db.Libros.AddObject(new Libro() { Codigo = 31, Descripcion = "VINIFICACIÓ" }); }
                if (!db.Libros.Any(x => x.Codigo == 32))
                { db.Libros.AddObject(new Libro() { Codigo = 32, Descripcion = "DOLL" }); }
                if (!db.Libros.Any(x => x.Codigo == 33))
                { db.Libros.AddObject(new Libro() { Codigo = 33, Descripcion = "ELBORACIONS I PRÀCTIQUES" }); }
                if (!db.Libros.Any(x => x.Codigo == 34))
                { db.Libros.AddObject(new Libro() { Codigo = 34, Descripcion = "ESCUMOSOS I D'AGULLA" }); }
                if (!db.Libros.Any(x => x.Codigo == 35))
                { db.Libros.AddObject(new Libro() { Codigo = 35, Descripcion = "PRODUCTES AUXILIARS" }); }
                if (!db.Libros.Any(x => x.Codigo == 36))
                { db.Libros.AddObject(new Libro() { Codigo = 36, Descripcion = "EMBOTELLAMENT" }); }
                // One SaveChanges writes all missing books together; if it throws, none of the
                // queued rows from this call are stored and Estado is false.
                db.SaveChanges();
                res.Estado = true;
                return res;
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                // The inner exception message, when present, is appended after a carriage return.
                res.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                res.AddException(e);
                return res;
            }
        }
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public LibroRepository(ObjectContext context, Globales.VariablesServicio aux)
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
        public Libro GetById(Int32 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(Int32 Codigo)
        {
            // SingleOrDefault throws if more than one row shares the code.
            return db.Libros.SingleOrDefault(e => e.Codigo == Codigo) != null;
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

                // With a search text, the text is matched anywhere in the code or the description,
                // joined with the Entity SQL OR operator.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is inserted right after "it.", so it must start with a Libro property
                    // name; e.g. "Codigo >= 30" with a search text gives "(it.Codigo >= 30 AND
                    // (... LIKE @filtro ...))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    where = where + "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                    // The search text is wrapped in % signs so LIKE matches it as a substring,
                    // e.g. "30" also matches code 130.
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


                int t = db.Libros.Where(where, parametros.ToArray()).Count();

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
                    where = where + "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                    // Same parameter as in GetWPages, so both methods filter the same rows.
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

                // nPag is zero-based: with a page size of 20, page 1 skips 20 rows and returns
                // rows 21 to 40. Ordering by Codigo keeps pages stable and gives Skip the sorted
                // input LINQ to Entities needs.
                var list = db.Libros.Where(where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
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
            Libro Libro = aux.DeSerializa<Libro>();
            // Only the Codigo of the deserialized object is checked.
            return this.Existe(Libro.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Libro Libro = obj.DeSerializa<Libro>();
                // Only the Codigo of the deserialized object is used to look up the stored row.
                Libro fact = db.Libros.FirstOrDefault(e => e.Codigo == Libro.Codigo);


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
        /// Actualiza el libro
        /// </summary>
        /// <param name="aux">Objeto global</param>
        /// <returns>ObjGlobal con el libro actualizado</returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Libro obj = aux.DeSerializa<Libro>();
            return this.Update(obj);
        }
        /// <summary>
        /// Actualiza el libro
        /// </summary>
        /// <returns>Objeto global con el libro actualizado</returns>
        public ObjGlobal Update(Libro obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // The incoming object's changes are applied to db and written in one SaveChanges;
                // nothing is persisted if either step throws.
                db.Libros.ApplyChanges(obj);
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
