/*
 * Serves four POST reporting endpoints for sales delivery notes: amounts invoiced against each
 * note, lines still pending invoicing, and outgoing quantities with stock coverage, per customer
 * and article or per article alone. Each handler builds one T-SQL statement from the same
 * FiltroBusquedaServicio. Valid dates are written into the text as literals, while article,
 * customer, account and representative values are added as optional WHERE clauses bound to Dapper
 * parameters of the same names. The statement runs on the controller's shared dapperConn with a
 * 180-second timeout. Any exception becomes a Problem response instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BelteFen;
using AppFunciones;
using Dapper;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    public partial class MiNegocioController : ControllerBase
    {
        /// <summary>
        /// Reports, per delivery note date, series, number and line accounting account, the note's
        /// base amount against what invoices linked to its lines have billed, split into billed
        /// inside and outside the filter's date range.
        /// </summary>
        [HttpPost("AlbVntaGetImportesFacturadosPorDocumentoCuentaContable")]
        public async Task<ActionResult<IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable>>> AlbVntaGetImportesFacturadosPorDocumentoCuentaContable([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Subquery F groups invoice lines by Id_doc_asociado, so several invoice lines
                // pointing at one note line collapse into a single row and the LEFT JOIN on
                // Id_linea does not duplicate note amounts. Its CASE reuses the request dates
                // against the invoice's own Fecha_hora. When neither date is valid, the test
                // reduces to 1=1, so everything counts as in-period and the NOT branch gives 0.
                // Example: a note line of 100, invoiced 60 in range and 30 outside, yields total
                // 90 and Importe_sin_facturar 10. Cuentas_contables_facturas lists the distinct
                // invoice accounts across all lines of the note, regardless of the line filters.
                var sql = $@"SELECT 
                            A.Fecha,
                            A.Serie,
                            A.Numero,
                            A.Fk_cuenta_contable as Cuenta_contable_albaran,
                            ACC.Descripcion as Desc_cc_albaran,
                            (
                                SELECT STRING_AGG(CAST(Temp.CtaFactura AS VARCHAR(50)), ',') 
                                FROM (
                                    SELECT DISTINCT FL.Fk_cuenta_contable AS CtaFactura
                                    FROM Alb_venta_lineas AL
                                    INNER JOIN Facturas_venta_lineas FL ON AL.Id = FL.Id_doc_asociado
                                    WHERE AL.Serie = A.Serie AND AL.Numero = A.Numero
                                ) Temp
                            ) AS Cuentas_contables_facturas,
                            -- FIN NUEVA COLUMNA
                            SUM(ISNULL(A.Importe_base_albaran,0)) AS Importe_base_albaran,
                            SUM(ISNULL(A.Importe_facturado_periodo,0)) AS Importe_facturado_periodo,
                            SUM(ISNULL(A.Importe_facturado_resto,0)) AS Importe_facturado_fuera_periodo,
                            SUM(ISNULL(A.Importe_base_factura,0)) AS Importe_total_facturado,
                            SUM(ISNULL(A.Importe_base_albaran,0)) - SUM(ISNULL(A.Importe_base_factura,0)) as Importe_sin_facturar
                        FROM
                        (
                            SELECT A.*, F.* FROM 
                            (
                                select
                                CAST(A.Fecha_hora as date) as Fecha, A.Serie, A.Numero, L.Fk_cuenta_contable, L.Id as Id_linea, L.Importe_base as Importe_base_albaran
                                from Alb_venta A
                                INNER JOIN Alb_venta_lineas L ON A.Serie=L.Serie AND A.Numero=L.Numero
                                WHERE 1=1
                                {(filtro.FechaInicio.EsFechaValida() ? " AND A.Fecha_hora>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "")}
                                 {(filtro.FechaFin.EsFechaValida() ? " AND A.Fecha_hora<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "")}
                                {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                                {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND A.Codigo_cliente=@Persona" : "")}
                                {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}
                            ) A
                            LEFT OUTER JOIN 
                            (
                                select 
                                L.Id_doc_asociado, SUM(L.importe_base) as Importe_base_factura, COUNT(L.Id_doc_asociado) as Cuenta,
                                SUM(CASE WHEN 1=1 
                                    {(filtro.FechaInicio.EsFechaValida() ? " AND A.Fecha_hora>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "")}
                                    {(filtro.FechaFin.EsFechaValida() ? " AND A.Fecha_hora<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "")}
                                    THEN L.importe_base 
                                    ELSE 0 
                                END) as Importe_facturado_periodo,

                                -- 3. Facturado FUERA del periodo (Invertimos la lógica con NOT)
                                SUM(CASE WHEN NOT (1=1 
                                    {(filtro.FechaInicio.EsFechaValida() ? " AND A.Fecha_hora>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "")}
                                    {(filtro.FechaFin.EsFechaValida() ? " AND A.Fecha_hora<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "")}
                                    ) THEN L.importe_base 
                                    ELSE 0 
                                END) as Importe_facturado_resto
                                from Facturas_venta A 
                                INNER JOIN Facturas_venta_lineas L ON A.Serie=L.Serie AND A.Numero=L.Numero
                                LEFT OUTER JOIN Asientos_cuentas_contables ACC ON L.Fk_cuenta_contable=ACC.Codigo
                                GROUP BY L.Id_doc_asociado
                            ) F 
                            ON A.Id_linea=F.Id_doc_asociado
                        ) A
                        LEFT OUTER JOIN Asientos_cuentas_contables ACC ON A.Fk_cuenta_contable=ACC.Codigo
                        GROUP BY A.Fecha, A.Serie, A.Numero, A.Fk_cuenta_contable, ACC.Descripcion
                          
                ";
                // Dapper binds @Articulo, @Persona and @Cuenta_contable by property name. Names
                // the SQL does not reference are simply not used by the statement.
                var result = await dapperConn.QueryAsync<DTO_ImportesFacturadosPorDocumentoCuentaContable>(sql, new { Articulo = filtro.Articulo, Persona = filtro.Persona, Cuenta_contable = filtro.Cuenta_contable }, commandTimeout: 180);
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Problem() returns a 500 ProblemDetails whose detail carries the exception
                // message.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }



        /// <summary>
        /// Lists document lines still awaiting invoicing from two sources: delivery note lines
        /// ('AV') with pending quantity and simplified invoice lines ('FS') whose header is not
        /// flagged as invoiced.
        /// </summary>
        [HttpPost("AlbVntaGetPendientesFacturar")]
        public async Task<ActionResult<IEnumerable<DTO_AlbVentaPendienteFacturar>>> AlbVntaGetPendientesFacturar([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // The date conditions are built twice because the two UNION branches alias their
                // header table differently (A versus C). Each fragment is empty when its date is
                // not valid.
                var filtroFechaAv = @"
                    " + (filtro.FechaInicio.EsFechaValida() ? " AND A.Fecha_hora>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "") + @"
                    " + (filtro.FechaFin.EsFechaValida() ? " AND A.Fecha_hora<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "");

                var filtroFechaFs = @"
                    " + (filtro.FechaInicio.EsFechaValida() ? " AND C.Fecha_hora>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "") + @"
                    " + (filtro.FechaFin.EsFechaValida() ? " AND C.Fecha_hora<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "");

                // The customer column differs by source (Codigo_cliente on notes, Fk_cliente on
                // simplified invoices), so the string filters are also kept per branch, while
                // sharing the same parameter names.
                var filtroArticuloPersonaAv = $@"
                    {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                    {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND A.Codigo_cliente=@Persona" : "")}
                    {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}";

                var filtroArticuloPersonaFs = $@"
                    {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                    {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND C.Fk_cliente=@Persona" : "")}
                    {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}";

                // For AV rows the pending amount is the line's unit price times the pending
                // quantity from V_DocLinEstadosAlbVenta, and a zero or null quantity gives 0 to
                // avoid division by zero. Example: base 150, quantity 10, pending 4 gives 15 × 4 =
                // 60.00. FS rows count the whole line quantity and amount as pending. The final
                // ORDER BY applies to the combined UNION ALL result.
                var sql = $@"
                    SELECT 'AV' AS SerieTipoDoc,
                           CAST(A.Fecha_hora AS date) AS Fecha,
                           A.Serie,
                           A.Numero,
                           L.Linea,
                           A.Codigo_cliente,
                           PN.NombreCompleto,
                           L.Fk_articulo,
                           L.Articulo_descripcion,
                           L.Cantidad,
                           E.Cantidad_pendiente AS Cantidad_pendiente_facturar,
                           L.Importe_base,
                           CAST(CASE WHEN ISNULL(L.Cantidad,0)=0 THEN 0
                                ELSE (ISNULL(L.Importe_base,0) / ISNULL(L.Cantidad,0)) * ISNULL(E.Cantidad_pendiente,0) END AS decimal(15,2)) AS Importe_pendiente_facturar,
                           A.Fk_centro
                      FROM Alb_venta A
                      INNER JOIN Alb_venta_lineas L ON A.Serie=L.Serie AND A.Numero=L.Numero
                      INNER JOIN V_DocLinEstadosAlbVenta E ON E.Id=L.Id
                      LEFT OUTER JOIN V_PersonasSoloNombre PN ON A.Codigo_cliente=PN.Codigo
                     WHERE E.Cantidad_pendiente > 0
                       {filtroFechaAv}
                       {filtroArticuloPersonaAv}
                    UNION ALL
                    SELECT 'FS' AS SerieTipoDoc,
                           CAST(C.Fecha_hora AS date) AS Fecha,
                           C.Serie,
                           C.Numero,
                           L.Linea,
                           C.Fk_cliente AS Codigo_cliente,
                           PN.NombreCompleto,
                           L.Fk_articulo,
                           L.Articulo_descripcion,
                           L.Cantidad,
                           L.Cantidad AS Cantidad_pendiente_facturar,
                           L.Importe_base,
                           L.Importe_base AS Importe_pendiente_facturar,
                           C.Fk_centro
                      FROM Facturas_simpl_cabecera C
                      INNER JOIN Facturas_simpl_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                      LEFT OUTER JOIN V_PersonasSoloNombre PN ON C.Fk_cliente=PN.Codigo
                     WHERE ISNULL(C.Facturado, 0) = 0
                       {filtroFechaFs}
                       {filtroArticuloPersonaFs}
                    ORDER BY Fecha, Serie, Numero, Linea
                ";
                // A single parameter object serves both branches, because each placeholder has the
                // same name in AV and FS.
                var result = await dapperConn.QueryAsync<DTO_AlbVentaPendienteFacturar>(sql, new { Articulo = filtro.Articulo, Persona = filtro.Persona, Cuenta_contable = filtro.Cuenta_contable }, commandTimeout: 180);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }



        /// <summary>
        /// Returns outgoing quantities grouped per customer and article within the filter, with
        /// total stock at the end date, pending sales order quantity and an estimated number of
        /// days that stock covers.
        /// </summary>
        [HttpPost("AlbVentaGetPersonaArticuloCantidadByCondicion")]
        public async Task<ActionResult<IEnumerable<DTO_Alb_venta_persona_articulo>>> AlbVentaGetPersonaArticuloCantidadByCondicion([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Day span of the filter, later used to scale the coverage ratio. With both dates
                // at midnight, 1 to 31 January gives 30 days, not 31.
                var dias = filtro.FechaFin.ToDateTime() - filtro.FechaInicio.ToDateTime();
                // Rounds to a whole number. Math.Round on a decimal uses banker's rounding by
                // default, so 30.5 becomes 30 and 31.5 becomes 32.
                var diferenciaDias = Math.Round(dias.TotalDays.ToDecimal(), 0);                

                // Dias_estoc = (stock − pending orders) / outgoing quantity × days. Example: stock
                // 500, pending 100, 200 units out over 30 days gives (400 / 200) × 30 = 60.00
                // days. Stock and pending orders are joined per article only, so every customer
                // row for an article repeats the same figures. A missing stock row makes
                // Dias_estoc NULL, because the arithmetic with NULL stock yields NULL. The stock
                // function receives the end date at its latest hour.
                string sql = $@"SELECT L.Codigo_cliente,L.NombreCompleto, L.Fk_Articulo,L.Desc_articulo,ESTOC.Cantidad as Estoc,E.C_pend_ped_venta,L.Cantidad_salidas,L.Desc_unidad_breve,L.Capacidad_unitaria,L.Peso_neto_unitario,
 CAST(CASE WHEN L.Cantidad_salidas <> 0 THEN
 ((ESTOC.Cantidad - ISNULL(E.C_pend_ped_venta,0)) / (L.Cantidad_salidas ))* {diferenciaDias} ELSE 0 END as decimal(15,2)) as Dias_estoc,L.Cantidad_salidas_kg,L.Cantidad_salidas_litros,Formulado
FROM(
    SELECT             L.Codigo_cliente,L.NombreCompleto, L.Fk_articulo as Fk_articulo, L.Desc_articulo_original AS Desc_articulo, SUM(ISNULL(L.Cantidad, 0)) as Cantidad_salidas, SUM(ISNULL(L.Importe_base, 0)) AS Importe,L.Desc_unidad_breve,L.Capacidad as Capacidad_unitaria,L.Articulo_peso_neto as Peso_neto_unitario,
                    CASE WHEN SUM(ISNULL(L.Cantidad, 0)) <> 0 THEN SUM(ISNULL(L.Importe_base, 0)) / SUM(ISNULL(L.Cantidad, 0)) ELSE 0 END as Precio_medio
            , SUM(ISNULL(L.Cantidad_Kg, 0)) AS Cantidad_salidas_kg, SUM(ISNULL(L.Cantidad_litros, 0)) AS Cantidad_salidas_litros,ART.Reto_formulado as Formulado

    FROM            AlbaranesVentaLineas L LEFT OUTER JOIN V_ArticulosNombre ART ON L.Fk_articulo=ART.Codigo

                         WHERE 1 = 1
                        {(filtro.FechaInicio.EsFechaValida() ? " AND L.Fecha>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "")}
                        {(filtro.FechaFin.EsFechaValida() ? " AND L.Fecha<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "")}
                        {(!filtro.Fk_representante1.IsNullOrEmptyOrWhiteSpace() ? " AND L.Representante1=@Representante1" : "")}
                        {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                        {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND L.Codigo_cliente=@Persona" : "")}
                        {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}
                         GROUP BY L.Codigo_cliente,L.NombreCompleto,L.Fk_articulo, L.Desc_articulo_original,L.Desc_unidad_breve,L.Capacidad,L.Articulo_peso_neto,ART.Reto_formulado) L
                         LEFT OUTER JOIN(

                SELECT E.Fk_articulo, sum(E.Cantidad_pendiente) as C_pend_ped_venta  FROM V_DocLinEstadosPedVenta E group by E.Fk_articulo
				) E
                ON L.Fk_articulo = E.Fk_articulo

                LEFT OUTER JOIN(SELECT * FROM[dbo].[fn_GetV_Estoc_articuloAFecha]({AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())})) ESTOC ON L.Fk_articulo = ESTOC.Articulo";


                // Representante1 is added to the parameters here because this query can filter on
                // L.Representante1.
                var result = await dapperConn.QueryAsync<DTO_Alb_venta_persona_articulo>(sql, new { Articulo = filtro.Articulo, Persona = filtro.Persona, Cuenta_contable = filtro.Cuenta_contable, Representante1 = filtro.Fk_representante1 }, commandTimeout: 180);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }


        /// <summary>
        /// Same stock coverage report as the per-customer version, but grouped by article only, and
        /// also returning total Importe and Precio_medio.
        /// </summary>
        [HttpPost("AlbVentaGetArticuloCantidadByCondicion")]
        public async Task<ActionResult<IEnumerable<DTO_Alb_venta_Articulo>>> AlbVentaGetArticuloCantidadByCondicion([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Like the per-customer endpoint, a 1 to 31 January range at midnight yields 30
                // days, which scales Dias_estoc.
                var dias = filtro.FechaFin.ToDateTime() - filtro.FechaInicio.ToDateTime();
                var diferenciaDias = Math.Round(dias.TotalDays.ToDecimal(), 0);
                    
                // Without the customer columns in GROUP BY, each article appears once, so stock
                // and pending orders are no longer repeated per customer. Precio_medio is total
                // base amount over total quantity, or 0 when quantity sums to 0. Example: 1200
                // over 300 units gives 4.
                string sql = $@"SELECT L.Fk_Articulo,L.Desc_articulo,ESTOC.Cantidad as Estoc,E.C_pend_ped_venta,L.Cantidad_salidas,L.Desc_unidad_breve,L.Capacidad_unitaria,L.Peso_neto_unitario,
 CAST(CASE WHEN L.Cantidad_salidas <> 0 THEN
 ((ESTOC.Cantidad - ISNULL(E.C_pend_ped_venta,0)) / (L.Cantidad_salidas ))* {diferenciaDias} ELSE 0 END as decimal(15,2)) as Dias_estoc,L.Cantidad_salidas_kg,L.Cantidad_salidas_litros,Formulado ,Precio_medio,Importe
FROM(
    SELECT              L.Fk_articulo as Fk_articulo, L.Desc_articulo_original AS Desc_articulo, SUM(ISNULL(L.Cantidad, 0)) as Cantidad_salidas, SUM(ISNULL(L.Importe_base, 0)) AS Importe,L.Desc_unidad_breve,L.Capacidad as Capacidad_unitaria,L.Articulo_peso_neto as Peso_neto_unitario,
                    CASE WHEN SUM(ISNULL(L.Cantidad, 0)) <> 0 THEN SUM(ISNULL(L.Importe_base, 0)) / SUM(ISNULL(L.Cantidad, 0)) ELSE 0 END as Precio_medio
            , SUM(ISNULL(L.Cantidad_Kg, 0)) AS Cantidad_salidas_kg, SUM(ISNULL(L.Cantidad_litros, 0)) AS Cantidad_salidas_litros,ART.Reto_formulado as Formulado

    FROM            AlbaranesVentaLineas L LEFT OUTER JOIN V_ArticulosNombre ART ON L.Fk_articulo=ART.Codigo

                         WHERE 1 = 1
                        {(filtro.FechaInicio.EsFechaValida() ? " AND L.Fecha>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "")}
                        {(filtro.FechaFin.EsFechaValida() ? " AND L.Fecha<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "")}
                        {(!filtro.Fk_representante1.IsNullOrEmptyOrWhiteSpace() ? " AND L.Representante1=@Representante1" : "")}
                        {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                        {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND L.Codigo_cliente=@Persona" : "")}
                        {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}
                         GROUP BY L.Fk_articulo, L.Desc_articulo_original,L.Desc_unidad_breve,L.Capacidad,L.Articulo_peso_neto,ART.Reto_formulado) L
                         LEFT OUTER JOIN(

                SELECT E.Fk_articulo, sum(E.Cantidad_pendiente) as C_pend_ped_venta  FROM V_DocLinEstadosPedVenta E group by E.Fk_articulo
				) E
                ON L.Fk_articulo = E.Fk_articulo

                LEFT OUTER JOIN(SELECT * FROM[dbo].[fn_GetV_Estoc_articuloAFecha]({AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())})) ESTOC ON L.Fk_articulo = ESTOC.Articulo";
                // The parameter set matches the per-customer endpoint, since the WHERE fragments
                // are identical.
                var result = await dapperConn.QueryAsync<DTO_Alb_venta_Articulo>(sql, new { Articulo = filtro.Articulo, Persona = filtro.Persona, Cuenta_contable = filtro.Cuenta_contable, Representante1 = filtro.Fk_representante1 }, commandTimeout: 180);
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Failures, including any raised while computing the day span or building the SQL,
                // end in the same 500 ProblemDetails response.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
