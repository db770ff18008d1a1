/*
 * Repository over the V_Activos view that gives the service layer counts, paged lists and
 * single-record lookups. Two paging schemes coexist. GetNumRegistrosFiltrado and GetPagFiltrado
 * build raw SQL with date filters and walk backward through three-month windows of Fecha_alta.
 * GetWPages and GetWPag apply a free-text Entity SQL filter and page by a fixed page size ordered
 * by Codigo. Most queries go through the lazily built db context, created from variablesConexion,
 * which the constructor sets; GetById uses the base repository's ObjectSet instead.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace CalreNix
{
    public class V_ActivosRepository : Repository<CalreNix.V_Activos>
    {
        /// <summary>
        /// Counts the distinct asset codes that match the optional date range and asset filters,
        /// with the same filter rules as GetPagFiltrado but without its three-month window.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // COUNT(DISTINCT Codigo) counts an asset once even if the view returns it in
                // several rows.
                StringBuilder sbSQl = new StringBuilder("SELECT COUNT (DISTINCT V_Activos.Codigo) as cuenta FROM V_Activos");
                // The constant true condition lets every optional filter below be appended with a
                // leading AND, whichever of them apply.
                sbSQl.Append(" WHERE 1=1");
                List<object> parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates are inlined as text and parsed with SQL Server style 103
                    // (day/month/year), so the string produced here must be day-first or the
                    // convert fails or misreads the date. The start date is taken at the earliest
                    // time of its day.
                    sbSQl.Append(" AND V_Activos.fecha_alta>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The end date is taken at the latest time of its day, so records created at
                    // any time on that day are included.
                    sbSQl.Append(" AND V_Activos.fecha_alta<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (filtro.Activo.HasValue())
                {
                    // ExecuteStoreQuery replaces {0} with a parameter holding the first item of
                    // parametros. Any further placeholder must use the index of its value in that
                    // list.
                    sbSQl.Append(" AND V_Activos.Codigo={0}");
                    parametros.Add(filtro.Activo);
                }
                // FirstOrDefault returns 0 if the query yields no row.
                return db.ExecuteStoreQuery<Int32>(sbSQl.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns one page of matching rows, covering at most three months of Fecha_alta and
        /// ending at an upper date chosen from the filter. Callers page backward by passing the
        /// date reached as FechaUltimaPagina.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue is the lowest value SQL Server datetime accepts. It is the
                // default lower bound, so the window can never reach below that range.
                DateTime dtFechaInferior = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime dtFechaSuperior = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {//si nos pasa fecha a intentar traerse significa que no es primera pagina
                    // On a following page, the window ends at the end of the day before
                    // FechaUltimaPagina, so rows from that day, already returned, are not fetched
                    // again.
                    dtFechaSuperior = filtro.FechaUltimaPagina.ToDateTime();
                    dtFechaSuperior = dtFechaSuperior.AddDays(-1);
                }
                else
                {
                    //no permitimos FechaConHoraMin, pues pudieran darnos tal dia pero por ahora no necesitamos
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // On the first page, the upper bound is the latest Fecha_alta not after the
                    // end of FechaFin, or the latest overall if FechaFin is not a date. Max yields
                    // null on an empty set, and then DateTime.Now is used.
                    dtFechaSuperior = (Funciones.IsDate(filtro.FechaFin) ? db.V_Activos.Select(x => x.Fecha_alta).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_Activos.Select(x => x.Fecha_alta).Max(x => x)).GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The upper bound is clamped so it never passes the requested end date, even
                    // when FechaUltimaPagina was later.
                    if (dtFechaSuperior > filtro.FechaFin)
                    {
                        dtFechaSuperior = filtro.FechaFin.ToDateTime();
                    }
                }
                // The bound goes back three months only when that stays above the SQL minimum;
                // otherwise the lower bound stays at MinValue. AddMonths clamps to month end, so
                // an upper bound on the 31st of a month whose third predecessor has 30 days gives
                // a lower bound on the 30th.
                if (dtFechaSuperior > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    dtFechaInferior = dtFechaSuperior.AddMonths(-3);
                }
                // There is no ORDER BY, so the order of rows within the page is left to the
                // server.
                StringBuilder sbSQl = new StringBuilder("SELECT DISTINCT V_Activos.*  FROM V_Activos ");
                sbSQl.Append(" WHERE 1=1");
                List<object> parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sbSQl.Append(" AND V_Activos.Fecha_alta>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sbSQl.Append(" AND V_Activos.Fecha_alta<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Activo.HasValue())
                {
                    sbSQl.Append(" AND V_Activos.Codigo={0}");
                    parametros.Add(filtro.Activo);
                }
                // The window is ANDed with the caller's filters, so a page holds only rows that
                // meet both, from the start of the lower day to the end of the upper day.
                sbSQl.Append(" AND V_Activos.Fecha_alta <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dtFechaSuperior) + "', 103) AND V_Activos.Fecha_alta>=convert(datetime, '" + Funciones.FechaConHoraMinima(dtFechaInferior) + "', 103)");

                // The list of parameters is built exactly as in GetNumRegistrosFiltrado, so the
                // {0} placeholder lines up the same way.
                ObjectResult<V_Activos> lst = db.ExecuteStoreQuery<V_Activos>(sbSQl.ToString(), parametros.ToArray());
                var global = new ObjGlobal();
                global.Serializa(lst.ToList());
                return global;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Holds the connection settings used by db and dataManager. The constructor replaces the
        /// default instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_ActivosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        private Entities _db = null;
        /// <summary>
        /// Builds the Entities context on first read from the connection string in
        /// variablesConexion and reuses it afterwards. The setter lets a caller supply a context
        /// instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        public DataManager _dataManager = null;
        /// <summary>
        /// Every read builds a new DataManager from variablesConexion and stores it in the field,
        /// so a value set through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {

                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        /// Reads through the base repository's ObjectSet, not db. SingleOrDefault returns null when
        /// no code matches and throws if more than one row has the code.
        /// </summary>
        public CalreNix.V_Activos GetById(string Codigo)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Comprueba la existencia de una entidad
        /// </summary>
        /// <param name="Codigo">Identificador de la entidad</param>
        /// <returns>Verdadero si la entidad existe</returns>
        public bool Existe(string Codigo)
        {
            // SingleOrDefault throws if the view holds duplicate codes, where GetByIdGlobal would
            // return the first match.
            CalreNix.V_Activos test = db.V_Activos.SingleOrDefault(e => e.Codigo == Codigo);
            return (test != null);
        }
        /// <summary>
        /// Returns the number of pages for the free-text search. The filter construction must stay
        /// identical to GetWPag, or the page count will not match the pages it returns.
        /// </summary>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereFin = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the quoted LIKE literals
                    // of the Entity SQL string.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it.", so it must start with a property of
                        // V_Activos. This opens two parentheses, closed after the last LIKE, so
                        // the whole OR list is ANDed with it.
                        sqlWhereFin = sqlWhereFin + "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereFin = sqlWhereFin + "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    // In Entity SQL, || is logical OR, so a row matches if any listed column
                    // contains the text.
                    sqlWhereFin = sqlWhereFin + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_familia LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_familia LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Serie_doc LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Num_doc LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_activo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_amort_acumulada LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_dotacion_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_beneficio_amort LIKE '%" + sqlWhere + "%'";
                    // Numeric columns are cast to System.String so LIKE can match digits inside
                    // them.
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Vida_util AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Codigo_isin LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_divisa_origen AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Numero_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_serie_libro LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_numero_libro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_activo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_amort_acumulada LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_dotacion_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_beneficio_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_activo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_activo_mobiliario LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_activo_inmobiliario LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_calculo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_activo_relacionado LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Id_activo_destino_subvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.DescActivoDestinoSubvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Entidad_ordenante_subvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.DescEntidadOrdenanteSubvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereFin += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With no search text, only the extra condition filters the rows.
                    sqlWhereFin = sqlWhereFin + "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, every row counts.
                    sqlWhereFin = "1=1";
                }

                int total = db.V_Activos.Where(sqlWhereFin).Count();
                // Rounds the count up to whole pages. With a page size of 20, for example, 45 rows
                // give 2 full pages plus 1 partial page, so 3; 40 rows give exactly 2; 0 rows give
                // 0.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, of the same free-text search as GetWPages,
        /// serialized into an ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereFin = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereFin = sqlWhereFin + "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereFin = sqlWhereFin + "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_familia LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_familia LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Serie_doc LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Num_doc LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_activo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_amort_acumulada LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_dotacion_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Cuenta_beneficio_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Vida_util AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Codigo_isin LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_divisa_origen AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Numero_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_serie_libro LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  CAST( it.Fk_numero_libro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_activo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_amort_acumulada LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_dotacion_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_cc_beneficio_amort LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_activo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_activo_mobiliario LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_activo_inmobiliario LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Desc_tipo_calculo LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Fk_activo_relacionado LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Id_activo_destino_subvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.DescActivoDestinoSubvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Entidad_ordenante_subvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.DescEntidadOrdenanteSubvencion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sqlWhereFin = sqlWhereFin + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereFin += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereFin = sqlWhereFin + "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlWhereFin = "1=1";
                }
                // Ordering by Codigo gives Skip a defined order, so consecutive pages neither
                // overlap nor skip rows. With a page size of 20, nPag 2 skips 40 rows and takes
                // rows 41 to 60.
                IQueryable<V_Activos> lst = db.V_Activos.Where(sqlWhereFin).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal zret = new ObjGlobal();
                zret.Serializa(lst.ToList());
                return zret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Only the Codigo of the deserialized object is used for the lookup.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            CalreNix.V_Activos todoAux = aux.DeSerializa<CalreNix.V_Activos>();
            return Existe(todoAux.Codigo);
        }
        /// <summary>
        /// Returns the record whose Codigo matches the deserialized object, with Estado true. When
        /// no record matches, the new ObjGlobal is returned unchanged.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Ozret = new ObjGlobal();

            try
            {
                V_Activos todo = obj.DeSerializa<V_Activos>();
                // FirstOrDefault takes the first match, so duplicate codes do not throw here.
                CalreNix.V_Activos aux = db.V_Activos.FirstOrDefault(e => e.Codigo == todo.Codigo);
                if (aux != null)
                {
                    Ozret.Estado = true;
                    Ozret.Serializa<V_Activos>(aux);
                    return Ozret;

                }

            }
            catch (Exception e)
            {
                // Errors are reported inside the result rather than thrown, so callers must check
                // Estado.
                Ozret.Estado = false;
                Ozret.Mensaje = e.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return, since the outer message often hides the underlying database error.
                Ozret.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                Ozret.AddException(e);

                return Ozret;
            }
            return Ozret;
        }
        /// <summary>
        /// Lists the assets whose Fk_activo_relacionado equals Codigo, read from the Activos table
        /// rather than the view.
        /// </summary>
        public List<EstandarDTO> GetActivosRelacionados(string Codigo)
        {
            try
            {
                // A null code is sent as an empty string. The selected columns are mapped by name
                // onto EstandarDTO properties, and no match gives an empty list.
                return db.ExecuteStoreQuery<EstandarDTO>("SELECT Codigo, Descripcion,Importe_maximo_subvencionable,porcentaje_subvencion FROM Activos WHERE Fk_activo_relacionado={0}", Codigo ?? string.Empty).ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
