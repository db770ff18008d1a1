/*
 * Exposes two POST endpoints that build raw SQL Server queries, run them through Dapper and return
 * one row per ledger account from Asientos_Cuentas_Contables. Both compute a real net amount as
 * invoiced sales minus invoiced purchases minus settlement lines, with each missing side counted
 * as zero. The first compares that amount over any date range with budgeted forecasts, both in
 * full and prorated up to a current date. The second splits the amount over twelve consecutive
 * months from a given year and month. Both take the settlement series from the request body and a
 * flag that chooses the date column for purchases and settlements, and both use _context only as
 * an availability check before querying through dapperConn.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Common;
using Dapper;
using AppFunciones;
using ZaldeVel.DataContext;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NLog;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Clase con las acciones MiNegocioController del controlador.
    /// </summary>
    public partial class MiNegocioController : ControllerBase
    {
        /// <summary>
        /// Obtienes los datos de ventas, y previsiones de ventas entre unas fechas.
        /// </summary>
        /// <param name="data_inici">Fecha inicial.</param>
        /// <param name="data_fi">Fecha final.</param>
        /// <param name="data_actual">Fecha actual.</param>
        /// <param name="fecha_recepcion">Opción fecha de recepción, false por defecto.</param>
        /// <returns>Retorna los datos de ventas, y previsiones de ventas obtenidos.</returns>
        [HttpPost("SituacionEmpresaGetVentasPrevisiones")]
        public async Task<ActionResult<IEnumerable<DTO_Compras_ventas_previsiones>>> SituacionEmpresaGetVentasPrevisiones([FromQuery] DateTime data_inici, [FromQuery] DateTime data_fi, [FromQuery] DateTime data_actual, [FromBody] List<string> SeriesLiquidaciones, [FromQuery] bool fecha_recepcion = false)
        {
            // Guards on the EF context and its FacturasVentaLineas set, although the query itself
            // runs through dapperConn. If either is null the endpoint answers 404 before any SQL
            // is built.
            if (_context == null || _context.FacturasVentaLineas == null)
            {
                return NotFound();
            }
            // From here on, every failure ends in the catch below, including a null
            // SeriesLiquidaciones body whose Count throws.
            try
            {
                IEnumerable<DTO_Compras_ventas_previsiones> datos;
                // Inclusive day count of the requested range: 1 to 31 January gives 30 + 1 = 31,
                // and equal dates give 1. TimeSpan.Days drops any partial day, so times of day on
                // the two dates never add a day. This value is the divisor of the prorated
                // forecast in the SQL.
                int dias_calculo = (data_fi - data_inici).Days + 1;
                // Inclusive days elapsed from data_inici to data_actual, the multiplier of the
                // prorated forecast: 1 January to 10 January gives 9 + 1 = 10. A data_actual
                // before data_inici gives zero or a negative count, which the SQL uses as it
                // stands.
                int dias_calculo_reales = (data_actual - data_inici).Days + 1;

                // With no series in the body, the settlements subquery gets AND 1=0, so it returns
                // no rows and Importe_liq falls back to 0 through ISNULL. Otherwise Dapper expands
                // @SeriesLiquidaciones into the IN list from the parameter object passed at the
                // query call.
                string where_series_liq = SeriesLiquidaciones.Count == 0 ? "AND 1=0" : "AND Serie IN @SeriesLiquidaciones";

                // Column name spliced into the purchase and settlement subqueries only, covering
                // both their lower and upper date bounds. Sales lines are always filtered on
                // Fecha. Only these two fixed literals can reach the SQL text.
                string campo_fecha = fecha_recepcion ? "Fecha_recepcion" : "Fecha";
                // Real amount = sales − purchases − settlements, and the forecast is budgeted
                // sales minus budgeted purchases. Importe_prevision_fecha is the forecast divided
                // by the days of the range and multiplied by the days gone by, so a forecast of
                // 31000 for 1 to 31 January on 10 January gives 10000. Both
                // percentages return 100 when their forecast is zero, which avoids dividing by
                // zero. The differences are real minus forecast, so a real amount of 8000 against
                // a forecast of 10000 gives −2000 and −20.00. The final WHERE keeps only accounts
                // that have at least one forecast, sale, purchase or settlement in the range.
                // Accounts with none of these are left out rather than returned as rows of zeros.
                var consulta = $@"SELECT Fk_cuenta_contable, Desc_cuenta_contable, Importe_real, Importe_prevision, Diferencia_real, Importe_prevision_fecha, Diferencia_fecha
                    , CASE WHEN Importe_prevision = 0 THEN 100 ELSE ROUND((Diferencia_real/Importe_prevision)*100,2) END as Pc_real

                    ,CASE WHEN Importe_prevision_fecha=0 THEN 100 ELSE ROUND((Diferencia_fecha/Importe_prevision_fecha)*100,2) END as Pc_elevado
                     FROM
                    (
                    SELECT CC.Fk_cuenta_contable, CC.Desc_cuenta_contable,{dias_calculo} as Dias_calculo,{dias_calculo_reales} as Dias_reales
                    , ISNULL(Importe_venta,0)-ISNULL(Importe_compra,0)-ISNULL(Importe_liq,0) as Importe_real  
                    ,ISNULL(Importe_pres_venta,0)-ISNULL(Importe_pres_compra,0) as Importe_prevision
                    ,((ISNULL(Importe_pres_venta,0)-ISNULL(Importe_pres_compra,0))/{dias_calculo})*{dias_calculo_reales} as Importe_prevision_fecha
                    ,(ISNULL(Importe_venta,0)-ISNULL(Importe_compra,0)-ISNULL(Importe_liq,0))-(ISNULL(Importe_pres_venta,0)-ISNULL(Importe_pres_compra,0)) as Diferencia_real
                    ,(ISNULL(Importe_venta,0)-ISNULL(Importe_compra,0)-ISNULL(Importe_liq,0))-(((ISNULL(Importe_pres_venta,0)-ISNULL(Importe_pres_compra,0))/{dias_calculo})*{dias_calculo_reales}) as Diferencia_fecha
                    FROM
                    (
                    SELECT Codigo as Fk_cuenta_contable, Descripcion as Desc_cuenta_contable FROM Asientos_Cuentas_Contables
                    )CC
                    LEFT OUTER JOIN
                    (
                    SELECT Fk_cuenta_contable, SUM(Importe) AS Importe_pres_venta FROM V_PrevisionesVersionesLineasMes L 
                    WHERE L.Tipo = {0} AND L.Estado = {1} AND L.Clase = {0} AND L.Fk_cuenta_contable IS NOT NULL 
                    AND Fecha>={Funciones.DTSqlServerHoraMin(data_inici)} AND Fecha<={Funciones.DTSqlServerHoraMax(data_fi)}
                    GROUP BY L.Fk_cuenta_contable
                    ) PV ON CC.Fk_cuenta_contable=PV.Fk_cuenta_contable
                    LEFT OUTER JOIN
                    (
                    SELECT Fk_cuenta_contable, SUM(Importe) AS Importe_pres_compra FROM V_PrevisionesVersionesLineasMes L 
                    WHERE L.Tipo = 1 AND L.Estado = 1 AND L.Clase = 0 AND L.Fk_cuenta_contable IS NOT NULL 
                    AND Fecha>={Funciones.DTSqlServerHoraMin(data_inici)} AND Fecha<={Funciones.DTSqlServerHoraMax(data_fi)}
                    GROUP BY L.Fk_cuenta_contable
                    ) PC ON PC.Fk_cuenta_contable=CC.Fk_cuenta_contable
                    LEFT OUTER JOIN
                    (
                    SELECT Fk_cuenta_contable, SUM(Importe_base) AS Importe_venta FROM FacturasVentaLineas L 
                    WHERE L.Fk_cuenta_contable IS NOT NULL 
                    AND Fecha>={Funciones.DTSqlServerHoraMin(data_inici)} AND Fecha<={Funciones.DTSqlServerHoraMax(data_fi)}
                    GROUP BY L.Fk_cuenta_contable
                    ) V ON V.Fk_cuenta_contable=CC.Fk_cuenta_contable
                    LEFT OUTER JOIN
                    (
                    SELECT Fk_cuenta_contable, SUM(Importe_base) AS Importe_compra FROM FacturasCompraLineas L 
                    WHERE L.Fk_cuenta_contable IS NOT NULL
                    AND {campo_fecha}>={Funciones.DTSqlServerHoraMin(data_inici)} AND {campo_fecha}<={Funciones.DTSqlServerHoraMax(data_fi)}
                    GROUP BY L.Fk_cuenta_contable
                    ) C ON C.Fk_cuenta_contable=CC.Fk_cuenta_contable
					LEFT OUTER JOIN
					(
					SELECT Fk_cuenta_contable, SUM(Importe_base_ret) AS Importe_liq, SUM(Importe_base_penal) AS Importe_liq2 FROM V_LiquidacionesLineas LIQ 
					WHERE LIQ.Fk_cuenta_contable IS NOT NULL
					AND {campo_fecha}>={Funciones.DTSqlServerHoraMin(data_inici)} AND {campo_fecha}<={Funciones.DTSqlServerHoraMax(data_fi)}
                    {where_series_liq}
					GROUP BY LIQ.Fk_cuenta_contable
					) LIQ ON LIQ.Fk_cuenta_contable=CC.Fk_cuenta_contable
                    WHERE PV.Fk_cuenta_contable IS NOT NULL OR PC.Fk_cuenta_contable IS NOT NULL OR V.Fk_cuenta_contable IS NOT NULL OR C.Fk_cuenta_contable IS NOT NULL OR LIQ.Fk_cuenta_contable IS NOT NULL
                    ) PRINCIPAL";

                // The {0} and {1} holes in the sales-forecast subquery interpolate the integer
                // literals 0 and 1, so it filters Tipo 0, Estado 1 and Clase 0. The
                // purchase-forecast subquery filters Tipo 1 with the same Estado and Clase. Dapper
                // maps result columns onto DTO_Compras_ventas_previsiones by name, so renaming an
                // outer SELECT alias leaves the matching property at its default. Only
                // @SeriesLiquidaciones travels as a parameter, because dates and day counts are
                // already inlined, and the timeout is 180 seconds.
                datos = await dapperConn.QueryAsync<DTO_Compras_ventas_previsiones>(consulta, new { SeriesLiquidaciones }, commandTimeout: 180);

                // When no account has activity in the range, the result is 200 with an empty
                // sequence, not 404.
                return Ok(datos);
            }
            catch (Exception ex)
            {
                // Any failure, whether an SQL error, a timeout or a null body, returns a 500
                // problem response whose detail carries the exception message. Nothing is logged
                // here.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns, per ledger account, the real net amount for the twelve months starting at
        /// Año/Mes, both as a yearly total (Importe_real) and split into importe_real1 to
        /// importe_real12, where month 1 is the starting month. Unlike the range endpoint it reads
        /// no forecasts. Accounts with no sales, purchase or settlement line in those twelve months
        /// are left out.
        /// </summary>
        [HttpPost("SituacionEmpresaGetVentasPrevisionesMeses")]
        public async Task<ActionResult<IEnumerable<DTO_Compras_ventas_previsiones_meses>>> SituacionEmpresaGetVentasPrevisionesMeses([FromQuery] int Año, [FromQuery] int Mes, [FromBody] List<string> SeriesLiquidaciones, [FromQuery] bool fecha_recepcion = false)
        {
            // Same availability guard as the range endpoint, and the query again runs through
            // dapperConn rather than the context.
            if (_context == null || _context.FacturasVentaLineas == null)
            {
                return NotFound();
            }
            try
            {
                IEnumerable<DTO_Compras_ventas_previsiones_meses> datos;
                // As in the range endpoint, an empty series list excludes every settlement line,
                // so all thirteen settlement columns, monthly and total, become 0.
                string where_series_liq = SeriesLiquidaciones.Count == 0 ? "AND 1=0" : "AND Serie IN @SeriesLiquidaciones";

                // Switches purchases and settlements to the chosen column, both for their range
                // filter and for the MONTH() used for bucketing. Sales always use Fecha for both.
                string campo_fecha = fecha_recepcion ? "Fecha_recepcion" : "Fecha";
                // An invalid Año or Mes, such as Mes 13, makes the DateTime constructor throw
                // ArgumentOutOfRangeException, which the catch turns into a problem response.
                DateTime data_inici = new(Año, Mes, 1);
                // Last day of the twelfth month. Starting at 1 March, AddMonths(12) gives 1 March
                // of the next year, and AddDays(-1) gives the last day of February, 28 or 29 as
                // the calendar has it.
                DateTime data_fi = data_inici.AddMonths(12).AddDays(-1);

                // Calendar month numbers of the twelve buckets, wrapping at the year end: Mes 3
                // gives mes1 = 3 up to mes10 = 12, then mes11 = 1 and mes12 = 2. The range is
                // exactly twelve months, so each month number occurs once in it. That lets
                // MONTH(date) = mesN pick out one bucket without comparing years.
                int mes1 = data_inici.Month;
                int mes2 = data_inici.AddMonths(1).Month;
                int mes3 = data_inici.AddMonths(2).Month;
                int mes4 = data_inici.AddMonths(3).Month;
                int mes5 = data_inici.AddMonths(4).Month;
                int mes6 = data_inici.AddMonths(5).Month;
                int mes7 = data_inici.AddMonths(6).Month;
                int mes8 = data_inici.AddMonths(7).Month;
                int mes9 = data_inici.AddMonths(8).Month;
                int mes10 = data_inici.AddMonths(9).Month;
                int mes11 = data_inici.AddMonths(10).Month;
                int mes12 = data_inici.AddMonths(11).Month;

                // Each subquery pivots its lines into twelve conditional SUMs plus one
                // unconditional SUM for the whole range, grouped by account. The outer level
                // subtracts purchases and settlements from sales in every bucket, and ISNULL turns
                // each missing side into 0. Example: sales of 5000, purchases of 1200 and
                // settlements of 300 in the second month give importe_real2 = 5000 − 1200 − 300 =
                // 3500. The total uses its own SUMs, and it equals the sum of the twelve buckets
                // because every line in the range falls into exactly one of them.
                var consulta = $@"SELECT Fk_cuenta_contable, Desc_cuenta_contable, Importe_real
                                , importe_real1, importe_real2, importe_real3, importe_real4
                                , importe_real5, importe_real6, importe_real7, importe_real8
                                , importe_real9, importe_real10, importe_real11, importe_real12
                    FROM
                    (
                        SELECT CC.Fk_cuenta_contable, CC.Desc_cuenta_contable
                            , ISNULL(Importe_venta,0)-ISNULL(Importe_compra,0)-ISNULL(Importe_liq,0) as Importe_real  
                            , ISNULL(Importe_venta_1,0)-ISNULL(Importe_compra_1,0)-ISNULL(Importe_liq_1,0) as Importe_real1  
                            , ISNULL(Importe_venta_2,0)-ISNULL(Importe_compra_2,0)-ISNULL(Importe_liq_2,0) as Importe_real2     
                            , ISNULL(Importe_venta_3,0)-ISNULL(Importe_compra_3,0)-ISNULL(Importe_liq_3,0) as Importe_real3
                            , ISNULL(Importe_venta_4,0)-ISNULL(Importe_compra_4,0)-ISNULL(Importe_liq_4,0) as Importe_real4
                            , ISNULL(Importe_venta_5,0)-ISNULL(Importe_compra_5,0)-ISNULL(Importe_liq_5,0) as Importe_real5
                            , ISNULL(Importe_venta_6,0)-ISNULL(Importe_compra_6,0)-ISNULL(Importe_liq_6,0) as Importe_real6
                            , ISNULL(Importe_venta_7,0)-ISNULL(Importe_compra_7,0)-ISNULL(Importe_liq_7,0) as Importe_real7
                            , ISNULL(Importe_venta_8,0)-ISNULL(Importe_compra_8,0)-ISNULL(Importe_liq_8,0) as Importe_real8
                            , ISNULL(Importe_venta_9,0)-ISNULL(Importe_compra_9,0)-ISNULL(Importe_liq_9,0) as Importe_real9
                            , ISNULL(Importe_venta_10,0)-ISNULL(Importe_compra_10,0)-ISNULL(Importe_liq_10,0) as Importe_real10
                            , ISNULL(Importe_venta_11,0)-ISNULL(Importe_compra_11,0)-ISNULL(Importe_liq_11,0) as Importe_real11
                            , ISNULL(Importe_venta_12,0)-ISNULL(Importe_compra_12,0)-ISNULL(Importe_liq_12,0) as Importe_real12
                        FROM
                        (
                            SELECT Codigo as Fk_cuenta_contable, Descripcion as Desc_cuenta_contable FROM Asientos_Cuentas_Contables
                        ) CC
                        LEFT OUTER JOIN
                        (
                            SELECT Fk_cuenta_contable
								, SUM(CASE WHEN MONTH(Fecha) = {mes1} THEN Importe_base ELSE 0 END) AS Importe_venta_1
								, SUM(CASE WHEN MONTH(Fecha) = {mes2} THEN Importe_base ELSE 0 END) AS Importe_venta_2
								, SUM(CASE WHEN MONTH(Fecha) = {mes3} THEN Importe_base ELSE 0 END) AS Importe_venta_3
								, SUM(CASE WHEN MONTH(Fecha) = {mes4} THEN Importe_base ELSE 0 END) AS Importe_venta_4
								, SUM(CASE WHEN MONTH(Fecha) = {mes5} THEN Importe_base ELSE 0 END) AS Importe_venta_5
								, SUM(CASE WHEN MONTH(Fecha) = {mes6} THEN Importe_base ELSE 0 END) AS Importe_venta_6
								, SUM(CASE WHEN MONTH(Fecha) = {mes7} THEN Importe_base ELSE 0 END) AS Importe_venta_7
								, SUM(CASE WHEN MONTH(Fecha) = {mes8} THEN Importe_base ELSE 0 END) AS Importe_venta_8
								, SUM(CASE WHEN MONTH(Fecha) = {mes9} THEN Importe_base ELSE 0 END) AS Importe_venta_9
								, SUM(CASE WHEN MONTH(Fecha) = {mes10} THEN Importe_base ELSE 0 END) AS Importe_venta_10
								, SUM(CASE WHEN MONTH(Fecha) = {mes11} THEN Importe_base ELSE 0 END) AS Importe_venta_11
								, SUM(CASE WHEN MONTH(Fecha) = {mes12} THEN Importe_base ELSE 0 END) AS Importe_venta_12
                                , SUM(Importe_base) AS Importe_venta 
                            FROM FacturasVentaLineas L 
                            WHERE L.Fk_cuenta_contable IS NOT NULL 
                            AND Fecha >={Funciones.DTSqlServerHoraMin(data_inici)}
                            AND Fecha <={Funciones.DTSqlServerHoraMax(data_fi)}
                            GROUP BY L.Fk_cuenta_contable
                        ) V 
                        ON V.Fk_cuenta_contable=CC.Fk_cuenta_contable
                        LEFT OUTER JOIN
                        (
                            SELECT Fk_cuenta_contable
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes1} THEN Importe_base ELSE 0 END) AS Importe_compra_1
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes2} THEN Importe_base ELSE 0 END) AS Importe_compra_2
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes3} THEN Importe_base ELSE 0 END) AS Importe_compra_3
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes4} THEN Importe_base ELSE 0 END) AS Importe_compra_4
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes5} THEN Importe_base ELSE 0 END) AS Importe_compra_5
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes6} THEN Importe_base ELSE 0 END) AS Importe_compra_6
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes7} THEN Importe_base ELSE 0 END) AS Importe_compra_7
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes8} THEN Importe_base ELSE 0 END) AS Importe_compra_8
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes9} THEN Importe_base ELSE 0 END) AS Importe_compra_9
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes10} THEN Importe_base ELSE 0 END) AS Importe_compra_10
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes11} THEN Importe_base ELSE 0 END) AS Importe_compra_11
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes12} THEN Importe_base ELSE 0 END) AS Importe_compra_12
                                , SUM(Importe_base) AS Importe_compra 
                            FROM FacturasCompraLineas L 
                            WHERE L.Fk_cuenta_contable IS NOT NULL
                            AND {campo_fecha}>={Funciones.DTSqlServerHoraMin(data_inici)}
                            AND {campo_fecha}<={Funciones.DTSqlServerHoraMax(data_fi)}
                            GROUP BY L.Fk_cuenta_contable
                        ) C
                        ON C.Fk_cuenta_contable=CC.Fk_cuenta_contable
					    LEFT OUTER JOIN
					    (
					        SELECT Fk_cuenta_contable
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes1} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_1
                                , SUM(CASE WHEN MONTH({campo_fecha}) = {mes2} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_2
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes3} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_3
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes4}  THEN Importe_base_ret ELSE 0 END) AS Importe_liq_4
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes5} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_5
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes6} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_6
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes7} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_7
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes8} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_8
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes9} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_9
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes10} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_10
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes11} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_11
								, SUM(CASE WHEN MONTH({campo_fecha}) = {mes12} THEN Importe_base_ret ELSE 0 END) AS Importe_liq_12
                                , SUM(Importe_base_ret) AS Importe_liq
                            FROM V_LiquidacionesLineas LIQ 
					        WHERE LIQ.Fk_cuenta_contable IS NOT NULL
                            AND {campo_fecha}>={Funciones.DTSqlServerHoraMin(data_inici)}
                            AND {campo_fecha}<={Funciones.DTSqlServerHoraMax(data_fi)}
                            {where_series_liq}
					        GROUP BY LIQ.Fk_cuenta_contable
					    ) LIQ 
                        ON LIQ.Fk_cuenta_contable = CC.Fk_cuenta_contable
                        WHERE V.Fk_cuenta_contable IS NOT NULL OR C.Fk_cuenta_contable IS NOT NULL OR LIQ.Fk_cuenta_contable IS NOT NULL
                    ) PRINCIPAL";

                // Columns map by name onto DTO_Compras_ventas_previsiones_meses. Only
                // @SeriesLiquidaciones travels as a parameter, because month numbers and dates are
                // inlined in the text, and the timeout is again 180 seconds.
                datos = await dapperConn.QueryAsync<DTO_Compras_ventas_previsiones_meses>(consulta, new { SeriesLiquidaciones }, commandTimeout: 180);

                return Ok(datos);
            }
            catch (Exception ex)
            {
                // Same error path as the range endpoint: a 500 problem response carrying the
                // exception message, including when the constructor above rejects Año or Mes.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
