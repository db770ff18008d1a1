/*
 * Reads purchase orders from the database for listing, paging, lookup by series and number, and
 * the sample-record report. GetNumRegistrosFiltrado and GetPagFiltrado send hand-built SQL through
 * the Entities context. GetWPages and GetWPag build the same Entity SQL predicate, one to count
 * pages and one to return a page. GetDatasetActaMuestras goes through a DataManager instead. Both
 * the Entities context and the DataManager are built from the VariablesServicio that the
 * constructor stores in variablesConexion, so every query depends on that connection data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Objects;
using Globales;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Repositorio del objeto PedidosCompra
    /// </summary>
    public class PedidosCompraRepository : Repository<PedidosCompra>
    {
        /// <summary>
        /// Backing field for the dataManager property; its getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached Entities context, created on first read of db and reused after that.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Recoge los datasets del acta de muestras para una serie de pedidos.
        /// </summary>
        /// <param name="listaSerieNumero"></param>
        /// <returns></returns>
        public DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            // Each order becomes a "Serie/Numero" key, for example series "A" and number 15 give
            // "A/15". The aggregated text is placed inside the IN list below, where it is compared
            // with the same concatenation built in SQL.
            string auxWhere = Globales.Funciones.GetAggregateListSql(listaSerieNumero.Select(x => String.Format("{0}/{1}", x.Serie, x.Numero)).ToList(), false, false);

            // The constant 1 fills TipoVenta0Compra1 and NULL fills Fk_empresa. The result
            // therefore has a fixed column set that marks every row as a purchase, with no company
            // key. Nombre_cliente is returned under the name Nombre_persona.
            string sql = String.Format(@"SELECT {0} AS TipoVenta0Compra1, Serie,Numero,NULL AS Fk_empresa,Codigo_persona AS Codigo_persona,Cantidad,
Nombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones
 FROM PedidosCompra WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN ({1})", (Byte)1, auxWhere);

            // Each read of dataManager builds a new DataManager from variablesConexion, so this
            // query runs on a fresh instance.
            DataSet dataset = dataManager.TornaDataSetConsulta(sql);
            // Consumers of the DataSet look for the first table under the name "ActaMuestras".
            // Renaming or reordering the result would break that lookup.
            dataset.Tables[0].TableName = "ActaMuestras";

            return dataset;
        }

        /// <summary>
        /// Devuelve el número de pedidos de compra que cumplen el filtro de búsqueda
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<object>();
                StringBuilder sql = new StringBuilder();
                // DISTINCT on Id is needed because the optional join to the order lines gives one
                // row per matching line. Without it, an order with three lines of the filtered
                // article would be counted three times.
                sql.Append("SELECT  COUNT(DISTINCT Ped_compra.Id) as cuenta FROM Ped_compra ");

                // The join is added only when an article filter is present. The article condition
                // further down must use the same test, or it would name a table that is not in the
                // FROM clause.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.Append(" INNER JOIN Ped_compra_lineas ON Ped_compra.Serie=Ped_compra_lineas.serie AND Ped_compra.numero=Ped_compra_lineas.numero ");
                }

                // "1=1" lets every optional condition below start with " AND " whether or not an
                // earlier condition was added.
                sql.Append(" WHERE 1=1");

                // The date text is parsed by SQL Server with style 103 (dd/mm/yyyy). The text
                // comes from DateTime.ToString in the current culture, so the condition depends on
                // that culture producing day-month-year order.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql.Append(" AND Ped_compra.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql.Append(" AND Ped_compra.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre is a nullable number, so it is written straight into the SQL as
                    // digits. Series, article and person go in as SqlParameters instead.
                    sql.Append(" AND Ped_compra.Fk_centro=" + filtro.Centro.ToString());
                }
                // Series is skipped when it is blank or whitespace. Article and person are skipped
                // only when null or empty, so a whitespace-only article still adds the join and
                // its condition.
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    sql.Append(" AND Ped_compra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.Append(" AND Ped_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql.Append(" AND Ped_compra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // FirstOrDefault returns 0 if the query yields no row. This count covers every
                // match and does not apply the three-month window used by GetPagFiltrado.
                return db.ExecuteStoreQuery<int>(sql.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Devuelve los pedidos de compra que cumplen el filtro de búsqueda, como máximo de los tres meses
        /// anteriores a la última fecha de la página
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the SQL Server datetime minimum, so they can be sent to the
                // database even when no narrower date is found.
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;

                // When the caller passes the date of the previous page, the window ends the day
                // before it. Each call then moves the three-month window further into the past.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // With no previous page, the window ends at the newest order date. That date
                    // is taken from orders no later than the end of FechaFin, or from all orders
                    // when FechaFin is not a date.
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));

                    // The FechaFin parse result is read here, so fechaAux only serves as the bound
                    // when FechaFin is a valid date.
                    fechaAux = Funciones.IsDate(filtro.FechaFin)
                        ? db.Ped_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.Ped_compra.Select(x => x.Fecha_hora).Max(x => x);

                    // If the maximum comes back null, for example when no order qualifies, the
                    // window ends at the current time.
                    fechaHasta = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // A window end taken from a previous page may lie after the user's end date. It is
                // clamped so the window never goes past FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                // The window start is three months before its end. The start stays at the datetime
                // minimum when going back three months would fall below it. For example, an end on
                // day D gives orders from the start of the day three months before D to the end of
                // day D.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }

                var parametros = new List<object>();
                StringBuilder sql = new StringBuilder();
                // This reads from PedidosCompra, while GetNumRegistrosFiltrado counts on
                // Ped_compra. DISTINCT removes the duplicate rows produced when the line join is
                // active.
                sql.Append("SELECT DISTINCT PedidosCompra.*  FROM  PedidosCompra ");

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.Append(" INNER JOIN Ped_compra_lineas ON PedidosCompra.Serie=Ped_compra_lineas.serie AND PedidosCompra.numero=Ped_compra_lineas.numero ");
                }

                sql.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql.Append(" AND PedidosCompra.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql.Append(" AND PedidosCompra.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    sql.Append(" AND PedidosCompra.Fk_centro=" + filtro.Centro.ToString());
                }
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    sql.Append(" AND PedidosCompra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.Append(" AND Ped_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql.Append(" AND PedidosCompra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // The page window is ANDed with the user's date range. When FechaInicio falls
                // inside the window, the result starts at FechaInicio. When the whole window lies
                // before FechaInicio, the result is empty.
                sql.Append(" AND PedidosCompra.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta).ToString()
                    + "', 103) AND PedidosCompra.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde).ToString() + "', 103)");
                // Newest first, so the last row of a page holds its oldest date. That is the
                // natural value for the caller to send back as FechaUltimaPagina.
                sql.Append(" ORDER BY PedidosCompra.Fecha_hora DESC,PedidosCompra.Serie DESC,PedidosCompra.Numero DESC");

                // ExecuteStoreQuery maps the selected columns to PedidosCompra properties by name.
                // That is why the query selects PedidosCompra.* rather than a projection.
                ObjectResult<PedidosCompra> resultado = db.ExecuteStoreQuery<PedidosCompra>(sql.ToString(), parametros.ToArray());

                var objGlobal = new ObjGlobal();
                objGlobal.Serializa(resultado.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Constructor del manager donde el repository debe de comunicarse con la variable objectContext
        /// </summary>
        /// <param name="context"></param>
        public PedidosCompraRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio from the field initializer. db and
            // dataManager read variablesConexion when they build their objects, so this must be
            // set before the first query.
            variablesConexion = aux;
        }

        /// <summary>
        /// get para instanciar la variable dataManager
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                // The assignment stores the new instance but does not reuse it. A DataManager
                // given through the setter is replaced on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        /// Connection data used to build both the Entities context and the DataManager.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// get para instanciar la variable db la cual es el ObjectContext nuestro-> context
        /// </summary>
        public new Entities db
        {
            get
            {
                // Lazy creation from CadenaConexio: later changes to variablesConexion do not
                // affect a context that already exists. This property hides the base db, so
                // queries through it do not use the context passed to the constructor.
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);

                return _db;
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Método que nos devuelve el pedido de compra:
        ///GetById(string Serie, long Numero)
        /// </summary>
        /// <param name="Serie">string Serie</param>
        /// <param name="Numero">long Numero</param>
        /// <returns>Torna un pedido de compra</returns>
        public PedidosCompra GetById(string Serie, long Numero)
        {
            // SingleOrDefault returns null when no order matches. It throws if more than one order
            // shares the same series and number.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }
        /// <summary>
        /// Busca si existe en la base de datos un objeto con esos criterios
        /// 
        /// Existe(string Serie, long Numero)
        /// </summary>
        /// <param name="Serie">string Serie</param>
        /// <param name="Numero">long Numero</param>
        /// <returns>Torna true si existe un objeto con esos criterios</returns>
        public bool Existe(string Serie, long Numero)
        {
            // Same lookup as GetById but through db. It also throws on duplicate series and number
            // rather than returning true.
            return (db.PedidosCompras.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null);
        }
        #region Metodos
        /// <summary>
        /// Metodo que nos retorna el numero de paginas de registros que cumplen el filtro
        /// 
        /// GetWPages(string sqlWhere = "", string sqlAnd = "")
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Entity SQL predicate in which "it" is the row alias. Both the text search and sqlAnd
            // are written against it.
            string strWhere = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // sqlWhere is free search text that is matched as a substring in every column
                // listed below. sqlAnd is an extra condition that narrows the search.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping in % makes LIKE match anywhere in the column. For example, "ana"
                    // becomes "%ana%".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    // sqlAnd is appended after "it.", so it must start with a property name, for
                    // example "Fk_centro = 3". The result is "(it.Fk_centro = 3 AND (", and the
                    // text search is closed with "))" further down.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + " AND (";
                    }

                    // In Entity SQL, || is OR, so a row matches when any listed column contains
                    // the text. Non-string columns are cast to System.String so LIKE can apply to
                    // them. This column list must stay identical to the one in GetWPag, or page
                    // counts will not match page contents.
                    strWhere += "  it.Serie LIKE @filtro";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Codigo_persona LIKE @filtro";
                    strWhere += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Codigo_transportista LIKE @filtro";
                    strWhere += "  ||  it.Representante1 LIKE @filtro";
                    strWhere += "  ||  it.Representante2 LIKE @filtro";
                    strWhere += "  ||  it.Su_referencia LIKE @filtro";
                    strWhere += "  ||  it.Notas_internas LIKE @filtro";
                    strWhere += "  ||  it.Notas_factura LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_desc LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_via LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_direccion LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_numero LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_piso LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_puerta LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_municipio LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_cp LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_comarca LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_provincia LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_pais LIKE @filtro";
                    strWhere += "  ||  it.Desc_forma_pago LIKE @filtro";
                    strWhere += "  ||  it.Desc_divisa LIKE @filtro";
                    strWhere += "  ||  it.Desc_forma_envio LIKE @filtro";
                    strWhere += "  ||  it.Matricula LIKE @filtro";
                    strWhere += "  ||  it.Nombre_cliente LIKE @filtro";
                    strWhere += "  ||  it.Nombre_transportista LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante1 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante2 LIKE @filtro";
                    strWhere += "  ||  it.Identificacion_cliente LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_desc LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_via LIKE @filtro";
                    strWhere += "  ||  it.Direccion_envio LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_numero LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_piso LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_puerta LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_cp LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_municipio LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_comarca LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_provincia LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_pais LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_warehouse LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_rc LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_cae LIKE @filtro";
                    strWhere += "  ||  it.Nuestro_cod_cliente LIKE @filtro";
                    strWhere += "  ||  it.Tags_cliente LIKE @filtro";
                    strWhere += "  ||  it.Desc_centro LIKE @filtro";
                    strWhere += "  ||  it.Desc_serie LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Centros_via_publica LIKE @filtro";
                    strWhere += "  ||  it.Centros_direccion LIKE @filtro";
                    strWhere += "  ||  it.Centro_direccion_numero LIKE @filtro";
                    strWhere += "  ||  it.Centros_puerta LIKE @filtro";
                    strWhere += "  ||  it.Centro_municipio LIKE @filtro";
                    strWhere += "  ||  it.Centro_codigo_postal LIKE @filtro";
                    strWhere += "  ||  it.Centro_provincia LIKE @filtro";
                    strWhere += "  ||  it.Centro_pais LIKE @filtro";
                    strWhere += "  ||  it.Centro_telefono1 LIKE @filtro";
                    strWhere += "  ||  it.Centro_telefono2 LIKE @filtro";
                    strWhere += "  ||  it.Centro_movil LIKE @filtro";
                    strWhere += "  ||  it.Centro_email1 LIKE @filtro";
                    strWhere += "  ||  it.Centro_email2 LIKE @filtro";
                    strWhere += "  ||  it.Centro_piso LIKE @filtro";
                    strWhere += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Estado_asociado AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Codigo_persona_destino LIKE @filtro";
                    strWhere += "  ||  CAST( it.Tipo_precio AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Codigo_direccion_destino AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.NombrePersonaDestino LIKE @filtro";
                    strWhere += "  ||  it.DescDirDestino LIKE @filtro";
                    strWhere += "  ||  it.ViaPublicaDestino LIKE @filtro";
                    strWhere += "  ||  it.DireccionDestino LIKE @filtro";
                    strWhere += "  ||  it.NumeroDestino LIKE @filtro";
                    strWhere += "  ||  it.PisoDestino LIKE @filtro";
                    strWhere += "  ||  it.PuertaDestino LIKE @filtro";
                    strWhere += "  ||  it.MunicipioDestino LIKE @filtro";
                    strWhere += "  ||  it.CPDestino LIKE @filtro";
                    strWhere += "  ||  it.ComarcaDestino LIKE @filtro";
                    strWhere += "  ||  it.PaisDestino LIKE @filtro";
                    strWhere += "  ||  it.CaeDestino LIKE @filtro";
                    strWhere += "  ||  it.desc_portes LIKE @filtro";
                    strWhere += "  ||  it.Desc_incoterm_extension LIKE @filtro";
                    strWhere += "  ||  it.Fk_incoterm LIKE @filtro";
                    strWhere += "  ||  it.Desc_incoterm LIKE @filtro";
                    strWhere += "  ||  it.Persona_telefono_particular LIKE @filtro";
                    strWhere += "  ||  it.Persona_telefono_trabajo LIKE @filtro";
                    strWhere += "  ||  it.Persona_movil LIKE @filtro";
                    strWhere += "  ||  it.Fax LIKE @filtro";
                    strWhere += "  ||  it.Persona_email1 LIKE @filtro";
                    strWhere += "  ||  it.Persona_email2 LIKE @filtro";
                    strWhere += "  ||  it.Acta_m_observaciones LIKE @filtro";
                    strWhere += "  ||  it.Acta_m_rep_vendedor LIKE @filtro";
                    strWhere += "  ||  it.Acta_m_rep_comprador LIKE @filtro";
                    strWhere += "  ||  it.Conductor_nombre LIKE @filtro";
                    strWhere += "  ||  it.Conductor_dni LIKE @filtro";
                    strWhere += "  ||  it.Tipo_precio_descripcion LIKE @filtro";
                    strWhere += "  ||  it.Persona_contacto LIKE @filtro";
                    strWhere += "  ||  it.Usuario_creacion LIKE @filtro";
                    strWhere += "  ||  it.Usuario_modificacion LIKE @filtro";
                    strWhere += "  ||  it.Numero_EMCS LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Representante3 LIKE @filtro";
                    strWhere += "  ||  it.Representante4 LIKE @filtro";
                    strWhere += "  ||  it.Representante5 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante3 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante4 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante5 LIKE @filtro";

                    // Closes the two parentheses opened together with sqlAnd. Without sqlAnd, none
                    // were opened.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }
                }
                else
                {
                    // With no search text, the predicate is sqlAnd alone in parentheses, or "1=1",
                    // which matches every order.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // An empty predicate string cannot be passed to Where, so "1=1" stands in
                        // for "no filter".
                        strWhere = "1=1";
                    }
                }

                // The search parameter list is empty when no search text was given, which matches
                // a predicate that has no @filtro.
                int nRegistros = db.PedidosCompras.Where(strWhere, parametros.ToArray()).Count();

                // Ceiling division by the page size. For example, with a page size of 20: 40
                // records give 2 pages, 41 give 3, and 0 give 0.
                return (nRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? nRegistros / VariablesGlobales.TAMAÑO_PAG : nRegistros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Metodo que nos retorna una pagina de pedidos de compra que cumplen el filtro
        /// GetWPag(int nPag, string sqlWhere = "", string sqlAnd = "")
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // Builds exactly the same predicate as GetWPages, so the page count from there
                // matches the pages returned here.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + " AND (";
                    }

                    strWhere += "  it.Serie LIKE @filtro";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Codigo_persona LIKE @filtro";
                    strWhere += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Codigo_transportista LIKE @filtro";
                    strWhere += "  ||  it.Representante1 LIKE @filtro";
                    strWhere += "  ||  it.Representante2 LIKE @filtro";
                    strWhere += "  ||  it.Su_referencia LIKE @filtro";
                    strWhere += "  ||  it.Notas_internas LIKE @filtro";
                    strWhere += "  ||  it.Notas_factura LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_desc LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_via LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_direccion LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_numero LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_piso LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_puerta LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_municipio LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_cp LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_comarca LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_provincia LIKE @filtro";
                    strWhere += "  ||  it.Dir_fiscal_pais LIKE @filtro";
                    strWhere += "  ||  it.Desc_forma_pago LIKE @filtro";
                    strWhere += "  ||  it.Desc_divisa LIKE @filtro";
                    strWhere += "  ||  it.Desc_forma_envio LIKE @filtro";
                    strWhere += "  ||  it.Matricula LIKE @filtro";
                    strWhere += "  ||  it.Nombre_cliente LIKE @filtro";
                    strWhere += "  ||  it.Nombre_transportista LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante1 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante2 LIKE @filtro";
                    strWhere += "  ||  it.Identificacion_cliente LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_desc LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_via LIKE @filtro";
                    strWhere += "  ||  it.Direccion_envio LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_numero LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_piso LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_puerta LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_cp LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_municipio LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_comarca LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_provincia LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_pais LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_warehouse LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_rc LIKE @filtro";
                    strWhere += "  ||  it.Dir_envio_cae LIKE @filtro";
                    strWhere += "  ||  it.Nuestro_cod_cliente LIKE @filtro";
                    strWhere += "  ||  it.Tags_cliente LIKE @filtro";
                    strWhere += "  ||  it.Desc_centro LIKE @filtro";
                    strWhere += "  ||  it.Desc_serie LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Centros_via_publica LIKE @filtro";
                    strWhere += "  ||  it.Centros_direccion LIKE @filtro";
                    strWhere += "  ||  it.Centro_direccion_numero LIKE @filtro";
                    strWhere += "  ||  it.Centros_puerta LIKE @filtro";
                    strWhere += "  ||  it.Centro_municipio LIKE @filtro";
                    strWhere += "  ||  it.Centro_codigo_postal LIKE @filtro";
                    strWhere += "  ||  it.Centro_provincia LIKE @filtro";
                    strWhere += "  ||  it.Centro_pais LIKE @filtro";
                    strWhere += "  ||  it.Centro_telefono1 LIKE @filtro";
                    strWhere += "  ||  it.Centro_telefono2 LIKE @filtro";
                    strWhere += "  ||  it.Centro_movil LIKE @filtro";
                    strWhere += "  ||  it.Centro_email1 LIKE @filtro";
                    strWhere += "  ||  it.Centro_email2 LIKE @filtro";
                    strWhere += "  ||  it.Centro_piso LIKE @filtro";
                    strWhere += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Estado_asociado AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Codigo_persona_destino LIKE @filtro";
                    strWhere += "  ||  CAST( it.Tipo_precio AS System.String) LIKE @filtro";
                    strWhere += "  ||  CAST( it.Codigo_direccion_destino AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.NombrePersonaDestino LIKE @filtro";
                    strWhere += "  ||  it.DescDirDestino LIKE @filtro";
                    strWhere += "  ||  it.ViaPublicaDestino LIKE @filtro";
                    strWhere += "  ||  it.DireccionDestino LIKE @filtro";
                    strWhere += "  ||  it.NumeroDestino LIKE @filtro";
                    strWhere += "  ||  it.PisoDestino LIKE @filtro";
                    strWhere += "  ||  it.PuertaDestino LIKE @filtro";
                    strWhere += "  ||  it.MunicipioDestino LIKE @filtro";
                    strWhere += "  ||  it.CPDestino LIKE @filtro";
                    strWhere += "  ||  it.ComarcaDestino LIKE @filtro";
                    strWhere += "  ||  it.PaisDestino LIKE @filtro";
                    strWhere += "  ||  it.CaeDestino LIKE @filtro";
                    strWhere += "  ||  it.desc_portes LIKE @filtro";
                    strWhere += "  ||  it.Desc_incoterm_extension LIKE @filtro";
                    strWhere += "  ||  it.Fk_incoterm LIKE @filtro";
                    strWhere += "  ||  it.Desc_incoterm LIKE @filtro";
                    strWhere += "  ||  it.Persona_telefono_particular LIKE @filtro";
                    strWhere += "  ||  it.Persona_telefono_trabajo LIKE @filtro";
                    strWhere += "  ||  it.Persona_movil LIKE @filtro";
                    strWhere += "  ||  it.Fax LIKE @filtro";
                    strWhere += "  ||  it.Persona_email1 LIKE @filtro";
                    strWhere += "  ||  it.Persona_email2 LIKE @filtro";
                    strWhere += "  ||  it.Acta_m_observaciones LIKE @filtro";
                    strWhere += "  ||  it.Acta_m_rep_vendedor LIKE @filtro";
                    strWhere += "  ||  it.Acta_m_rep_comprador LIKE @filtro";
                    strWhere += "  ||  it.Conductor_nombre LIKE @filtro";
                    strWhere += "  ||  it.Conductor_dni LIKE @filtro";
                    strWhere += "  ||  it.Tipo_precio_descripcion LIKE @filtro";
                    strWhere += "  ||  it.Persona_contacto LIKE @filtro";
                    strWhere += "  ||  it.Usuario_creacion LIKE @filtro";
                    strWhere += "  ||  it.Usuario_modificacion LIKE @filtro";
                    strWhere += "  ||  it.Numero_EMCS LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Representante3 LIKE @filtro";
                    strWhere += "  ||  it.Representante4 LIKE @filtro";
                    strWhere += "  ||  it.Representante5 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante3 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante4 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_representante5 LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strWhere = "1=1";
                    }
                }


                // nPag is zero-based: with a page size of 20, nPag 0 returns rows 1–20 and nPag 2
                // skips 40 rows. Ordering by series and number gives a stable order across
                // requests, so pages do not overlap.
                IQueryable<PedidosCompra> objPag = db.PedidosCompras.Where(strWhere, parametros.ToArray()).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                var objGlobal = new ObjGlobal();
                objGlobal.Serializa(objPag.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Metodo que nos retorna si exite o no exite
        /// 
        /// ExisteByIdGlobal(ObjGlobal aux)
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The incoming object is read as a purchase order. Only its Serie and Numero are used.
            var PedidosCompra = aux.DeSerializa<PedidosCompra>();

            // Inherits Existe's behaviour: false when no order matches, and an exception when the
            // pair is duplicated.
            return Existe(PedidosCompra.Serie, PedidosCompra.Numero);
        }
        /// <summary>
        /// Metodo que nos retorna los datos segun la identidad
        /// 
        /// GetByIdGlobal(ObjGlobal obj)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var objGlobal = new ObjGlobal();
            try
            {
                var PedidosCompra = obj.DeSerializa<PedidosCompra>();

                // FirstOrDefault returns the first match, so unlike Existe and GetById, duplicate
                // keys do not throw here.
                var objPag = db.PedidosCompras.FirstOrDefault(e => e.Serie == PedidosCompra.Serie && e.Numero == PedidosCompra.Numero);

                // When nothing matches, the method falls through and returns the empty ObjGlobal
                // created at the start. Estado is not set on that path.
                if (objPag != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(objPag);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. They are reported through Estado, Mensaje and the
                // attached exception, so callers must check Estado.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return, because
                // data-access errors often carry their detail there.
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);

                return objGlobal;
            }

            // Reached only when no order matched: the ObjGlobal carries no serialized order.
            return objGlobal;
        }
        #endregion


    }
}
