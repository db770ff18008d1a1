/*
 * Reads the V_FacCompraLineasLotes view, keyed by Id_lote_o_linea, for counting, paging and single
 * lookups. GetNumRegistrosFiltrado and GetPagFiltrado build raw SQL from a FiltroBusquedaServicio:
 * dates are embedded as text read with style 103, and serie, articulo and persona go in as
 * SqlParameters. GetPagFiltrado returns every matching row inside a window of up to three months
 * ending at a computed date, rather than a fixed number of rows. GetWPages and GetWPag instead
 * build an Entity SQL condition over db, matching one search term with LIKE against many columns,
 * and page by VariablesGlobales.TAMAÑO_PAG.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using System.Data.SqlTypes;
    using Globales;
    using Mapster;
    using BelteFen;

    public class V_FacCompraLineasLotesRepository : Repository<V_FacCompraLineasLotes>
    {
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;

        public V_FacCompraLineasLotesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            // Built from CadenaConexio on first read; every query in this class except GetById
            // runs through this one context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read constructs a fresh DataManager from variablesConexion, used here only to
            // build the representative filter text.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public V_FacCompraLineasLotes GetById(Guid Id_lote_o_linea)
        {

            // Uses the inherited ObjectSet rather than db; returns null when nothing matches and
            // throws if the view has two rows with the same Id_lote_o_linea.
            return ObjectSet.SingleOrDefault(h => h.Id_lote_o_linea == Id_lote_o_linea);
        }
        public bool Existe(Guid Id_lote_o_linea)
        {
            return db.V_FacCompraLineasLotes.SingleOrDefault(h => h.Id_lote_o_linea == Id_lote_o_linea) != null;
        }
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // TipoFecha 1 filters on Fecha; any other value, including 0, filters on
                // Fecha_recepcion.
                string campofecha = "Fecha_recepcion";
                if (filtro.TipoFecha == 1) campofecha = "Fecha";
                List<object> parametros = new List<object>();

                // Counts distinct Id_lote_o_linea values, so several view rows sharing one id
                // count once. WHERE 1=1 lets every optional filter below start with AND.
                string sqlscritcal = "SELECT COUNT (DISTINCT V_FacCompraLineasLotes.Id_lote_o_linea) as cuenta FROM V_FacCompraLineasLotes";
                sqlscritcal += " WHERE 1=1";

                // The start date is taken at its minimum hour and the end date at its maximum,
                // both passed as text to convert with style 103, which reads day/month/year, so
                // the DateTime text must follow that order. A FechaInicio or FechaFin that is not
                // a date adds no bound.
                if (Funciones.IsDate(filtro.FechaInicio)) sqlscritcal += " AND " + "V_FacCompraLineasLotes." + campofecha + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin)) sqlscritcal += " AND " + "V_FacCompraLineasLotes." + campofecha + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

                //estos otros end.Todos son opcionales.
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    // SerieFacVenta is skipped when empty or whitespace, while Articulo and
                    // Persona are skipped only when null or empty.
                    sqlscritcal += " AND " + "V_FacCompraLineasLotes.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlscritcal += " AND V_FacCompraLineasLotes.Fk_Articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlscritcal += " AND V_FacCompraLineasLotes.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The text returned by GetFiltreRepresentant is appended as is, so it has to carry
                // its own leading connector.
                if (!String.IsNullOrEmpty(filtro.Fk_representante1)) sqlscritcal += dataManager.GetFiltreRepresentant("V_FacCompraLineasLotes", filtro.Fk_representante1);

                // FirstOrDefault gives 0 if the query yields no row.
                return db.ExecuteStoreQuery<int>(sqlscritcal, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Failures reach the caller as exceptions; unlike GetByIdGlobal, nothing is
                // wrapped in an ObjGlobal.
                throw ex;
            }
        }
        /// <summary>
        /// Returns the filtered rows whose date column lies in a window computed below, serialized
        /// as a List&lt;V_FacCompraLineasLotes&gt; in a new ObjGlobal.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                string campofecha = "Fecha_recepcion";
                if (filtro.TipoFecha == 1) campofecha = "Fecha";
                // Both bounds start at SqlDateTime.MinValue, the earliest value SQL Server
                // datetime accepts, so a bound that is never moved still gives a valid literal.
                DateTime FechaFin = SqlDateTime.MinValue.Value;
                DateTime FechaInicial = SqlDateTime.MinValue.Value;
                List<object> parametros = new List<object>();

                // With FechaUltimaPagina set, the window ends the day before it: for day D,
                // FechaInicial becomes D minus one day.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    FechaInicial = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // Otherwise the window ends at the latest value of the chosen date column not
                    // after FechaFin at its maximum hour, or at the latest value overall when
                    // FechaFin is not a date. An empty view gives null, which falls back to
                    // DateTime.Now.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.TipoFecha == 1)
                    {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_FacCompraLineasLotes.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max() : db.V_FacCompraLineasLotes.Select(x => x.Fecha).Max();
                        FechaInicial = fechaAux.GetValueOrDefault(DateTime.Now);
                    }
                    else
                    {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_FacCompraLineasLotes.Select(x => x.Fecha_recepcion).Where(fecha => fecha <= fechaAux).Max() : db.V_FacCompraLineasLotes.Select(x => x.Fecha_recepcion).Max();
                        FechaInicial = fechaAux.GetValueOrDefault(DateTime.Now);
                    }
                    FechaInicial = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Caps the window's end at FechaFin, so a FechaUltimaPagina later than
                    // FechaFin cannot carry the window past it.
                    if (FechaInicial > filtro.FechaFin) FechaInicial = filtro.FechaFin.ToDateTime();
                }

                // The local FechaFin holds the window's earlier bound, three months before
                // FechaInicial; if FechaInicial is day D, the window runs from D minus three
                // months up to D.
                if (FechaInicial > SqlDateTime.MinValue.Value.AddMonths(3)) FechaFin = FechaInicial.AddMonths(-3); //No podemos restar fechas inferiores a SqlDateTime.MinValue.Value.

                // The same optional filters as in GetNumRegistrosFiltrado follow, and the window
                // bounds are added last.
                string sqlscritcal = "SELECT DISTINCT V_FacCompraLineasLotes.*  FROM V_FacCompraLineasLotes ";
                sqlscritcal += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio)) sqlscritcal += " AND " + "V_FacCompraLineasLotes." + campofecha + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin)) sqlscritcal += " AND " + "V_FacCompraLineasLotes." + campofecha + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

                //estos otros end.Todos son opcionales.
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    sqlscritcal += " AND " + "V_FacCompraLineasLotes.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlscritcal += " AND V_FacCompraLineasLotes.Fk_Articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlscritcal += " AND V_FacCompraLineasLotes.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!String.IsNullOrEmpty(filtro.Fk_representante1)) sqlscritcal += dataManager.GetFiltreRepresentant("V_FacCompraLineasLotes", filtro.Fk_representante1);

                // The window bounds are inclusive, from the local FechaFin at its minimum hour
                // through FechaInicial at its maximum hour. They are ANDed with the FechaInicio
                // and FechaFin filters above, so a row must satisfy both.
                sqlscritcal += " AND V_FacCompraLineasLotes." + campofecha + " <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaInicial) + "', 103) AND V_FacCompraLineasLotes." + campofecha + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaFin) + "', 103)";
                // The SqlParameter list supplies only serie, articulo and persona; the dates are
                // already inside the text.
                var t = db.ExecuteStoreQuery<V_FacCompraLineasLotes>(sqlscritcal, parametros.ToArray());

                ObjGlobal retu = new ObjGlobal();
                retu.Serializa<List<V_FacCompraLineasLotes>>(t.ToList());

                return retu;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the number of pages of TAMAÑO_PAG rows matching a condition built the same way
        /// as in GetWPag, so the page count and the pages agree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string condicion = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % on both sides, so it matches anywhere in a column;
                    // non-text columns are cast to strings first.
                    parametros = new[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    // sqlAnd is prefixed with "it.", so it must start with a view property name.
                    // With sqlWhere "abc" and sqlAnd "Serie = 'A'", the condition becomes
                    // "(it.Serie = 'A' AND ( ... LIKE @buscar ... ))" with @buscar set to "%abc%".
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "(it." + sqlAnd + " AND (";

                    condicion += "  CAST( it.Id_lote_o_linea AS System.String) LIKE @buscar";
                    // In Entity SQL, || is logical OR, so a row matches if any listed column
                    // contains the term.
                    condicion += "  ||  it.Serie LIKE @buscar";
                    condicion += "  ||  CAST( it.Numero AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Desc_color LIKE @buscar";
                    condicion += "  ||  CAST( it.Añada AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Lote LIKE @buscar";
                    condicion += "  ||  it.Desc_unidad LIKE @buscar";
                    condicion += "  ||  it.Desc_marca LIKE @buscar";
                    condicion += "  ||  it.Fk_articulo LIKE @buscar";
                    condicion += "  ||  it.Desc_articulo LIKE @buscar";
                    condicion += "  ||  CAST( it.Id_lote AS System.String) LIKE @buscar";
                    condicion += "  ||  CAST( it.Id_linea AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Almacen LIKE @buscar";
                    condicion += "  ||  it.Lote_etiqueta LIKE @buscar";
                    condicion += "  ||  it.Desc_almacen LIKE @buscar";
                    condicion += "  ||  it.Codigo_persona LIKE @buscar";
                    condicion += "  ||  it.NombreCompleto LIKE @buscar";
                    condicion += "  ||  it.Tipo_identificacion LIKE @buscar";
                    condicion += "  ||  it.Identificacion LIKE @buscar";
                    condicion += "  ||  it.Representante1 LIKE @buscar";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    condicion += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With no search term and no sqlAnd, the condition is always true and every
                    // row is counted.
                    condicion = "1=1";
                }
                var totalCount = db.V_FacCompraLineasLotes.Where(condicion, parametros).Count();
                // Rounds up: with a page size of 20, 45 rows give 2 full pages plus 1, so 3; 40
                // rows give exactly 2; 0 rows give 0.
                return totalCount % VariablesGlobales.TAMAÑO_PAG == 0 ? totalCount / VariablesGlobales.TAMAÑO_PAG : (totalCount / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matching the same condition as in
        /// GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string condicion = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "(it." + sqlAnd + " AND (";

                    condicion += "  CAST( it.Id_lote_o_linea AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Serie LIKE @buscar";
                    condicion += "  ||  CAST( it.Numero AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Desc_color LIKE @buscar";
                    condicion += "  ||  CAST( it.Añada AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Lote LIKE @buscar";
                    condicion += "  ||  it.Desc_unidad LIKE @buscar";
                    condicion += "  ||  it.Desc_marca LIKE @buscar";
                    condicion += "  ||  it.Fk_articulo LIKE @buscar";
                    condicion += "  ||  it.Desc_articulo LIKE @buscar";
                    condicion += "  ||  CAST( it.Id_lote AS System.String) LIKE @buscar";
                    condicion += "  ||  CAST( it.Id_linea AS System.String) LIKE @buscar";
                    condicion += "  ||  it.Almacen LIKE @buscar";
                    condicion += "  ||  it.Lote_etiqueta LIKE @buscar";
                    condicion += "  ||  it.Desc_almacen LIKE @buscar";
                    condicion += "  ||  it.Codigo_persona LIKE @buscar";
                    condicion += "  ||  it.NombreCompleto LIKE @buscar";
                    condicion += "  ||  it.Tipo_identificacion LIKE @buscar";
                    condicion += "  ||  it.Identificacion LIKE @buscar";
                    condicion += "  ||  it.Representante1 LIKE @buscar";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    condicion += "(it." + sqlAnd + ")";
                }
                else
                {
                    condicion = "1=1";
                }
                // Ordering by Id_lote_o_linea before Skip keeps pages in a fixed order; nPag 0
                // skips nothing and nPag 2 skips twice the page size.
                IQueryable<V_FacCompraLineasLotes> t = db.V_FacCompraLineasLotes.Where(condicion, parametros).OrderBy("it.Id_lote_o_linea").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal retu = new ObjGlobal();
                retu.Serializa<List<V_FacCompraLineasLotes>>(t.ToList());

                return retu;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_FacCompraLineasLotes t = aux.DeSerializa<V_FacCompraLineasLotes>();
            return this.Existe(t.Id_lote_o_linea);
        }

        /// <summary>
        /// Returns the row sharing the serialized entity's Id_lote_o_linea, with Estado true. An
        /// error yields Estado false, the message plus any inner message after a carriage return,
        /// and the attached exception; no match leaves the new ObjGlobal unfilled.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retu = new ObjGlobal();
            try
            {
                V_FacCompraLineasLotes t = obj.DeSerializa<V_FacCompraLineasLotes>();
                V_FacCompraLineasLotes o = db.V_FacCompraLineasLotes.FirstOrDefault(e => e.Id_lote_o_linea == t.Id_lote_o_linea);
                if (o != null)
                {
                    retu.Estado = true;
                    retu.Serializa<V_FacCompraLineasLotes>(o);
                    return retu;
                }
            }
            catch (Exception ex)
            {
                retu.Estado = false;
                retu.Mensaje = ex.Message;
                retu.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                retu.AddException(ex);
                return retu;
            }
            return retu;
        }
    }
}
