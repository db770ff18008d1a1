/*
 * Reads rows of the V_LotesVariedades view and returns either counts or results packed into an
 * ObjGlobal through Serializa. Every query except GetById goes through the db property. That
 * property builds an Entities context from variablesConexion on first use, so the constructor has
 * to store the connection settings before any query runs. GetW, GetWPages and GetWPag share one
 * Entity SQL predicate: a LIKE over a fixed list of columns, optionally ANDed with a clause from
 * the caller. GetWPages gives the page count for that predicate and GetWPag returns one page of
 * TAMAÑO_PAG rows, while GetPagFiltrado pages by date windows instead.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Data.SqlTypes;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Every method in this class only reads from the view; it overrides the query hooks of
    /// Repository&lt;V_LotesVariedades&gt;.
    /// </summary>
    public class V_LotesVariedadesRepository : Repository<V_LotesVariedades>
    {

     
        /// <summary>
        /// Counts the rows matching the same date, article and lot filters that GetPagFiltrado
        /// applies, but without its three-month window, so the count covers the whole filtered
        /// range rather than one page.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan maxHora = new TimeSpan(23, 59, 59);

                string strSql = "SELECT COUNT(Id_lotes_variedades) as cuenta FROM V_LotesVariedades WHERE 1=1";
                List<object> parametros = new List<object>();

                // Style 103 makes SQL Server read the text as day/month/year, so the string
                // produced by ToString() has to come in that order or the bound shifts or fails to
                // convert.
                if (filtro.FechaInicio.IsDate())
                    strSql += " AND Fecha_lote>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    strSql += " AND Fecha_lote<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Articulo != null)
                {
                    strSql += " AND (Articulo_lote=@articulo)";
                    // The article is bound as a parameter, while the dates above are written into
                    // the SQL text.
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if(filtro.Lote.HasValue())
                {
                    strSql += " AND (Lote=@lote)";
                    parametros.Add(new SqlParameter("@lote", filtro.Lote));
                }

                // COUNT always yields one row, which FirstOrDefault takes; a zero here means no
                // matching rows.
                return (from x in db.ExecuteStoreQuery<int>(strSql, parametros.ToArray()) select x).FirstOrDefault();

            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so a failed count surfaces as an exception rather than
                // as an ObjGlobal with Estado false.
                throw ex;
            }
        }


        /// <summary>
        /// Returns one page of at most three months of rows, newest first. The page ends either at
        /// the day before FechaUltimaPagina or, on the first call, at the newest Fecha_lote in the
        /// view (no later than FechaFin).
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // The SQL datetime minimum serves as the "no date yet" value for both ends of the
                // window.
                DateTime ultimaFechaActual = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                //Si la última fecha es del formato correcto busca la siguiente menor que la última fecha
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    ultimaFechaActual = filtro.FechaUltimaPagina.ToDateTime();
                    // Stepping back one day means the next window ends just before the date the
                    // caller passed back. For example, a passed date D gives a window ending D
                    // minus one day and starting three months before that.
                    ultimaFechaActual = ultimaFechaActual.AddDays(-1);
                }
                else
                {
                    ////Si el filtro esta vacio, indicamos fecha actual como ultima página
                    //Doy valor a fecha para que halla siempre algun valor                    
                    //Si llega o fecha fin tomo también ese filtro para tomar ultima página
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // A first page starts from the newest lot date that is not after FechaFin. If
                    // the view has no matching dates, Max yields null and the current time is used
                    // instead.
                    if (filtro.FechaFin.IsDate())
                        ultimaFechaActual = this.db.V_LotesVariedades.Select(x => x.Fecha_lote).Where(fecha => fecha <= fechaAux).Max(x => x) ?? DateTime.Now;
                    else
                        ultimaFechaActual = this.db.V_LotesVariedades.Select(x => x.Fecha_lote).Max(x => x) ?? DateTime.Now;
                }
                // Clamps the upper bound to FechaFin, so a date passed back from a later page can
                // never push the window past the caller's end date.
                if (filtro.FechaFin.IsDate())
                    if (ultimaFechaActual > filtro.FechaFin)
                        ultimaFechaActual = (DateTime)filtro.FechaFin;

                //Si la performance no va bien por tema de fechas del filtro 3 meses ayudaría bastante (valores recibidos aprox 76 Megas ) 
                DateTime fechaDesdePagina = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                // Backing off three months from a date closer than that to the SQL datetime
                // minimum would produce a value SQL datetime cannot hold, so in that case the
                // window start stays at the minimum.
                if (ultimaFechaActual > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaDesdePagina = ultimaFechaActual.AddMonths(-3);

                string strSql = @"SELECT *
                                    FROM V_LotesVariedades
                                        WHERE 1=1";
                List<object> parametros = new List<object>();

                // The window bounds are parameters, and the explicit filter bounds below are ANDed
                // on top of them, so the rows returned lie in the intersection of the window and
                // FechaInicio..FechaFin.
                strSql += " AND Fecha_lote<=@ultimaFecha AND Fecha_lote>=@fechaDesde";
                parametros.Add(new SqlParameter("@ultimaFecha", ultimaFechaActual.FechaConHoraMaxima()));
                parametros.Add(new SqlParameter("@fechaDesde", fechaDesdePagina.FechaConHoraMinima()));

                if (filtro.FechaInicio.IsDate())
                    strSql += " AND Fecha_lote>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    strSql += " AND Fecha_lote<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Articulo != null)
                {
                    strSql += " AND (Articulo_lote=@articulo)";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // Adds the lot condition only when the filter carries a non-blank Lote.
                if(filtro.Lote.IsNullOrEmptyOrWhiteSpace() == false)
                {
                    strSql += " AND (Lote=@lote)";
                    parametros.Add(new SqlParameter("@lote", filtro.Lote));
                }

                // Newest lots come first, and lots with the same date are ordered by article.
                strSql += " ORDER BY Fecha_lote DESC,Articulo_lote";

                // The query runs when ToList enumerates the ObjectResult, and an ObjectResult can
                // be enumerated only once, so the list is built a single time before serializing.
                ObjectResult<V_LotesVariedades> cosa = this.db.ExecuteStoreQuery<V_LotesVariedades>(strSql, parametros.ToArray());
                ObjGlobal obj1 = new ObjGlobal();

                // Estado is left at its default here, unlike in GetW and the Id lookups.
                obj1.Serializa<List<V_LotesVariedades>>(cosa.ToList());
                return obj1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This default instance is replaced by the one passed to the constructor.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base class receives the context behind ObjectSet, while aux supplies the connection
        /// settings from which db builds its own Entities context.
        /// </summary>
        public V_LotesVariedadesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// Builds the Entities context on first read from CadenaConexio and reuses it for every
        /// later query on this instance.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            // Assigning a context lets callers share one; assigning null makes the next read build
            // a fresh context from the connection settings.
            set
            {
                _db = value;
            }
        }

        public DataManager _dataManager;
        /// <summary>
        /// Each read constructs a new DataManager from the current connection settings and
        /// overwrites _dataManager, so a value assigned through the setter is replaced on the next
        /// read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }

            set { _dataManager = value; }
        }


        /// <summary>
        /// Reads through the base class's ObjectSet rather than db. SingleOrDefault returns null
        /// when no row matches and throws when more than one does.
        /// </summary>
        public V_LotesVariedades GetById(Guid Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        /// <summary>
        /// Same single-row rule as GetById, but the query runs on the db context.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return (this.db.V_LotesVariedades.SingleOrDefault(e => e.Id == Id) != null);
        }

        /// <summary>
        /// Returns the matching row itself; the query adds no Include, so only the view's own
        /// columns are loaded.
        /// </summary>
        public V_LotesVariedades GetByIdIncludes(Guid Id)
        {
            return (from e in this.db.V_LotesVariedades
                    where (e.Id == Id)
                    select e).SingleOrDefault();
        }

     
        /// <summary>
        /// Deserializes the request only to read its Id, then returns the matching row serialized,
        /// with Estado true.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal obj1 = new ObjGlobal();
            try
            {
                V_LotesVariedades objV_LotesVariedades = obj.DeSerializa<V_LotesVariedades>();
                V_LotesVariedades V_LotesVariedades = (from e in this.db.V_LotesVariedades
                                   where (e.Id == objV_LotesVariedades.Id)
                                   select e).SingleOrDefault();

                // When no row matches, control falls through to the final return, giving an
                // ObjGlobal with nothing serialized and Estado at its default.
                if (V_LotesVariedades != null)
                {
                    obj1.Estado = true;
                    obj1.Serializa<V_LotesVariedades>(V_LotesVariedades);
                    return obj1;
                }
            }
            catch (Exception ex)
            {
                obj1.Estado = false;
                obj1.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return, so
                // the caller sees both causes in Mensaje.
                obj1.Mensaje += ((((ex.InnerException != null) && (ex.InnerException.Message != null)) ? ("\r" + ex.InnerException.Message) :
                String.Empty));
                obj1.AddException(ex);
                return obj1;
            }
            return obj1;
        }

        /// <summary>
        /// Returns every row matching the search text and optional extra clause, with no paging. A
        /// failure comes back as Estado false instead of an exception.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal obj1 = new ObjGlobal();
            var lista = new List<V_LotesVariedades>();
            String sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Unlike GetWPages and GetWPag, this method tests against "" only, so
                // whitespace-only input still builds the LIKE predicate.
                if (sqlWhere != "")
                {
                    // Wrapping the text in % turns each LIKE into a "contains" match. Entity SQL
                    // refers to this parameter as @buscar.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    // sqlAnd is raw Entity SQL placed after the it. alias. For example,
                    // "Fk_persona = 'A1'" produces "it.Fk_persona = 'A1' AND ( ...LIKE... )".
                    if (sqlAnd != "")
                        sql += "it." + sqlAnd + " AND (";

                    // Non-string columns are cast to System.String so LIKE can match digits within
                    // ids, vintage and label numbers.
                    sql += "  CAST( it.Id AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Id_lotes_variedades AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Id_lotes AS System.String) LIKE @buscar";
                    sql += "  ||  it.Art_variedad LIKE @buscar";
                    sql += "  ||  it.Desc_variedad LIKE @buscar";
                    sql += "  ||  it.Articulo_lote LIKE @buscar";
                    sql += "  ||  it.Desc_articulo_lote LIKE @buscar";
                    sql += "  ||  it.Lote LIKE @buscar";
                    sql += "  ||  it.Lote_etiqueta LIKE @buscar";
                    sql += "  ||  CAST( it.Anada AS System.String) LIKE @buscar";
                    sql += "  ||  it.Lote_granel LIKE @buscar";
                    sql += "  ||  it.Fk_persona LIKE @buscar";
                    sql += "  ||  it.NombreCompleto LIKE @buscar";
                    sql += "  ||  it.Fk_ficha_tecnica LIKE @buscar";
                    sql += "  ||  it.Desc_ficha_tecnica LIKE @buscar";
                    sql += "  ||  it.Observaciones LIKE @buscar";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @buscar";

                    if (sqlAnd != "")
                        sql += ")";

                }
                else
                {
                    if (sqlAnd != "")
                        sql += "it." + sqlAnd + "";
                    else
                        sql = "1=1";
                }

                // it is the alias ObjectQuery.Where gives each row, which is why every column
                // reference above is prefixed with it.
                lista = this.db.V_LotesVariedades.Where(sql, parametros).ToList<V_LotesVariedades>();

                obj1.Estado = true;
                obj1.Serializa<List<V_LotesVariedades>>(lista);
                return obj1;
            }
            catch (Exception ex)
            {
                obj1.Estado = false;
                obj1.Mensaje = ex.Message;
                obj1.Mensaje += ((((ex.InnerException != null) && (ex.InnerException.Message != null)) ? ("\r" + ex.InnerException.Message) :
                String.Empty));
                // The list, empty or partly built, is still serialized, so callers always find a
                // list payload even when Estado is false.
                obj1.Serializa<List<V_LotesVariedades>>(lista);
                obj1.AddException(ex);
                return obj1;
            }
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows the same predicate as GetWPag produces. The
        /// extra outer parentheses keep the AND grouping identical in both methods.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + " AND (";

                    sql += "  CAST( it.Id AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Id_lotes_variedades AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Id_lotes AS System.String) LIKE @buscar";
                    sql += "  ||  it.Art_variedad LIKE @buscar";
                    sql += "  ||  it.Desc_variedad LIKE @buscar";
                    sql += "  ||  it.Articulo_lote LIKE @buscar";
                    sql += "  ||  it.Desc_articulo_lote LIKE @buscar";
                    sql += "  ||  it.Lote LIKE @buscar";
                    sql += "  ||  it.Lote_etiqueta LIKE @buscar";
                    sql += "  ||  CAST( it.Anada AS System.String) LIKE @buscar";
                    sql += "  ||  it.Lote_granel LIKE @buscar";
                    sql += "  ||  it.Fk_persona LIKE @buscar";
                    sql += "  ||  it.NombreCompleto LIKE @buscar";
                    sql += "  ||  it.Fk_ficha_tecnica LIKE @buscar";
                    sql += "  ||  it.Desc_ficha_tecnica LIKE @buscar";
                    sql += "  ||  it.Observaciones LIKE @buscar";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "))";

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + ")";
                    else
                        sql = "1=1";
                }

                int intRecords = this.db.V_LotesVariedades.Where(sql, parametros).Count();
                int intResult = intRecords % VariablesGlobales.TAMAÑO_PAG;

                // This rounds up to cover a partial last page. With a page size of 20, for
                // example, 45 records leave remainder 5 and give 2 + 1 = 3 pages, while 40 records
                // give exactly 2 pages.
                return intResult == 0 ? (int)(intRecords / VariablesGlobales.TAMAÑO_PAG) : (int)((intRecords / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// nPag counts from zero. With a page size of 20, for example, nPag 2 skips 40 rows and
        /// returns rows 41 to 60.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            String sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + " AND (";

                    sql += "  CAST( it.Id AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Id_lotes_variedades AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Id_lotes AS System.String) LIKE @buscar";
                    sql += "  ||  it.Art_variedad LIKE @buscar";
                    sql += "  ||  it.Desc_variedad LIKE @buscar";
                    sql += "  ||  it.Articulo_lote LIKE @buscar";
                    sql += "  ||  it.Desc_articulo_lote LIKE @buscar";
                    sql += "  ||  it.Lote LIKE @buscar";
                    sql += "  ||  it.Lote_etiqueta LIKE @buscar";
                    sql += "  ||  CAST( it.Anada AS System.String) LIKE @buscar";
                    sql += "  ||  it.Lote_granel LIKE @buscar";
                    sql += "  ||  it.Fk_persona LIKE @buscar";
                    sql += "  ||  it.NombreCompleto LIKE @buscar";
                    sql += "  ||  it.Fk_ficha_tecnica LIKE @buscar";
                    sql += "  ||  it.Desc_ficha_tecnica LIKE @buscar";
                    sql += "  ||  it.Observaciones LIKE @buscar";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @buscar";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "))";

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + ")";
                    else
                        sql = "1=1";
                }

                // Ordering by it.Id gives Skip and Take a stable sequence; LINQ to Entities
                // requires an ordering before Skip.
                var consulta = this.db.V_LotesVariedades.Where(sql, parametros)
                                    .OrderBy("it.Id")
                                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                    .Take(VariablesGlobales.TAMAÑO_PAG);


                ObjGlobal obj1 = new ObjGlobal();
                obj1.Serializa<List<V_LotesVariedades>>(consulta.ToList());
                return obj1;
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Deserializes the request only to read its Id and then answers through Existe.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_LotesVariedades objV_LotesVariedades = aux.DeSerializa<V_LotesVariedades>();
            return this.Existe(objV_LotesVariedades.Id.GetValueOrDefault());
        }

         
        /// <summary>
        /// Same as GetByIdIncludesGlobal except for FirstOrDefault, so duplicate Ids return the
        /// first row instead of landing in the catch with Estado false.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal obj1 = new ObjGlobal();
            try
            {
                V_LotesVariedades objV_LotesVariedades = obj.DeSerializa<V_LotesVariedades>();
                V_LotesVariedades V_LotesVariedades = (from e in this.db.V_LotesVariedades
                                   where (e.Id == objV_LotesVariedades.Id)
                                   select e).FirstOrDefault();

                if (V_LotesVariedades != null)
                {
                    obj1.Estado = true;
                    obj1.Serializa<V_LotesVariedades>(V_LotesVariedades);
                    return obj1;
                }
            }
            catch (Exception ex)
            {
                obj1.Estado = false;
                obj1.Mensaje = ex.Message;
                obj1.Mensaje += ((((ex.InnerException != null) && (ex.InnerException.Message != null)) ? ("\r" + ex.InnerException.Message) :
                String.Empty));
                obj1.AddException(ex);
                return obj1;
            }
            return obj1;
        }
    }


}
