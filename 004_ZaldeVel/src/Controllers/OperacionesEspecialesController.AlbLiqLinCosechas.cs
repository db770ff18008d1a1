/*
 * Serves four HTTP endpoints that read harvest lines and campaign figures from SQL Server through
 * Dapper. Three POST actions take a CosechasCondicion from the request body. Each starts from a
 * fixed SELECT, adds one AND clause for each filter that is set, and runs the final text on the
 * shared dapperConn with a 120-second timeout. The rows are returned as a list. The GET action
 * reads one campaign's totals and its per-country rows and packs both into a
 * DarpaExcelResponseDto. Each action catches any exception and returns a Problem response whose
 * text starts with the action's name.
 */
using BelteFen;
using Globales;
using ZaldeVel.Data;
using ZaldeVel.Model;
using AppFunciones;
using AutoMapper;
using Dapper;
using Firma;
using FirmaXadesNetCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using UG.Licencias;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// OBTENER COSECHAS SEGUN FILTROS
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        [HttpPost("GET_V_ALB_LIQ_LIN_BY_FILTROS")]
        [ProducesResponseType(typeof(List<DTO_AlbLiqLinCosecha>), 200)]
        public async Task<ActionResult<List<DTO_AlbLiqLinCosecha>>> GET_V_ALB_LIQ_LIN_BY_FILTROS([FromBody] CosechasCondicion cond)
        {
            // Everything, including building the SQL, sits inside the try, so a failure at any
            // step becomes the Problem response below rather than an unhandled exception.
            try
            {
                // A missing end date becomes DateTime.MaxValue, so the table function always
                // receives a bound.
                DateTime FechaFin = cond.FechaFin == null ? DateTime.MaxValue : (DateTime)cond.FechaFin;
                // Moves the end date to the last whole second of its day, so a value at 10:30
                // still includes lines from later that day. For MaxValue, Date drops the time and
                // adding 23:59:59 gives 23:59:59 on the last day of year 9999. That stays inside
                // the DateTime range, so no overflow occurs.
                FechaFin = FechaFin.Date.Add(new TimeSpan(23, 59, 59));
                // Only the day part is sent to fn_Get_V_AlbLiqLin, as an eight-digit quoted
                // literal. When no end date is given, this is the last day of year 9999.
                var fechaFinText = FechaFin.ToString("yyyyMMdd");

                // The two booleans are rendered as 1 or 0 arguments of the function. The "1=0 OR
                // (1=1" opening leaves a parenthesis open that is closed after every filter.
                // Because of it, each filter can begin with AND, and the row set depends only on
                // the grouped conditions.
                string sql = $"SELECT * FROM fn_Get_V_AlbLiqLin('{fechaFinText}',{(cond.SinCopageasociado ? "1" : "0")},{(cond.SoloEnEstoc ? "1" : "0")}) as V_AlbLiqLin WHERE 1=0 OR (1=1";

                //ESTADO
                sql += " AND V_AlbLiqLin.Estado<>1";

                //SERIE
                if (cond.ListSeries != null && cond.ListSeries.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Serie IN " + Funciones.GetAggregateListSql(cond.ListSeries, true, false);

                //SECCION
                if (cond.ListSecciones != null && cond.ListSecciones.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Fk_seccion IN " + Funciones.GetAggregateListSql(cond.ListSecciones, true);

                //CAMPAÑA
                if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Fk_campaña IN " + Funciones.GetAggregateListSql(cond.ListCampañas, true);

                //CENTRO
                if (cond.Centro != null)
                    sql = sql + " AND V_AlbLiqLin.Fk_centro = " + cond.Centro;

                //CENTRO ALMACEN
                if (cond.CentroDelAlmacen != null)
                    sql = sql + " AND EXISTS (SELECT 1 FROM Almacenes AL WITH(NOLOCK) WHERE AL.Codigo = V_AlbLiqLin.Almacen AND AL.Fk_centro = " + cond.CentroDelAlmacen + ")";

                //NUMERO
                if (cond.NumeroDesde > 0)
                    sql = sql + " AND V_AlbLiqLin.Numero>=" + cond.NumeroDesde;
                // The lower and upper number bounds are applied independently, and a value of zero
                // or less skips that side. If NumeroDesde is greater than NumeroHasta, no row can
                // match.
                if (cond.NumeroHasta > 0)
                    sql = sql + " AND V_AlbLiqLin.Numero<=" + cond.NumeroHasta;

                //TIPO_LIQ
                if (cond.TipoLiquidacion != null)
                    sql = sql + " AND V_AlbLiqLin.Tipo_liq=" + cond.TipoLiquidacion;

                //ALMACEN
                if (cond.ListAlmacenes != null && cond.ListAlmacenes.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Almacen IN " + Funciones.GetAggregateListSql(cond.ListAlmacenes, true, false);

                //CODIGOS DO
                if (cond.ListDo != null && cond.ListDo.Count > 0)
                {
                    // The three DO columns are ORed inside one parenthesis, so a line matches when
                    // any of them is in the list. The group counts as a single AND condition
                    // against the other filters.
                    sql = sql + " AND (V_AlbLiqLin.Do_1 IN " + Funciones.GetAggregateListSql(cond.ListDo, true);
                    sql = sql + " OR V_AlbLiqLin.Do_2 IN " + Funciones.GetAggregateListSql(cond.ListDo, true);
                    sql = sql + " OR V_AlbLiqLin.Do_3 IN " + Funciones.GetAggregateListSql(cond.ListDo, true) + ")";
                }

                //CODIGOS CLIENTES
                if (cond.ListClientes != null && cond.ListClientes.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Persona IN " + Funciones.GetAggregateListSql(cond.ListClientes, true, false);

                //CODIGOS DE ARTICULOS
                if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Articulo IN " + Funciones.GetAggregateListSql(cond.ListArticulos, true, false);

                //CODIGOS DE FINCAS                
                if (cond.ListFincas != null && cond.ListFincas.Count > 0)
                {
                    // The list text is built once and reused for all four Finca columns. A line
                    // matches if any one of its four fincas is in the list.
                    string aux = Funciones.GetAggregateListSql(cond.ListFincas, true);
                    sql = sql + $" AND (V_AlbLiqLin.Finca IN {aux}";
                    sql = sql + $" OR V_AlbLiqLin.Finca2 IN {aux}";
                    sql = sql + $" OR V_AlbLiqLin.Finca3 IN {aux}";
                    sql = sql + $" OR V_AlbLiqLin.Finca4 IN {aux})";
                }

                //FECHA INCIO                     
                if (cond.FechaInicio != null)
                    sql = sql + " AND V_AlbLiqLin.Fecha>=" + Funciones.DTSqlServerHoraMin((DateTime)cond.FechaInicio);

                //FECHA FIN                
                if (cond.FechaFin != null)
                    sql = sql + " AND V_AlbLiqLin.Fecha<=" + Funciones.DTSqlServerHoraMax(FechaFin);

                //LIQUIDADOS
                if (cond.OpcionLiquidados == OpcionLiquidadosEnum.Liquidados)
                    sql = sql + " AND (V_AlbLiqLin.Estado_liq_def=1 OR V_AlbLiqLin.Estado_liq_def=2)";
                // Only Liquidados and NoLiquidados add a clause, so any other option leaves the
                // state of Estado_liq_def unfiltered. Liquidados accepts states 1 and 2, and
                // NoLiquidados accepts only 0.
                if (cond.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidados)
                    sql = sql + " AND (V_AlbLiqLin.Estado_liq_def=0)";

                //CODIGOS DE COSECHAS
                if (cond.ListaIds != null && cond.ListaIds.Count > 0)
                    sql = sql + " AND V_AlbLiqLin.Id IN " + Funciones.GetAggregateListSql(cond.ListaIds, true);

                // Closes the parenthesis opened after "1=0 OR" in the initial query. Without it,
                // every request fails with a syntax error.
                sql = sql + ")";

                // Dapper maps result columns to DTO_AlbLiqLinCosecha properties by name. The
                // 120-second timeout allows for the table function over large ranges.
                var datos = await dapperConn.QueryAsync<DTO_AlbLiqLinCosecha>(sql, commandTimeout: 120);

                // ToList materializes the rows before they are serialized into the 200 response.
                return Ok(datos.ToList());
            }
            catch (Exception ex)
            {
                // Any exception, including SQL errors and timeouts, is returned as a Problem
                // response carrying only the exception message. ASP.NET Core gives that response
                // status 500 by default.
                return Problem("Error GET_V_ALB_LIQ_LIN_BY_FILTROS: " + ex.Message);
            }
        }

        /// <summary>
        /// OBTENER COSECHAS REDUCIDAS PARA COPAGES CON COOPERATIVA PADRE
        /// Solo campos necesarios
        /// Incluye Volante_otros para detectar volantes de otra cooperativa
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        [HttpPost("GET_LOTES_COSECHA_PARA_COPAGES")]
        [ProducesResponseType(typeof(List<DTO_AlbLiqLinCosecha>), 200)]
        public async Task<ActionResult<List<DTO_AlbLiqLinCosecha>>> GET_LOTES_COSECHA_PARA_COPAGES([FromBody] CosechasCondicion cond)
        {
            // The query joins the line view with its header (Alb_liq), a per-line sum of the
            // partition rows, copage links and lot stock. In the partition sum, Codigos_persona
            // and Nombres_persona are bracketed values joined with commas, for example
            // "[12],[40]". The stock row is matched by a key built as
            // centro-articulo-almacen-lote. Filtering for lines without a copage uses the LEFT
            // JOIN on Copages_lineas with IS NULL, and SoloEnEstoc keeps only lots whose stock
            // quantity is above zero.
            try
            {
                DateTime FechaFin = cond.FechaFin == null ? DateTime.MaxValue : (DateTime)cond.FechaFin;
                // The same end-of-day rule as in GET_V_ALB_LIQ_LIN_BY_FILTROS applies here. Unlike
                // that action, the end bound is always written into the WHERE clause, so a missing
                // end date turns into the year-9999 limit. Later filters are appended directly
                // with a leading space and AND, because this WHERE has no open parenthesis to
                // close.
                FechaFin = FechaFin.Date.Add(new TimeSpan(23, 59, 59));

                // Query optimizada con campos necesarios + Volante_eco/Volante_otros + LEFT JOINs para excluir ya copageados
                string sql = $@"SELECT A.Fecha, A.Serie, A.Desc_serie, A.Numero, A.Tipo_liq, A.Linea, A.Cantidad_bruta, A.Cantidad_neta, A.Precio, A.Almacen, A.Desc_almacen, A.Lote, A.Desc_Do1, A.Desc_Do2, A.Desc_Do3, A.Fk_seccion, A.Desc_seccion, A.Fk_campaña, A.Desc_campaña, A.Fk_centro, A.Desc_centro
                    , SU.Codigos_persona, SU.Nombres_persona, A.Rvc_estado, A.Articulo, A.Desc_articulo, ESTOC.Cantidad as Cantidad_estoc, A.Observaciones, A.Id, CAB.Volante_eco, CAB.Volante_otros
                    FROM V_AlbLiqLin A WITH(NOLOCK)
                    LEFT OUTER JOIN Alb_liq CAB WITH(NOLOCK) ON A.Serie=CAB.Serie AND A.Numero=CAB.Numero
                    LEFT OUTER JOIN (SELECT Serie, Numero, Linea, SUM(Cantidad_bruta) AS Cantidad_bruta, SUM(Cantidad_neta) AS Cantidad_neta, SUM(Cantidad_bruta_corregida) AS Cantidad_bruta_corregida, SUM(Cantidad_neta_corregida) AS Cantidad_neta_corregida,
                        SUM(C_neta_corregida_kilos) AS C_neta_corregida_kilos, SUM(C_neta_corregida_litros) AS C_neta_corregida_litros
                        , STRING_AGG('[' + CAST(Persona as nvarchar) + ']', ',') as Codigos_persona
                        , STRING_AGG('[' + CAST(Nombrecompleto as nvarchar) + ']', ',') as Nombres_persona
                    FROM V_AlbLiqLinPart results
                    GROUP BY serie, numero, linea) AS SU ON A.Serie=SU.Serie AND A.Numero=SU.Numero AND A.Linea=SU.Linea
                    LEFT OUTER JOIN Copages_lineas WITH(NOLOCK) ON A.id=Copages_lineas.Fk_alb_liq_lin
                    LEFT OUTER JOIN V_Estoc_Lote ESTOC ON CAST(A.Fk_centro as nvarchar(20)) + '-' + A.Articulo + '-' + A.Almacen + '-' + A.Lote=ESTOC.Id
                    WHERE A.Estado<>1 AND CONVERT(date, A.Fecha,103)<={Funciones.DTSqlServerHoraMax(FechaFin)}
                    {(cond.SinCopageasociado ? " AND Copages_lineas.Fk_alb_liq_lin IS NULL" : "")}
                    {(cond.SoloEnEstoc ? " AND ESTOC.Cantidad>0" : "")}
";

                //SERIE
                if (cond.ListSeries != null && cond.ListSeries.Count > 0)
                    sql = sql + " AND A.Serie IN " + Funciones.GetAggregateListSql(cond.ListSeries, true, false);

                //CENTRO
                if (cond.Centro != null)
                    sql = sql + $" AND A.Fk_centro = {cond.Centro}";

                //CENTRO DEL ALMACEN: filtrar por almacenes cuya tabla Almacenes tiene este centro
                if (cond.CentroDelAlmacen != null)
                    sql = sql + $" AND EXISTS (SELECT 1 FROM Almacenes AL WITH(NOLOCK) WHERE AL.Codigo = A.Almacen AND AL.Fk_centro = {cond.CentroDelAlmacen})";

                //CENTRO
                if (cond.ListCentros != null && cond.ListCentros.Count > 0)
                    sql = sql + " AND A.Fk_centro IN " + Funciones.GetAggregateListSql(cond.ListCentros, true);

                //SECCION
                if (cond.ListSecciones != null && cond.ListSecciones.Count > 0)
                    sql = sql + " AND A.Fk_seccion IN " + Funciones.GetAggregateListSql(cond.ListSecciones, true);

                //CAMPAÑA
                if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                    sql = sql + " AND A.Fk_campaña IN " + Funciones.GetAggregateListSql(cond.ListCampañas, true);

                //NUMERO
                if (cond.NumeroDesde > 0)
                    sql = sql + " AND A.Numero>=" + cond.NumeroDesde;
                // The number range works as in the first action: each side is applied only when
                // positive, and a reversed range returns nothing.
                if (cond.NumeroHasta > 0)
                    sql = sql + " AND A.Numero<=" + cond.NumeroHasta;

                //TIPO_LIQ
                if (cond.TipoLiquidacion != null)
                    sql = sql + " AND A.Tipo_liq=" + cond.TipoLiquidacion;

                //ALMACEN
                if (cond.ListAlmacenes != null && cond.ListAlmacenes.Count > 0)
                    sql = sql + " AND A.Almacen IN " + Funciones.GetAggregateListSql(cond.ListAlmacenes, true, false);

                //CODIGOS DO
                if (cond.ListDo != null && cond.ListDo.Count > 0)
                {
                    // The DO list text is computed once and placed in a single parenthesized OR. A
                    // line passes if any of Do_1, Do_2 or Do_3 is in the list.
                    string doLista = Funciones.GetAggregateListSql(cond.ListDo, true);
                    sql = sql + $" AND (A.Do_1 IN {doLista} OR A.Do_2 IN {doLista} OR A.Do_3 IN {doLista})";
                }

                //CODIGOS DE ARTICULOS
                if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
                    sql = sql + " AND A.Articulo IN " + Funciones.GetAggregateListSql(cond.ListArticulos, true, false);

                //CODIGOS DE FINCAS                
                if (cond.ListFincas != null && cond.ListFincas.Count > 0)
                {
                    // A line passes when any of its four finca columns is in the list. The
                    // parenthesis opened here is closed at the end of the Finca4 clause.
                    string aux = Funciones.GetAggregateListSql(cond.ListFincas, true);
                    sql = sql + $" AND (A.Finca IN {aux}";
                    sql = sql + $" OR A.Finca2 IN {aux}";
                    sql = sql + $" OR A.Finca3 IN {aux}";
                    sql = sql + $" OR A.Finca4 IN {aux})";
                }

                //FECHA INCIO                     
                if (cond.FechaInicio != null)
                    sql = sql + " AND A.Fecha>=" + Funciones.DTSqlServerHoraMin((DateTime)cond.FechaInicio);

                //EJECUTAR CONSULTA CON DAPPER
                var datos = await dapperConn.QueryAsync<DTO_AlbLiqLinCosecha>(sql, commandTimeout: 120);

                // The rows come back with the reduced column set of the SELECT.
                // DTO_AlbLiqLinCosecha properties with no matching column keep their default
                // values.
                return Ok(datos.ToList());
            }
            catch (Exception ex)
            {
                // Errors are reported like in the other actions, with this action's name as the
                // prefix.
                return Problem("Error GET_LOTES_COSECHA_PARA_COPAGES: " + ex.Message);
            }
        }

        /// <summary>
        /// OBTENER COSECHAS PARA PLANTILLA DCO CON TOTALES
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        [HttpPost("GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION")]
        [ProducesResponseType(typeof(List<DTO_AlbLiqLinTotalCosecha>), 200)]
        public async Task<ActionResult<List<DTO_AlbLiqLinTotalCosecha>>> GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION([FromBody] CosechasCondicion cond)
        {
            // This action works on the V_AlbLiqLinTotal view and adds the liquidation-state
            // columns from V_AlbLiqEstadosLiquidaciones, which the state filter further down
            // relies on.
            try
            {
                // The missing-date default feeds only the optional end-date clause, which is added
                // when the request has a real FechaFin.
                DateTime FechaFin = cond.FechaFin == null ? DateTime.MaxValue : (DateTime)cond.FechaFin;
                // As in the other actions, the end date is moved to 23:59:59 of its day before it
                // is formatted for the clause.
                FechaFin = FechaFin.Date.Add(new TimeSpan(23, 59, 59));

                // Cantidad_estoc is always 0 and Fk_alb_liq_lin is always NULL, so every row
                // carries those columns without any stock or line join. The EST join matches on
                // Serie and Numero and supplies the state fields. "WHERE 1=1" lets every optional
                // filter start with AND.
                string sql = $"SELECT V_AlbLiqLinTotal.*, EST.Estado_liq_def, CAST(0 as decimal) as Cantidad_estoc, CAST(NULL as uniqueidentifier) AS Fk_alb_liq_lin\r\n" +
                    $"                    FROM V_AlbLiqLinTotal\r\n" +
                    $"                    LEFT OUTER JOIN V_AlbLiqEstadosLiquidaciones EST WITH(NOLOCK) ON EST.Serie=V_AlbLiqLinTotal.Serie AND EST.Numero=V_AlbLiqLinTotal.Numero\r\n" +
                    $"                    WHERE 1=1 AND V_AlbLiqLinTotal.Estado<>1";

                //SERIE
                if (cond.ListSeries != null && cond.ListSeries.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Serie IN " + Funciones.GetAggregateListSql(cond.ListSeries, true, false);

                //SECCION
                if (cond.ListSecciones != null && cond.ListSecciones.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Fk_seccion IN " + Funciones.GetAggregateListSql(cond.ListSecciones, true);

                //CENTRO
                if (cond.ListCentros != null && cond.ListCentros.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Fk_centro IN " + Funciones.GetAggregateListSql(cond.ListCentros, true);

                //CAMPAÑA
                if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Fk_campana IN " + Funciones.GetAggregateListSql(cond.ListCampañas, true);

                //EMPRESA
                if (cond.ListEmpresas != null && cond.ListEmpresas.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Fk_empresa IN " + Funciones.GetAggregateListSql(cond.ListEmpresas, true);

                //NUMERO
                if (cond.NumeroDesde > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Numero>=" + cond.NumeroDesde;
                // The upper number bound is independent of the lower one, and zero or a negative
                // value means no upper limit.
                if (cond.NumeroHasta > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Numero<=" + cond.NumeroHasta;

                //TIPO_LIQ
                if (cond.TipoLiquidacion != null)
                    sql = sql + " AND V_AlbLiqLinTotal.Tipo_liq=" + cond.TipoLiquidacion;

                //ALMACEN
                if (cond.ListAlmacenes != null && cond.ListAlmacenes.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Almacen IN " + Funciones.GetAggregateListSql(cond.ListAlmacenes, true, false);

                //CODIGO TRANSPORTISTA (portador)
                if (!string.IsNullOrWhiteSpace(cond.Codigo_transportista))
                    sql = sql + " AND V_AlbLiqLinTotal.Portador_codigo=@CodigoTransportista";

                //CODIGOS DO
                if (cond.ListDo != null && cond.ListDo.Count > 0)
                {
                    // The DO list is built once and reused for the three DO columns in one ORed
                    // group.
                    string doLista = Funciones.GetAggregateListSql(cond.ListDo, true);
                    sql = sql + " AND (V_AlbLiqLinTotal.Do_1 IN " + doLista;
                    sql = sql + " OR V_AlbLiqLinTotal.Do_2 IN " + doLista;
                    sql = sql + " OR V_AlbLiqLinTotal.Do_3 IN " + doLista + ")";
                }

                //CODIGOS CLIENTES
                if (cond.ListClientes != null && cond.ListClientes.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Persona IN " + Funciones.GetAggregateListSql(cond.ListClientes, true, false);

                //CODIGOS DE ARTICULOS
                if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
                    sql = sql + " AND V_AlbLiqLinTotal.Articulo IN " + Funciones.GetAggregateListSql(cond.ListArticulos, true, false);

                //CODIGOS DE FINCAS
                if (cond.ListFincas != null && cond.ListFincas.Count > 0)
                {
                    // The finca filter checks the Alb_liq_lin row that the total line points to
                    // through Id_alb_liq_lin. That row passes if any of its four finca columns is
                    // in the list.
                    string aux = Funciones.GetAggregateListSql(cond.ListFincas, true);
                    sql = sql + $" AND EXISTS (SELECT 1 FROM Alb_liq_lin LIN WITH(NOLOCK) WHERE LIN.Id = V_AlbLiqLinTotal.Id_alb_liq_lin " +
                        $"AND (LIN.Finca IN {aux} OR LIN.Finca2 IN {aux} OR LIN.Finca3 IN {aux} OR LIN.Finca4 IN {aux}))";
                }

                //FECHA INCIO
                if (cond.FechaInicio != null)
                    sql = sql + " AND V_AlbLiqLinTotal.Fecha>=" + Funciones.DTSqlServerHoraMin((DateTime)cond.FechaInicio);

                //FECHA FIN
                if (cond.FechaFin != null)
                    sql = sql + " AND V_AlbLiqLinTotal.Fecha<=" + Funciones.DTSqlServerHoraMax(FechaFin);

                //LIQUIDADOS Y CLASE LIQUIDACION
                if (cond.OpcionLiquidados != OpcionLiquidadosEnum.Todos)
                {
                    // The state column defaults to Estado_liq_def. Clase_liquidacion picks a
                    // different column: 1 for provisional, 5 for Estado_liq_trans and 4 for
                    // Estado_valor_campaña. Any other value, or null, keeps the default.
                    string campoEstado = "Estado_liq_def";
                    if (cond.Clase_liquidacion != null)
                    {
                        switch (cond.Clase_liquidacion)
                        {
                            case 1:
                                campoEstado = "Estado_liq_prov";
                                break;
                            case 2:
                                campoEstado = "Estado_liq_def";
                                break;
                            case 5:
                                campoEstado = "Estado_liq_trans";
                                break;
                            case 4:
                                campoEstado = "Estado_valor_campaña";
                                break;
                        }
                    }

                    // Liquidados accepts states 1 or 2 of the chosen column. For example,
                    // Clase_liquidacion 5 yields "AND (EST.Estado_liq_trans=1 OR
                    // EST.Estado_liq_trans=2)". The column name comes only from the fixed literals
                    // in the switch above.
                    if (cond.OpcionLiquidados == OpcionLiquidadosEnum.Liquidados)
                        sql = sql + $" AND (EST.{campoEstado}=1 OR EST.{campoEstado}=2)";
                    // NoLiquidados keeps only rows whose chosen state column is 0. With the
                    // default column this becomes "AND (EST.Estado_liq_def=0)".
                    if (cond.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidados)
                        sql = sql + " AND (EST." + campoEstado + "=0)";
                }

                // The anonymous object supplies the value for @CodigoTransportista, which the
                // query references only when a non-blank carrier code was sent.
                var datos = await dapperConn.QueryAsync<DTO_AlbLiqLinTotalCosecha>(sql, new { CodigoTransportista = cond.Codigo_transportista }, commandTimeout: 120);

                // The aggregated rows are returned with the constant stock and line columns set in
                // the SELECT.
                return Ok(datos.ToList());
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout after 120 seconds, becomes a Problem response
                // prefixed with this action's name.
                return Problem("Error GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION: " + ex.Message);
            }
        }

        /// <summary>
        /// OBTENER TODOS LOS DATOS PARA GENERAR EXCEL DARPA
        /// </summary>
        /// <param name="campanya"></param>
        /// <returns></returns>
        [HttpGet("GetDatosDarpaExcel/{campanya}")]
        public async Task<ActionResult<DarpaExcelResponseDto>> GetDatosDarpaExcel(int campanya)
        {
            // The campaign comes from the route as an int, so model binding rejects a non-numeric
            // segment before this code runs.
            try
            {
                // 1. Obtener datos totales de la campaña desde V_MO30_agrup_campanya
                string sqlCampanya = $@"SELECT TOP 1 Campanya, Entidades_adscritas, Total_olives_rebudes,
                        Produccio_total_oli, Produccio_total_oli_certificada,
                        Rendimiento_medio, Sup_total, Productores_declarados,
                        Venut_envasat_total, Venut_envasat_total_kg
                    FROM V_MO30_agrup_campanya
                    WHERE Campanya = {campanya}";

                // TOP 1 without ORDER BY returns whichever matching row the server reads first.
                // When the campaign has no row, the result is the type's default, so DatosCampanya
                // can be null in the response.
                var datosCampanya = await dapperConn.QueryFirstOrDefaultAsync<DarpaExcelDatosCampanyaDto>(sqlCampanya);

                // 2. Obtener datos por país desde V_MO30_agrup_campanya_pais
                string sqlPaises = $@"SELECT Campanya, Iso_2, Desc_pais, Id_isonum,
                        Comercializado_total, Comercializado_conv, Comercializado_eco,
                        Precio_conv, Precio_eco, Desc_grupo, Codigo_grupo
                    FROM V_MO30_agrup_campanya_pais
                    WHERE Campanya = {campanya}
                    ORDER BY Desc_grupo, Desc_pais";

                // Country rows come sorted by group and then by country name. A campaign with no
                // rows yields an empty list rather than null.
                var datosPaises = await dapperConn.QueryAsync<DarpaExcelDatosPaisDto>(sqlPaises);

                // 3. Construir respuesta
                var response = new DarpaExcelResponseDto
                {
                    DatosCampanya = datosCampanya,
                    DatosPorPais = datosPaises.ToList()
                };

                // Both queries run one after the other on the same connection. The response is
                // built only after both have completed.
                return Ok(response);
            }
            catch (Exception ex)
            {
                // An error in either query discards any partial data and returns only the Problem
                // message.
                return Problem("Error GetDatosDarpaExcel: " + ex.Message);
            }
        }
    }
}
