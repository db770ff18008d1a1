/*
 * Builds export and traceability listings with raw SQL run through Dapper, and returns them as
 * HTTP results. The liquidation export starts from a fixed query and appends optional filters as
 * AND clauses before a final ORDER BY. It yields one row per liquidation and tax code, with the
 * header values repeated on each row. The two top-down traceability actions read V_Movimientos:
 * one gets outgoing movements of an article lot in a centre, the other incoming movements of a
 * given movement. Both collapse their rows into Dto_MovimientoIterativoAgrupado, the same type
 * they accept, so a returned row already carries the keys the entradas action filters on.
 */
using BelteFen;
using AutoMapper;
using ZaldeVel.DataContext;
using AppFunciones;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.Services;
using RestSharp;
using System.Text.Json;
using System.Data.Common;
using Dapper;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Devuelve la lista, genérica de expotación a SAP para las Liquidaciones
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        [HttpPost("ExportacionLiquidaciones_SAP_GetListDtoByCondicion")]
        [ProducesResponseType(typeof(IEnumerable<DTO_Sap_liquidaciones>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<DTO_Sap_liquidaciones>>> ExportacionLiquidaciones_SAP_GetListDtoByCondicion([FromBody] DTO_Filtro_exportacion_SAP cond)
        {

            try
            {
                // Only the presence of _context is checked here; the query itself goes through
                // dapperConn.
                if (_context == null)
                {
                    return NotFound();
                }

                // LinBrut sums line bases per liquidation, ledger account and tax code. LinPror
                // scales each sum down by the retention before tax in proportion to the gross
                // amount. LinPos then adds the gap to the stored tax base onto the row with the
                // largest absolute gross (Rn = 1). Example: Bruto 100, retention 10, Importe_bruto
                // 200 gives BaseRed 95; with BaseIva 94.99 the Rn = 1 row gets 95 + (94.99 − 95) =
                // 94.99. Operacion is 2 when the total is negative, or 1 when it is zero, positive
                // or null. DebeHaber is H for a negative base. Amounts are sent as absolute
                // values, and the serie/numero texts are cut to 16, 25, 50 or 18 characters.
                string sql = @";WITH LinBrut AS (
                            SELECT LL.Fk_liquidacion,
                                   E.Cuenta_contable_liquidaciones_generica AS CuentaMayor,
                                   LL.Codigo_iva,
                                   SUM(LL.Importe_base_ret) AS Bruto
                              FROM Liquidaciones_lineas LL
                              INNER JOIN Liquidaciones LC ON LL.Fk_liquidacion = LC.Id
                              LEFT OUTER JOIN Empresas E ON LC.Fk_empresa = E.Codigo
                             GROUP BY LL.Fk_liquidacion, E.Cuenta_contable_liquidaciones_generica, LL.Codigo_iva
                        ), LinPror AS (
                            SELECT LB.Fk_liquidacion, LB.CuentaMayor, LB.Codigo_iva,
                                   CASE WHEN ISNULL(LI.Importe_ret_antes_imp,0) = 0 OR ISNULL(LI.Importe_bruto,0) = 0
                                        THEN ROUND(LB.Bruto, 2)
                                        ELSE ROUND(LB.Bruto - LI.Importe_ret_antes_imp * LB.Bruto / LI.Importe_bruto, 2)
                                   END AS BaseRed,
                                   LI.Importe_base AS BaseIva,
                                   ROW_NUMBER() OVER (PARTITION BY LB.Fk_liquidacion, LB.Codigo_iva ORDER BY ABS(LB.Bruto) DESC) AS Rn
                              FROM LinBrut LB
                              LEFT OUTER JOIN Liquidaciones_ivas LI ON LI.Fk_liquidacion = LB.Fk_liquidacion AND LI.Codigo_iva = LB.Codigo_iva
                        ), LinPos AS (
                            SELECT Fk_liquidacion, CuentaMayor, Codigo_iva,
                                   BaseRed + CASE WHEN Rn = 1 AND BaseIva IS NOT NULL
                                                  THEN BaseIva - SUM(BaseRed) OVER (PARTITION BY Fk_liquidacion, Codigo_iva)
                                                  ELSE 0 END AS Base
                              FROM LinPror
                        )
                        SELECT L.Serie, L.Numero
                              ,TRY_CAST(E.Codigo_sociedad_SAP AS int) AS Sociedad
                              ,CASE WHEN ISNULL(L.Importe_base + L.Importe_iva,0)<0 THEN 2 ELSE 1 END AS Operacion
                              ,P.Codigo_bp_SAP AS EmisorFactura
                              ,LEFT(L.Serie + '/' + CAST(L.Numero AS nvarchar),16) AS Referencia
                              ,L.Fecha_recepcion AS FechaDocumento
                              ,L.Fecha_recepcion AS FechaContabilizacion
                              ,'KS' AS ClaseDocumento
                              ,LEFT(L.Serie + '/' + CAST(L.Numero AS nvarchar),25) AS TextoCabecera
                              ,COALESCE(Divisas.ISO4217,'EUR') AS Moneda
                              ,ABS(ISNULL(L.Importe_base,0) + ISNULL(L.Importe_iva,0)) AS ImporteBrutoFactura
                              ,L.Fecha_recepcion AS FechaBaseVencimiento
                              ,L.Fecha_recepcion AS FechaImpuestos
                              ,TRY_CAST(E.Codigo_sociedad_SAP AS int) AS SociedadPos
                              ,POS.CuentaMayor
                              ,LEFT(L.Serie + '/' + CAST(L.Numero AS nvarchar),50) AS TextoPosicion
                              ,CASE WHEN ISNULL(POS.Base,0)<0 THEN 'H' ELSE 'S' END AS DebeHaber
                              ,ABS(POS.Base) AS ImportePosBruto
                              ,I.Codigo_impuesto_SAP AS IndicadorImpuestos
                              ,LEFT(L.Serie + '/' + CAST(L.Numero AS nvarchar),18) AS Asignacion
                              ,S.Ceco_SAP AS CentroCoste
                              ,L.Fk_empresa
                              ,E.Descripcion AS Desc_empresa
                              ,L.Fk_persona AS Cliente
                              ,P.NombreCompleto AS Desc_persona
                              ,L.Fk_Seccion AS Fk_seccion
                              ,S.Descripcion AS Desc_seccion
                              ,I.Codigo AS Iva_solrelor
                              ,I.Descripcion AS Desc_iva_solrelor
                          FROM Liquidaciones L
                          INNER JOIN LinPos POS ON POS.Fk_liquidacion = L.Id
                          LEFT OUTER JOIN Empresas E ON L.Fk_empresa = E.Codigo
                          INNER JOIN V_Personas P ON L.Fk_persona = P.Codigo
                          LEFT OUTER JOIN Divisas ON L.Fk_divisa = Divisas.Codigo
                          LEFT OUTER JOIN Secciones S ON L.Fk_Seccion = S.Codigo
                          LEFT OUTER JOIN Ivas I ON POS.Codigo_iva = I.Codigo
                         WHERE ISNULL(POS.Base,0) <> 0
                           AND L.Serie NOT IN (SELECT Serie FROM Series_liquidaciones WHERE No_integrar = 1)
                    ";
                // Collects the list parameters that the optional filters below reference by name.
                var parametros = new DynamicParameters();

                // Date bounds are concatenated into the SQL text by the Funciones helpers rather
                // than bound as parameters. A date that fails EsFechaValida leaves that side of
                // the range open.
                if (cond.FechaInicio.EsFechaValida()) sql = sql + " AND L.Fecha_recepcion>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                if (cond.FechaFin.EsFechaValida()) sql = sql + " AND L.Fecha_recepcion<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                // Dapper expands a list bound to IN @Empresas into one parameter per element. A
                // null list makes Any throw, and the catch turns that into a Problem response.
                if (cond.ListaEmpresas.Any())
                {
                    sql = sql + " AND L.Fk_empresa IN @Empresas";
                    parametros.Add("Empresas", cond.ListaEmpresas);
                }
                // Only the Serie of each entry in ListaSerieNumero reaches the SQL; Numero is not
                // part of this filter.
                if (cond.ListaSerieNumero.Any())
                {
                    List<string> series = cond.ListaSerieNumero.Select(x => x.Serie).ToList();
                    sql = sql + " AND L.Serie IN @Series";
                    parametros.Add("Series", series);
                }
                // Unless RepetirYaExportados converts to true, liquidations with a
                // Fecha_integracion are left out.
                if (!cond.RepetirYaExportados.ToBool())
                {
                    sql += " AND L.Fecha_integracion IS NULL";
                }
                // The ORDER BY must be appended after every filter, because each filter is an AND
                // clause continuing the WHERE. Sorting by account and tax code keeps a
                // liquidation's positions together.
                sql += " ORDER BY L.Fecha_recepcion, L.Serie, L.Numero, POS.CuentaMayor, POS.Codigo_iva ";
                // commandTimeout is in seconds, so the query may run for up to two minutes.
                var query = await dapperConn.QueryAsync<DTO_Sap_liquidaciones>(sql, parametros, commandTimeout: 120);
                IEnumerable<DTO_Sap_liquidaciones> items = query;
                return Ok(items);
            }
            catch (Exception ex)
            {
                // Problem answers with status 500 and puts the exception message in the response
                // body.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Devuelve los movimientos de salida del artículo y lote indicados en el centro, posteriores a la fecha mínima,
        /// agrupados por documento, movimiento, artículo y lote.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [HttpPost("TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN")]
        [ProducesResponseType(typeof(IEnumerable<DTO_Sap_facturas_venta>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<Dto_MovimientoIterativoAgrupado>>> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN([FromBody] Dto_MovimientoIterativoAgrupado item)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }
                
                // The lower bound is strict, so a movement stamped exactly at Fecha_hora_min is
                // not returned. Only movements flagged 'S' are read.
                string sql = $"select * from V_Movimientos where Fk_centro=@Fk_centro AND Articulo=@Articulo and Lote=@Lote and E_S_N='S' and Fecha_hora>{Funciones.DTSqlServer(item.Fecha_hora_min.ToDateTime())}";

                // A null article or lot is bound as an empty string, which matches only rows whose
                // value is empty.
                var query = await dapperConn.QueryAsync<V_MovimientosDto>(sql, new { Fk_centro = item.Fk_centro, Articulo = item.Articulo ?? string.Empty, Lote = item.Lote ?? string.Empty }, commandTimeout: 120);

                IEnumerable<V_MovimientosDto> listado = query;

                // Rows that share every key field become one entry. Example: two rows of one
                // movement with quantities 3 and 2, stamped 10:00 and 10:05, give Cantidad 5,
                // Fecha_hora_min 10:00 and Fecha_hora_max 10:05. SerieTipoDocDesc and
                // Codigo_persona are not part of the key, so they are taken from the first row of
                // each group.
                List<Dto_MovimientoIterativoAgrupado> listadoAgrupado = listado
                    .GroupBy(x => new
                    { x.SerieTipoDoc, x.Serie_tipo_mov, x.Num_movimiento, x.Articulo, x.Articulo_descripcion, x.Lote, x.Lote_etiqueta, x.Fk_op_cierre, x.Fk_centro  })
                    .Select(x => new Dto_MovimientoIterativoAgrupado()
                    {
                        SerieTipoDocDesc=x.First().SerieTipoDocDesc,
                        Codigo_persona = x.First().Codigo_persona,
                        SerieTipoDoc = x.Key.SerieTipoDoc,
                        Serie_tipo_mov = x.Key.Serie_tipo_mov,
                        Num_movimiento = x.Key.Num_movimiento,
                        Articulo = x.Key.Articulo,
                        Articulo_descripcion = x.Key.Articulo_descripcion,
                        Lote = x.Key.Lote,
                        Lote_etiqueta = x.Key.Lote_etiqueta,
                        Cantidad = x.Sum(y => y.Cantidad.ToDecimal()),
                        Fecha_hora_min = x.Min(y => y.Fecha_hora),
                        Fecha_hora_max = x.Max(y => y.Fecha_hora),
                        E_S_N="S",
                        Fk_op_cierre = x.Key.Fk_op_cierre,
                        Fk_centro = x.Key.Fk_centro
                    })
                    .ToList();

                    return Ok(listadoAgrupado);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }


        


        /// <summary>
        /// Devuelve los movimientos de entrada del movimiento indicado, excluyendo los consumos de producción,
        /// agrupados por documento, movimiento, artículo y lote.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [HttpPost("TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN")]
        [ProducesResponseType(typeof(IEnumerable<DTO_Sap_facturas_venta>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<Dto_MovimientoIterativoAgrupado>>> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN([FromBody] Dto_MovimientoIterativoAgrupado item)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }
                // Selects the 'E' rows of the movement given by document series, movement series
                // and number, excluding the CPRE document type.
                string sql = $@"select * from V_Movimientos 
                        where SerieTipoDoc=@SerieTipoDoc 
                        AND Serie_tipo_mov=@Serie_tipo_mov 
                        AND Num_movimiento=@Num_movimiento 
                        AND E_S_N='E' 
                        AND SerieTipoDoc<>'CPRE'
                        ";
                // Null series are bound as empty strings; Num_movimiento is passed through as
                // given.
                var parametros = new DynamicParameters();
                parametros.Add("SerieTipoDoc", item.SerieTipoDoc ?? string.Empty);
                parametros.Add("Serie_tipo_mov", item.Serie_tipo_mov ?? string.Empty);
                parametros.Add("Num_movimiento", item.Num_movimiento);

                // For document type TC the match also needs the article and lot. The lot is
                // trimmed on both sides, so padding on either side does not stop a match.
                if (item.SerieTipoDoc == "TC")
                {
                    sql += " AND Articulo=@Articulo AND TRIM(Lote)=@Lote";
                    parametros.Add("Articulo", item.Articulo ?? string.Empty);
                    parametros.Add("Lote", (item.Lote ?? string.Empty).Trim());
                }

                // The closing-operation filter is applied only when the caller supplies one;
                // otherwise entries of every Fk_op_cierre are returned.
                if (item.Fk_op_cierre.HasValue)
                {
                    sql += " AND fk_op_cierre=@Fk_op_cierre";
                    parametros.Add("Fk_op_cierre", item.Fk_op_cierre.Value);
                }

                var query = await dapperConn.QueryAsync<V_MovimientosDto>(sql, parametros, commandTimeout: 120);

                IEnumerable<V_MovimientosDto> listado = query;

                // The grouping is the same as in the salidas action, so both return rows of the
                // same shape; here E_S_N is fixed to "E".
                List<Dto_MovimientoIterativoAgrupado> listadoAgrupado = listado
                    .GroupBy(x => new
                    { x.SerieTipoDoc, x.Serie_tipo_mov, x.Num_movimiento, x.Articulo, x.Articulo_descripcion, x.Lote, x.Lote_etiqueta, x.Fk_op_cierre, x.Fk_centro })
                    .Select(x => new Dto_MovimientoIterativoAgrupado()
                    {
                        SerieTipoDocDesc = x.First().SerieTipoDocDesc,                     
                        Codigo_persona = x.First().Codigo_persona,
                        SerieTipoDoc = x.Key.SerieTipoDoc,
                        Serie_tipo_mov = x.Key.Serie_tipo_mov,
                        Num_movimiento = x.Key.Num_movimiento,
                        Articulo = x.Key.Articulo,
                        Articulo_descripcion = x.Key.Articulo_descripcion,
                        Lote = x.Key.Lote,
                        Lote_etiqueta = x.Key.Lote_etiqueta,
                        Cantidad = x.Sum(y => y.Cantidad.ToDecimal()),
                        Fecha_hora_min = x.Min(y => y.Fecha_hora),
                        Fecha_hora_max = x.Max(y => y.Fecha_hora),
                        E_S_N = "E",
                        Fk_op_cierre = x.Key.Fk_op_cierre,
                        Fk_centro = x.Key.Fk_centro
                    })
                    .ToList();

                return Ok(listadoAgrupado);
            }
            catch (Exception ex)
            {
                // Any failure from the query or the grouping ends here as a status 500 carrying
                // the exception message.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }        

    }
}
