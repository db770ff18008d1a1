/*
 * Reads PresupuestosVenta records, keyed by Serie and Numero, and returns them either directly or
 * wrapped in ObjGlobal objects through Serializa. Structured filters from FiltroBusquedaServicio
 * become raw SQL run with ExecuteStoreQuery. GetNumRegistrosFiltrado counts the matches in
 * Pres_venta, and GetPagFiltrado returns the matching PresupuestosVenta rows, newest first, that
 * fall in a window of at most three months ending at a date derived from the filter. Free-text
 * search goes through an Entity SQL predicate built the same way in GetWPages and GetWPag, which
 * give the page count and one page for that predicate. Every query except GetById goes through the
 * lazily created db context, built from the connection string in variablesConexion; GetById uses
 * the inherited ObjectSet.
 */
#region Using
using System;
using BelteFen;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data.Entity;
using Globales;
using CalreNix;
using System.Data.SqlTypes;
using System.Data.SqlClient;
#endregion
namespace CalreNix
{
    /// <summary>
    /// Supplies the PresupuestosVenta overrides of the Repository base class, running the counting,
    /// paging and global lookups against the Entities context held in db.
    /// </summary>
    public class PresupuestosVentaRepository : Repository<PresupuestosVenta>
    {
        #region constructorParametrizer
        /// <summary>
        /// The context goes to the base repository, and aux then replaces the default
        /// VariablesServicio created by the field initializer, so db and dataManager use the
        /// caller's connection settings. If aux is null, variablesConexion is null and the first
        /// read of db throws when it reaches CadenaConexio.
        /// </summary>
        public PresupuestosVentaRepository(global::System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        #endregion

        #region variables
        /// <summary>
        /// Backing field for dataManager. It is public and can be assigned directly, but the
        /// dataManager getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db. It stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        //VARIABLES
        public VariablesServicio variablesConexion = new VariablesServicio();
        #endregion
        #region entidades
        /// <summary>
        /// This context serves every query in this class except GetById. All of them share one
        /// instance per repository object, so they see the same context state.
        /// </summary>
        public Entities db
        {
            get
            {
                // The first read builds the context from variablesConexion.CadenaConexio and
                // stores it, so later reads skip construction.
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            // Assigning a value replaces the cached context. After null is assigned, the next read
            // builds a fresh context from variablesConexion.
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager. A value set through the setter or the field is therefore replaced on
            // the next read, and two reads return different instances.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #endregion
        #region Obtener por Id
        /// <summary>
        /// Busca un registro filtrando por Id
        /// </summary>
        /// <param name="Serie"></param>
        /// <param name="Numero"></param>
        /// <returns>PresupuestosVenta</returns>
        public PresupuestosVenta GetById(string Serie, long Numero)
        {
            // Reads through the inherited ObjectSet rather than db. SingleOrDefault returns null
            // when no budget has this Serie and Numero and throws InvalidOperationException when
            // more than one does, so the pair is treated as a unique key.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }
        #endregion
        #region Existe
        public bool Existe(string Serie, long Numero)
        {
            // Unlike GetById, this reads through db. The SingleOrDefault rule is the same: two
            // rows with the pair throw instead of giving true.
            return db.PresupuestosVentas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }
        #endregion
        #region GetNumRegistrosFiltrado
        /// <summary>
        /// Busca el número de registros por filtro
        /// </summary>
        /// <param name="filtro">El filtro de la busqueda</param>
        /// <returns name="GetNumRegistrosFiltrado">Número de registros que cumplen el filtro</returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            // Builds one COUNT query over Pres_venta whose conditions match the filter conditions
            // of GetPagFiltrado but have no three-month window, so the count covers the whole
            // filtered range rather than one window. Serie, article and client are passed as
            // SqlParameters, while dates and centre are written into the SQL text.
            try
            {
                StringBuilder sqlConsulta = new StringBuilder();
                List<SqlParameter> parametros = new List<SqlParameter>();
                // COUNT(DISTINCT Id) counts each budget once even when the article join yields
                // several matching lines for it. For example, a budget with three lines of the
                // requested article still adds 1.
                sqlConsulta.Append("SELECT  COUNT(DISTINCT Pres_venta.Id) as cuenta FROM Pres_venta ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The line table is joined only when an article is filtered. The Fk_articulo
                    // condition further down refers to Pres_venta_lineas, so both blocks use the
                    // same IsNullOrEmpty test and must change together.
                    sqlConsulta.Append(" LEFT OUTER JOIN Pres_venta_lineas ON Pres_venta.Serie=Pres_venta_lineas.serie AND Pres_venta.numero=Pres_venta_lineas.numero ");
                }
                // Every later condition begins with AND, so this always-true clause lets any
                // subset of them follow, including none, without tracking which one comes first.
                sqlConsulta.Append(" WHERE 1=1");//PARA HACER CONSULTAS SIEMPRE ANTES DE CONDICIONES
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the text as dd/mm/yyyy, so the string from
                    // FechaConHoraMinima must be in a form that style accepts. The lower bound is
                    // inclusive.
                    sqlConsulta.Append(" AND Pres_venta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The upper bound is inclusive and uses the FechaConHoraMaxima text of the end
                    // date, with the same style 103.
                    sqlConsulta.Append(" AND Pres_venta.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // Centro is written into the SQL text through ToString. Without a value, no
                    // centre condition is added.
                    sqlConsulta.Append(" AND Pres_venta.Fk_centro=" + filtro.Centro.ToString() + "");
                }
                // This uses IsNullOrWhiteSpace, so a serie made only of spaces adds no condition.
                // Articulo and Persona use IsNullOrEmpty, so a whitespace value for either one
                // still filters.
                if (!string.IsNullOrWhiteSpace(filtro.SeriePresVenta))
                {
                    sqlConsulta.Append(" AND Pres_venta.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePresVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlConsulta.Append(" AND Pres_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlConsulta.Append(" AND Pres_venta.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // COUNT always returns one row, so FirstOrDefault yields the count itself. Its
                // default of 0 would apply only to an empty result.
                return db.ExecuteStoreQuery<int>(sqlConsulta.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetPagFiltrado
        /// <summary>
        /// Obtiene una pagina con un número determinado de registros filtrado por un objeto FiltroBusquedaServicio
        /// </summary>
        /// <param name="filtro">El filtro para la consulta</param>
        /// <returns name="ObjGlobal">ObjGlobal con la lista de registros serializada</returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            // Returns a date window of results rather than a fixed number of rows. It first
            // settles fechaFin, the newest day the window may include, then sets fechaIni three
            // months earlier, and finally adds both as bounds alongside the filter's own
            // conditions.
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the earliest value a SQL Server
                // datetime accepts. fechaIni keeps that value when fechaFin is too close to the
                // minimum to go back three months.
                DateTime fechaIni = System.Data.SqlTypes.SqlDateTime.MinValue.Value, fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                StringBuilder sqlConsulta = new StringBuilder();
                List<SqlParameter> parametros = new List<SqlParameter>();
                if (Funciones.IsDate(filtro.FechaUltimaPagina))//hacemos un between entre fecha inicio y la fecha en la ultima pagina dada en SQL
                {
                    // When a last-page date is given, the new window ends one day before it. For
                    // example, a last-page date of day D gives fechaFin = D minus one day.
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    //la fecha de fin ser el maximo de la tabla o lo que se indique en el filtro
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Without a last-page date, the window ends at the newest Fecha_hora in
                    // Pres_venta, limited to rows at or before the end of filtro.FechaFin when
                    // that is a date. This lookup ignores the centre, serie, article and client
                    // filters. Max over no rows gives null, and GetValueOrDefault then falls back
                    // to DateTime.Now.
                    fechaFin = ((Funciones.IsDate(filtro.FechaFin) ?
                       (from x in db.Pres_venta select x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x)
                       : (from x in db.Pres_venta select x.Fecha_hora).Max(x => x))).GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps fechaFin from passing the filter's own end date, which can happen when
                    // fechaFin came from FechaUltimaPagina.
                    if (fechaFin > filtro.FechaFin)
                    {
                        fechaFin = filtro.FechaFin.ToDateTime();
                    }
                }
                DateTime fechaFinAux = fechaFin;
                // Going back three months from a date within three months of SqlDateTime.MinValue
                // would give a value that SQL Server datetime cannot hold, so such windows keep
                // the minimum as their start.
                if (fechaFinAux > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // AddMonths keeps the day of the month where it exists and otherwise uses the
                    // last day of the target month. A fechaFin on the 31st therefore maps to the
                    // 30th if the month three months earlier has only 30 days.
                    fechaIni = fechaFin.AddMonths(-3);
                }
                // Rows come from PresupuestosVenta, while the count and the fechaFin lookup read
                // Pres_venta. DISTINCT keeps a budget from appearing once per matching line when
                // the article join is present.
                sqlConsulta.Append("SELECT DISTINCT PresupuestosVenta.*  FROM  PresupuestosVenta ");
              
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlConsulta.Append(" LEFT OUTER JOIN Pres_venta_lineas ON PresupuestosVenta.Serie=Pres_venta_lineas.serie AND PresupuestosVenta.numero=Pres_venta_lineas.numero ");
                }
                sqlConsulta.Append(" WHERE 1=1");//PARA HACER CONSULTAS SIEMPRE ANTES DE CONDICIONES
                // These filter conditions repeat those of GetNumRegistrosFiltrado with
                // PresupuestosVenta as the table. A change here needs the same change there for
                // the count to describe the same filter.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlConsulta.Append(" AND PresupuestosVenta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlConsulta.Append(" AND PresupuestosVenta.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    sqlConsulta.Append(" AND PresupuestosVenta.Fk_centro=" + filtro.Centro.ToString() + "");
                }
                if (!string.IsNullOrWhiteSpace(filtro.SeriePresVenta))
                {
                    sqlConsulta.Append(" AND PresupuestosVenta.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePresVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlConsulta.Append(" AND Pres_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlConsulta.Append(" AND PresupuestosVenta.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The window bounds are added on top of any FechaInicio and FechaFin conditions,
                // so the effective range is their intersection. If FechaInicio falls after
                // fechaFin, the result is empty.
                sqlConsulta.Append(" AND PresupuestosVenta.Fecha_hora <= convert(datetime, '" +
                Funciones.FechaConHoraMaxima(fechaFin) + "', 103) " +
                "AND PresupuestosVenta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaIni) + "', 103)");

                    // Rows are sorted newest first, and descending Serie and Numero fix the order
                    // of rows that share a timestamp. The last row therefore carries the oldest
                    // Fecha_hora in the window.
                    sqlConsulta.Append(" ORDER BY PresupuestosVenta.Fecha_hora DESC,PresupuestosVenta.Serie DESC,PresupuestosVenta.Numero DESC");
            

                // ExecuteStoreQuery maps result columns to PresupuestosVenta properties by name.
                // The whole result is read into a list before it is serialized.
                var consulta = db.ExecuteStoreQuery<PresupuestosVenta>(sqlConsulta.ToString(), parametros.ToArray());
                ObjGlobal objGlo = new ObjGlobal();
                objGlo.Serializa(consulta.ToList());
                return objGlo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetWPage
        #region GetNumWPages
        /// <summary>
        ///  Obtiene el número de paginas de un filtro ya buscado con GetWPage. el tamaño de pagina viene en VariablesGlobales.TAMAÑO_PAG.
        /// </summary>
        /// <param name="sqlWhere">Para añadir una condición where al completo</param>
        /// <param name="sqlAnd">Para añadir una condición sin where al completo</param>
        /// <exception cref="Exception">Establecer fichero</exception>
        /// <returns name="GetNumWPages">Devolvería el número de paginas a devolver</returns>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            // Counts the rows that match a free-text search and turns that count into a number of
            // pages of VariablesGlobales.TAMAÑO_PAG rows. The predicate is Entity SQL for
            // ObjectQuery.Where, with it as the alias of the current row. GetWPag builds the same
            // text, and the two must stay identical for the page count to match the pages.
            string sqlWhereAux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % on both sides, so each LIKE matches it anywhere in
                    // the field. For example, searching 12 matches a Numero of 3120. The term is
                    // passed as an ObjectParameter, whereas sqlAnd goes into the predicate text.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with it., so it must begin with a PresupuestosVenta
                        // property; for example, Fk_centro = 2 becomes it.Fk_centro = 2. The
                        // search clauses are then nested so that the whole OR list is ANDed with
                        // it.
                        sqlWhereAux += "(it." + sqlAnd + " AND (";
                    }
                    //Ponemos las consultas
                    sqlWhereAux += "  it.Serie LIKE @busqueda";//Id
                    // In Entity SQL, || is OR. Numeric and key columns are cast to System.String
                    // so that LIKE can test them as text.
                    sqlWhereAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Hora LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Codigo_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Codigo_transportista LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Su_referencia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Notas_internas LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Notas_factura LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_desc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_via LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_direccion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_numero LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_piso LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_puerta LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_municipio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_cp LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_comarca LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_provincia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_pais LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_cae LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_warehouse LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_rc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_forma_pago LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_divisa LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_forma_envio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Matricula LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_transportista LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_desc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_via LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Direccion_envio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_numero LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_piso LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_puerta LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_cp LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_municipio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_comarca LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_provincia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_pais LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_warehouse LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_rc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_cae LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Tags_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_centro LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_serie LIKE @busqueda";
                    sqlWhereAux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Iban_empresa LIKE @busqueda";
                    sqlWhereAux += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Estado_asociado AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Iban LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_banco_empresa LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Iban_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centros_via_publica LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centros_direccion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_direccion_numero LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centros_puerta LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_municipio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_codigo_postal LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_provincia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_pais LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_telefono1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_telefono2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_movil LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_email1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_email2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_piso LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Fk_incoterm LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_incoterm LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_portes LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_telefono LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Persona_contacto LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Usuario_creacion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_email LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante3 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante4 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante5 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante3 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante4 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante5 LIKE @busqueda";
                    // Closes the two parentheses opened along with sqlAnd, giving (it.<sqlAnd> AND
                    // (... || ...)).
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With only sqlAnd given, the predicate is that condition alone and no
                    // parameters are passed.
                    sqlWhereAux += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input given, 1=1 keeps every row.
                    sqlWhereAux = "1=1";
                }
                int num = db.PresupuestosVentas.Where(sqlWhereAux, parametros.ToArray()).Count();

                // Ceiling division. With a page size of 20, 45 rows give 45 % 20 = 5, so 2 + 1 = 3
                // pages; 40 rows give exactly 2; 0 rows give 0 pages. A page size of zero would
                // throw DivideByZeroException.
                return num % VariablesGlobales.TAMAÑO_PAG == 0 ? num / VariablesGlobales.TAMAÑO_PAG : (num / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetWPag
        /// <summary>
        /// Selecciona una página que contiene varios elementos
        /// </summary>
        /// <param name="nPag">Página a buscar</param>
        /// <param name="sqlWhere">Para añadir una condición where al completo</param>
        /// <param name="sqlAnd">Para añadir una condición sin where al completo</param>
        /// <exception cref="Exception">Establecer fichero</exception>
        /// <returns name="GetNumWPages">Lista filtrada PresupuestosVenta</returns>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            // Returns page nPag of the same free-text search that GetWPages counts, serialized
            // into an ObjGlobal. The predicate below must stay identical to the one in GetWPages.
            string sqlWhereAux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux += "(it." + sqlAnd + " AND (";
                    }
                    //Ponemos las consultas
                    sqlWhereAux += "  it.Serie LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Hora LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Codigo_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Codigo_transportista LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Su_referencia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Notas_internas LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Notas_factura LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_desc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_via LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_direccion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_numero LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_piso LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_puerta LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_municipio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_cp LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_comarca LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_provincia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_pais LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_cae LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_warehouse LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_fiscal_rc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_forma_pago LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_divisa LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_forma_envio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Matricula LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_transportista LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_desc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_via LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Direccion_envio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_numero LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_piso LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_puerta LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_cp LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_municipio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_comarca LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_provincia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_pais LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_warehouse LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_rc LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_cae LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Tags_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_centro LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_serie LIKE @busqueda";
                    sqlWhereAux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Iban_empresa LIKE @busqueda";
                    sqlWhereAux += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  CAST( it.Estado_asociado AS System.String) LIKE @busqueda";//Id
                    sqlWhereAux += "  ||  it.Iban LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_banco_empresa LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Iban_cliente LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centros_via_publica LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centros_direccion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_direccion_numero LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centros_puerta LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_municipio LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_codigo_postal LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_provincia LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_pais LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_telefono1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_telefono2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_movil LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_email1 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_email2 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Centro_piso LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Fk_incoterm LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_incoterm LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Desc_portes LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_telefono LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Persona_contacto LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Usuario_creacion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Dir_envio_email LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante3 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante4 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Representante5 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante3 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante4 LIKE @busqueda";
                    sqlWhereAux += "  ||  it.Nombre_representante5 LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereAux += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlWhereAux = "1=1";
                }
                // Ordering by Serie and then Numero, the pair treated as unique by GetById, gives
                // Skip the same order on every call. nPag is zero-based: with a page size of 20,
                // nPag = 2 skips 40 rows and returns rows 41 to 60. A page past the last one
                // returns an empty list.
                IQueryable<PresupuestosVenta> seleccionados = db.PresupuestosVentas.Where(sqlWhereAux, parametros.ToArray()).OrderBy("it.Serie, it.Numero")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objGlo = new ObjGlobal();
                // ToList runs the query here, so the serialized list holds the loaded rows.
                objGlo.Serializa(seleccionados.ToList());
                return objGlo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #region GetObjetos Globales
        /// <summary>
        /// Obtiene un objeto por Id
        /// </summary>
        /// <param name="obj">El objeto serializado que se quiere buscar</param>
        /// <returns name="ObjGlobal">ObjetoGlobal serializado con el registro buscado</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Looks up the row by the Serie and Numero of the deserialized object and ignores its
            // other fields. If a row is found, Estado is set to true and the row is serialized
            // into the result. Any exception, including a failed DeSerializa or a null obj, is
            // reported in the returned ObjGlobal instead of being thrown.
            ObjGlobal aux = new ObjGlobal();
            try
            {
                PresupuestosVenta PresupuestosVenta = obj.DeSerializa<PresupuestosVenta>();
                // FirstOrDefault returns the first of any duplicates, whereas the SingleOrDefault
                // in Existe throws on them.
                PresupuestosVenta p = db.PresupuestosVentas.FirstOrDefault(e => e.Serie == PresupuestosVenta.Serie && e.Numero == PresupuestosVenta.Numero);

                if (p != null)
                {
                    aux.Estado = true;
                    aux.Serializa<PresupuestosVenta>(p);
                    return aux;
                }
            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                // When the inner exception has a message, it is appended after a carriage return.
                aux.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                return aux;
            }

            // Reached only when no row matched. The ObjGlobal comes back exactly as its
            // constructor left it.
            return aux;
        }
        /// <summary>
        /// Comprueba si existe un registro en PresupuestosVenta tomando el Id por parametro
        /// </summary>
        /// <param name="aux">El objetoGlobal serializado con el objeto PresupuestosVenta</param> 
        /// <exception cref="Exception">Establecer fichero</exception>
        /// <returns name="ExisteByIdGlobal">True si existe, false si no</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // There is no try here, unlike GetByIdGlobal. A failed DeSerializa, a null aux or an
            // exception from Existe, including the one for a duplicated key, reaches the caller.
            PresupuestosVenta a = aux.DeSerializa<PresupuestosVenta>();
            return Existe(a.Serie, a.Numero);
        }
        #endregion
    }
}
