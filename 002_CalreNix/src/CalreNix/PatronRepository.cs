/*
 * Reads and writes Patron records through an Entity Framework Entities context that is created
 * lazily from the connection string in variablesConexion, which the constructor sets.
 * Patron_GetPatronesAFacturar filters by series, client and validity period in the database, then
 * decides in memory which records are due from their last invoice date and periodicity before
 * loading them with their related collections. The paging methods build one Entity SQL predicate
 * over the alias it with an optional @busqueda parameter, and each count method shares that
 * predicate and the page size VariablesGlobales.TAMAÑO_PAG with its matching page method. Methods
 * that take or return ObjGlobal pass Patron objects in serialized form and report failures through
 * Estado and Mensaje instead of throwing.
 */
using System;
using System.Collections.Generic;
using Globales;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;

namespace CalreNix
{
    /// <summary>
    /// Besides the context handed to the base class, the repository keeps its own Entities instance
    /// in _db; GetById reads the base class ObjectSet while the other queries go through db.
    /// </summary>
    public class PatronRepository : Repository<Patron>
    {
        //************************************
        // ATRIBUTOS
        //************************************
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until db is first read, unless a caller assigns db directly.
        /// </summary>
        private Entities _db;

        //************************************
        // CONSTRUCTOR
        //************************************
        public List<Patron> Patron_GetPatronesAFacturar(List<string> series, List<string> clientes, DateTime fecha)
        {
            // Evaluated once so the query below gets constant flags: an empty list means no filter
            // on that column rather than matching nothing, while a null list throws here.
            bool hasSeries = series.Any();
            bool hasClientes = clientes.Any();

            // Period bounds are inclusive and a null bound is open, so a record with both dates
            // null matches any fecha; only code, last invoice date and periodicity are projected
            // because the due check below needs nothing else.
            var ps = db.Patrons.Where(x=>(!hasSeries||series.Contains(x.Serie))
            && (!hasClientes || clientes.Contains(x.Codigo_cliente))
            && (x.Fecha_inicio_periodo == null || x.Fecha_inicio_periodo <= fecha)
            && (x.Fecha_fin_periodo == null || x.Fecha_fin_periodo >= fecha)).Select(x=>new
            {
                x.Codigo, x.Fecha_ultima_factura, x.Periodicidad
            });

            // Codes of records found due, collected on the client because the month arithmetic
            // below runs in memory.
            List<long> codigos = new List<long>();

            // Enumerating ps runs the filtered query once and streams its rows.
            foreach(var p in ps)
            {
                // A record never invoiced is due whatever its periodicity; an invoiced record with
                // null Periodicidad is never added.
                if (p.Fecha_ultima_factura == null) codigos.Add(p.Codigo);
                else if (p.Periodicidad.HasValue)
                {
                    // Periodicidad stores the enum's numeric value; a value matching no case adds
                    // nothing.
                    switch ((Globales.PeriodicidadPatronEnum)p.Periodicidad.Value)
                    {
                        case Globales.PeriodicidadPatronEnum.MENSUAL:
                            // Due only when the last invoice is strictly earlier than fecha minus
                            // the period: with fecha on the 15th, a last invoice on the 10th of
                            // the previous month is due, one on the 15th of that month is not.
                            if (p.Fecha_ultima_factura < fecha.AddMonths(-1)) codigos.Add(p.Codigo);
                            // continue inside the switch moves straight to the next row of the
                            // foreach.
                            continue;
                        case Globales.PeriodicidadPatronEnum.BIMENSUAL:
                            if (p.Fecha_ultima_factura < fecha.AddMonths(-2)) codigos.Add(p.Codigo);
                            continue;
                        case Globales.PeriodicidadPatronEnum.TRIMESTRAL:
                            if (p.Fecha_ultima_factura < fecha.AddMonths(-3)) codigos.Add(p.Codigo);
                            continue;
                        case Globales.PeriodicidadPatronEnum.CUATRIMESTRAL:
                            if (p.Fecha_ultima_factura < fecha.AddMonths(-4)) codigos.Add(p.Codigo);
                            continue;
                        case Globales.PeriodicidadPatronEnum.SEMESTRAL:
                            if (p.Fecha_ultima_factura < fecha.AddMonths(-6)) codigos.Add(p.Codigo);
                            continue;
                        case Globales.PeriodicidadPatronEnum.ANUAL:
                            if (p.Fecha_ultima_factura < fecha.AddYears(-1)) codigos.Add(p.Codigo);
                            continue;
                    }
                }
            }

            // Loads the full entities for the due codes, eagerly including Patron_lineas with
            // Patron_lineas_impuestos, Patron_lineas_lotes and Patron_repartos, plus
            // Patron_impuestos and Patron_ivas; an empty codigos list yields an empty result.
            return db.Patrons.Include("Patron_lineas").Include("Patron_impuestos").Include("Patron_ivas").Include("Patron_lineas").Include("Patron_lineas.Patron_lineas_impuestos").Include("Patron_lineas.Patron_lineas_lotes").Include("Patron_lineas.Patron_repartos").Where(x=>codigos.Contains(x.Codigo)).ToList();
        }
        /// <summary>
        /// The context goes to the base repository; aux supplies the connection string that db uses
        /// when it is first built.
        /// </summary>
        public PatronRepository(ObjectContext context,Globales.VariablesServicio aux):base(context)
        {
            // Replaces the default instance from the field initializer, which runs before this
            // body; it has to be set before db is first read.
            variablesConexion = aux;
        }
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        //************************************
        // PROPIEDADES
        //************************************
        public Entities db
        {
            get
            {
                // Builds the context on first read and reuses it afterwards, so all queries of one
                // repository share it and the entities it tracks.
                if (_db == null) { return _db = new Entities(variablesConexion.CadenaConexio); }
                else { return _db; }
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Returns a fresh DataManager on each read, built from the current variablesConexion,
            // and stores it in _dataManager; a value given to the setter is replaced by the next
            // get.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public static string __UPDATE_PATRONES = "update Patron set Fecha_ultima_factura = @fecha where Codigo in ({0})";
        //************************************
        // FUNCIONES PERSONALIZADAS
        //************************************
        public Patron GetById(long Codigo)
        {
            // SingleOrDefault returns null when nothing matches and throws if more than one row
            // has the code.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(long Codigo)
        {
            // Loads the matching entity only to test it for null; more than one row with the code
            // throws instead of returning.
            return (db.Patrons.SingleOrDefault(e => e.Codigo == Codigo)) != null ? true : false;
        }

        //************************************
        // FUNCIONES GLOBALES
        //************************************
        public int GetWNumPagesIncludeLineas(string sqlWhere, string sqlAnd)
        {
            // The pieces combine as follows: search text and sqlAnd give it.sqlAnd AND (search),
            // search alone gives the OR chain, sqlAnd alone gives it.sqlAnd, and neither gives 1=1
            // so every row counts.
            string where = "";
            try
            {
                // Compared with "" only, so whitespace-only text still runs the search; in the
                // chain below || is Entity SQL's OR and numeric columns are cast to string so LIKE
                // can test them.
                if (sqlWhere != "")
                {
                    // sqlAnd is inserted verbatim after it., so it must be Entity SQL that starts
                    // with a member of Patron, such as a comparison on one column.
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    where += "  ||  it.Serie LIKE @busqueda";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_cliente LIKE @busqueda";
                    where += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_transportista LIKE @busqueda";
                    where += "  ||  it.Matricula LIKE @busqueda";
                    where += "  ||  it.Representante1 LIKE @busqueda";
                    where += "  ||  it.Representante2 LIKE @busqueda";
                    where += "  ||  it.Porte LIKE @busqueda";
                    where += "  ||  CAST( it.fk_canal AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    // Closes the parenthesis opened with sqlAnd so the whole OR chain stays one
                    // operand of the AND.
                    if (sqlAnd != "")
                    {
                        where += ")";
                    }
                }
                else
                {
                    // No search text: only the extra condition, or 1=1 to match every row.
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd;
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                // The text is wrapped in % so LIKE finds it anywhere in a column; without search
                // text no parameter is passed, matching a predicate that never mentions @busqueda.
                ObjectParameter[] parametros = (sqlWhere != "")
                    ? new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                // Where(string, parameters) evaluates the predicate with it as the row alias, and
                // Count runs on the server.
                int aux = db.Patrons.Where(where, parametros)
                    .Count();
                // Pages round up: with a page size of 20, 45 rows give 45/20 = 2 with remainder 5,
                // so 3 pages; 40 rows give exactly 2 and 0 rows give 0.
                return (aux % VariablesGlobales.TAMAÑO_PAG == 0) ?
                    aux / VariablesGlobales.TAMAÑO_PAG :
                    aux / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns zero-based page nPag of the same search GetWNumPagesIncludeLineas counts, with
        /// Patron_lineas loaded for each record; both predicates must stay identical for the page
        /// count to match the pages.
        /// </summary>
        public List<Patron> GetWPagIncludeLineas(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            try
            {
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    where += "  ||  it.Serie LIKE @busqueda";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_cliente LIKE @busqueda";
                    where += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_transportista LIKE @busqueda";
                    where += "  ||  it.Matricula LIKE @busqueda";
                    where += "  ||  it.Representante1 LIKE @busqueda";
                    where += "  ||  it.Representante2 LIKE @busqueda";
                    where += "  ||  it.Porte LIKE @busqueda";
                    where += "  ||  CAST( it.fk_canal AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    if (sqlAnd != "")
                    {
                        where += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        where += "it." + sqlAnd;
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                ObjectParameter[] parametros = (sqlWhere != "")
                    ? new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                // Ordering by Codigo before Skip keeps pages stable between calls; page 0 skips
                // nothing and page 2 skips twice the page size.
                return this.db.Patrons.Include("Patron_lineas")
                    .Where(where, parametros)
                    .OrderBy("it.Codigo")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts pages like GetWNumPagesIncludeLineas but treats null or whitespace as absent,
        /// wraps sqlAnd in its own parentheses and searches more columns; GetWPag must build the
        /// same predicate.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The outer parenthesis keeps the whole AND group together as a single term.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    where += "  ||  it.Serie LIKE @busqueda";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_cliente LIKE @busqueda";
                    where += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_transportista LIKE @busqueda";
                    where += "  ||  it.Matricula LIKE @busqueda";
                    where += "  ||  it.Representante1 LIKE @busqueda";
                    where += "  ||  it.Representante2 LIKE @busqueda";
                    where += "  ||  it.Su_referencia LIKE @busqueda";
                    where += "  ||  it.Notas_internas LIKE @busqueda";
                    where += "  ||  it.Notas_factura LIKE @busqueda";
                    where += "  ||  it.Porte LIKE @busqueda";
                    where += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    where += "  ||  it.Dev_serie LIKE @busqueda";
                    where += "  ||  it.Dev_numero LIKE @busqueda";
                    where += "  ||  it.Dev_descripcion LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_c_contable_integrada LIKE @busqueda";
                    where += "  ||  CAST( it.Contador AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                    where += "  ||  CAST( it.Periodicidad AS System.String) LIKE @busqueda";
                    where += "  ||  it.Tipo_documento LIKE @busqueda";
                    where += "  ||  it.Representante3 LIKE @busqueda";
                    where += "  ||  it.Representante4 LIKE @busqueda";
                    where += "  ||  it.Representante5 LIKE @busqueda";
                    // Two closers: one for the search group and one for the outer group opened
                    // with sqlAnd.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                // Uses the same whitespace test as the branches above, so @busqueda is declared
                // exactly when the predicate refers to it.
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                int aux = db.Patrons.Where(where, parametros)
                    .Count();
                // Same round-up as the other count: 21 rows with a page size of 10 give 3 pages.
                return (aux % VariablesGlobales.TAMAÑO_PAG == 0) ?
                    aux / VariablesGlobales.TAMAÑO_PAG :
                    aux / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one zero-based page ordered by Codigo, serialized as a List&lt;Patron&gt; into a
        /// new ObjGlobal; unlike GetWPagIncludeLineas it includes no related collections.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    where += "  ||  it.Serie LIKE @busqueda";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_cliente LIKE @busqueda";
                    where += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    where += "  ||  it.Codigo_transportista LIKE @busqueda";
                    where += "  ||  it.Matricula LIKE @busqueda";
                    where += "  ||  it.Representante1 LIKE @busqueda";
                    where += "  ||  it.Representante2 LIKE @busqueda";
                    where += "  ||  it.Su_referencia LIKE @busqueda";
                    where += "  ||  it.Notas_internas LIKE @busqueda";
                    where += "  ||  it.Notas_factura LIKE @busqueda";
                    where += "  ||  it.Porte LIKE @busqueda";
                    where += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    where += "  ||  it.Dev_serie LIKE @busqueda";
                    where += "  ||  it.Dev_numero LIKE @busqueda";
                    where += "  ||  it.Dev_descripcion LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_c_contable_integrada LIKE @busqueda";
                    where += "  ||  CAST( it.Contador AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                    where += "  ||  CAST( it.Periodicidad AS System.String) LIKE @busqueda";
                    where += "  ||  it.Tipo_documento LIKE @busqueda";
                    where += "  ||  it.Representante3 LIKE @busqueda";
                    where += "  ||  it.Representante4 LIKE @busqueda";
                    where += "  ||  it.Representante5 LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                // The query is only composed here and runs when ToList is called below.
                var aux = this.db.Patrons
                    .Where(where, parametros)
                    .OrderBy("it.Codigo")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa<List<Patron>>(aux.ToList<Patron>());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Codigo of the deserialized Patron is used.
            Patron obj = aux.DeSerializa<Patron>();
            return Existe(obj.Codigo);
        }
        /// <summary>
        /// On a match returns the stored Patron serialized with Estado true; on an exception
        /// returns Estado false with the messages and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Patron Patron = obj.DeSerializa<Patron>();

                // FirstOrDefault takes the first match without checking uniqueness, unlike Existe.
                Patron aux2 = this.db.Patrons.FirstOrDefault(e => e.Codigo == Patron.Codigo);
                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Patron>(aux2);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception message, when present, is appended after a carriage return.
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            // Reached when no row matches: the ObjGlobal comes back with Estado not set here and
            // nothing serialized.
            return aux;
        }
        /// <summary>
        /// Deserializes the payload and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Patron tmp = aux.DeSerializa<Patron>();
            return Update(tmp);
        }

        /// <summary>
        /// Saves obj and reports the outcome in an ObjGlobal that carries obj serialized on both
        /// the success and the failure path.
        /// </summary>
        public ObjGlobal Update(Patron obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges merges obj and its tracked change state into the context,
                // SaveChanges then writes them, and an error in either lands in the catch.
                this.db.Patrons.ApplyChanges(obj);
                this.db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Patron>(obj);

                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                // Echoes back the object that failed to save so the caller keeps its data.
                aux.Serializa<Patron>(obj);
                return aux;
            }
        }
    }
}
