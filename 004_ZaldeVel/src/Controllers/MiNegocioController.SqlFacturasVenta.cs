/*
 * Reports on sales and purchase documents by querying the database through Dapper, as one part of
 * the MiNegocioController partial class. One HTTP POST action merges purchase invoices,
 * liquidaciones and sales invoices into a single list broken down by document and ledger account.
 * That list is filtered by a date range, an optional set of liquidación series and a choice of
 * date column. Two private helpers build SQL text without running it; that text pivots a year of
 * sales-invoice tax lines by IVA code into monthly or quarterly columns. Dates and the year are
 * interpolated into the SQL text, and only the series list is sent as a Dapper parameter.
 */
using BelteFen;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace ZaldeVel.Controllers
{
    [Authorize]
    public partial class MiNegocioController : ControllerBase
    {
       
        #region GetFactCompraVentaLiquidacions
        /// <summary>
        /// POST lets the series list travel in the request body while the dates and the flag come
        /// from the query string. When fecha_recepcion is true, which is the default when it is
        /// omitted, purchase invoices and liquidaciones filter on their Fecha_recepcion column.
        /// When it is false they filter on their document date instead, Fecha_hora and Fecha
        /// respectively. Sales invoices always filter on Fecha_hora whatever the flag. Both bounds
        /// are inclusive and are built by AppFunciones.Funciones helpers from fecha_inicio and
        /// fecha_final. The reply is 200 with the rows, or 400 when there is no connection.
        /// </summary>
        [HttpPost("factCompraVendaLiquidacions")]
        public async Task<ActionResult<IEnumerable<FactCompraVentaLiquidacionsDto>>>
            GetFactCompraVentaLiquidacions([FromQuery] DateTime fecha_final, [FromQuery] DateTime fecha_inicio, [FromBody] List<string> series_liquidaciones, [FromQuery] bool fecha_recepcion = true)
         
        {
            // Without a connection no query can run, so the request ends here with a bare 400
            // rather than failing later in QueryAsync.
            if (dapperConn == null) { return BadRequest(); }
            // Stays empty when no series are sent, which leaves the liquidaciones branch
            // unfiltered by series.
            string gffe = "";
            // An empty list means every series is included, not that no liquidaciones are
            // returned.
            if (series_liquidaciones.Any())
            {
                // Dapper expands a list parameter after IN into one parameter per element, so a
                // body of two series becomes an IN list of two parameters. This text is spliced
                // only into the Liquidaciones branch, so the series filter never touches the
                // purchase or sales invoice rows.
                gffe = "and C.Serie in @series_liquidaciones";
            }
            // Three grouped SELECTs joined by UNION ALL give one row per document and ledger
            // account, with Importe_base summed over that document's lines for that account. For
            // example, a purchase invoice with lines of 100 and 50 on account A and 30 on account
            // B gives two rows, A=150 and B=30. Column names come from the first branch and the
            // branches line up by position, so a new column must go into all three at the same
            // place. Liquidaciones put Importe_base_ret into Importe_base. Sales rows carry NULL
            // Fecha_recepcion and the label 'Factura venda'.
            string sql = $@"SELECT  C.*,PN.NombreCompleto,Centros.Descripcion as Desc_centro,ACC.Descripcion as Desc_cuenta_contable FROM 
                            (
                                            select 'Factura compra' as  TipoComprasLiq
                                            ,C.Fk_centro
                                            ,C.Serie as Serie
                                            ,C.Numero as Doc
                                            ,CAST(C.Fecha_hora as date) as Fecha_doc
                                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
                                            ,C.Codigo_persona as Persona
											,L.Fk_cuenta_contable as Cuenta_contable
											,SUM(L.Importe_base) as Importe_base
                                            from Fac_compra C INNER JOIN Fac_compra_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
											WHERE 1=1
											AND C.{(fecha_recepcion? "Fecha_recepcion" : "Fecha_hora")}>={AppFunciones.Funciones.DTSqlServerHoraMin(fecha_inicio)}                                
											AND C.{(fecha_recepcion? "Fecha_recepcion" : "Fecha_hora")}<={AppFunciones.Funciones.DTSqlServerHoraMax(fecha_final)}
											GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero
                                            ,CAST(C.Fecha_hora as date) 
                                            ,CAST(C.fecha_recepcion as date) 
                                            ,C.Codigo_persona
                                            ,L.Fk_cuenta_contable
 
                                            UNION ALL
 
                                            select 'Liquidación' as  TipoComprasLiq
                                            ,C.Fk_centro
											,C.Serie AS Serie
											,C.Numero AS Doc
                                             --,C.Fk_libro as Libro    
                                --,C.Libro_orden as Libro_orden
                                            ,CAST(C.Fecha as date) as Fecha_doc
                                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
                                            ,C.Fk_persona as Persona
                                            ,L.Fk_cuenta_contable as Cuenta_contable
                                            ,SUM(L.Importe_base_ret) as Importe_base
                                            from Liquidaciones C INNER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion
                                            WHERE 1=1
											AND C.{(fecha_recepcion? "Fecha_recepcion" : "Fecha")}>={AppFunciones.Funciones.DTSqlServerHoraMin(fecha_inicio)}                                
											AND C.{(fecha_recepcion ? "Fecha_recepcion" : "Fecha")}<={AppFunciones.Funciones.DTSqlServerHoraMax(fecha_final)}
                                            {gffe}
                                            GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero
                                            ,CAST(C.Fecha as date) 
                                            ,CAST(C.fecha_recepcion as date) 
                                            ,C.Fk_persona
                                            ,L.Fk_cuenta_contable

											UNION ALL

											select 'Factura venda' as  TipoComprasLiq
                                            ,C.Fk_centro
                                            ,C.Serie as Serie
                                            ,C.Numero as Doc
                                            ,CAST(C.Fecha_hora as date) as Fecha_doc
                                            ,NULL as Fecha_recepcion
                                            ,C.Codigo_cliente as Persona
											,L.Fk_cuenta_contable as Cuenta_contable
											,SUM(L.Importe_base) as Importe_base
                                            from Facturas_venta C INNER JOIN Facturas_venta_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
											WHERE 1=1
											AND C.Fecha_hora>={AppFunciones.Funciones.DTSqlServerHoraMin(fecha_inicio)}                                
											AND C.Fecha_hora<={AppFunciones.Funciones.DTSqlServerHoraMax(fecha_final)}
											GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero
                                            ,CAST(C.Fecha_hora as date) 
                                            ,CAST(C.Fecha_hora as date) 
                                            ,C.Codigo_cliente
                                            ,L.Fk_cuenta_contable
                            )  C INNER JOIN V_PersonasSoloNombre PN ON C.Persona=PN.Codigo
                            INNER JOIN Centros ON C.Fk_centro=Centros.Codigo
                            INNER JOIN Asientos_cuentas_contables ACC ON C.Cuenta_contable=ACC.Codigo;";
           // The outer INNER JOINs keep only rows whose Persona, Fk_centro and Cuenta_contable
           // each find a match in V_PersonasSoloNombre, Centros and Asientos_cuentas_contables.
           // Dapper maps each row to FactCompraVentaLiquidacionsDto by column name, so renaming an
           // alias such as Desc_centro changes which property gets filled. The anonymous object
           // supplies the list for @series_liquidaciones when the IN clause is present. The SQL
           // has no ORDER BY, so the order of the returned rows is not defined.
           var result = await dapperConn.QueryAsync<FactCompraVentaLiquidacionsDto>(sql, new { series_liquidaciones });
            return Ok(result);
        }
        #endregion
        #region Modelos347
        /// <summary>
        /// Returns, without running it, SQL that totals one year of sales-invoice tax lines into
        /// one row per IVA code, ordered by that code. Six amounts each get twelve columns, 72 in
        /// all: base, IVA, recargo, IRPF base, IRPF and total. The suffix 1 to 12 on each column
        /// equals the calendar month of Fecha_hora. Año is written straight into the WHERE clause
        /// as a number, and YEAR(FV.Fecha_hora) must equal it.
        /// </summary>
        private string GetSql_FV_MENSUAL(int Año)
        {
            // Each SUM(CASE ...) is a conditional aggregate. A line whose Fecha_hora falls in
            // March adds its Importe_base to BaseImponible3 and 0 to the other eleven columns, so
            // each month column counts only its own month. Orden holds the same constant on every
            // row. The Pc_ columns turn a percentage into its text followed by ' %'. When the
            // percentage is NULL, the concatenation yields NULL under SQL Server's default
            // setting, and ISNULL turns that into an empty string. Invoices with no
            // Facturas_venta_ivas rows, or whose Codigo_iva has no Ivas row, are dropped by the
            // inner joins.
            string sql =
                $@"SELECT 2 AS Orden, CAST(FVI.Codigo_iva AS varchar) + ' - ' + Ivas.Descripcion AS Descripcion, ISNULL(CAST(Ivas.Pc_iva as varchar) + ' %','') AS Pc_iva, ISNULL(CAST(Ivas.Pc_re as varchar) + ' %','') AS Pc_re, ISNULL(CAST(Ivas.Pc_irpf as varchar) + ' %','') AS Pc_irpf
		                            --BaseImponible
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=1 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=2 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=3 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=4 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible4
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=5 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible5
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=6 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible6
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=7 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible7
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=8 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible8
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=9 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible9
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=10 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible10
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=11 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible11
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=12 THEN FVI.Importe_base ELSE 0 END) AS BaseImponible12
		                            --Cuota_iva
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=1 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=2 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=3 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=4 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva4
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=5 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva5
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=6 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva6
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=7 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva7
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=8 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva8
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=9 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva9
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=10 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva10
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=11 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva11
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=12 THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva12
		                            --Cuota_re
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=1 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=2 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=3 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=4 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe4
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=5 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe5
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=6 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe6
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=7 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe7
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=8 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe8
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=9 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe9
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=10 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe10
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=11 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe11
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=12 THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe12
		                            --Base_irpf
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=1 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=2 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=3 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=4 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf4
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=5 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf5
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=6 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf6
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=7 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf7
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=8 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf8
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=9 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf9
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=10 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf10
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=11 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf11
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=12 THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf12
		                            --Cuota_irpf
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=1 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=2 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=3 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=4 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf4
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=5 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf5
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=6 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf6
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=7 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf7
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=8 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf8
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=9 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf9
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=10 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf10
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=11 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf11
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=12 THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf12
		                            --Total
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=1 THEN FVI.Importe_total ELSE 0 END) AS Total1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=2 THEN FVI.Importe_total ELSE 0 END) AS Total2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=3 THEN FVI.Importe_total ELSE 0 END) AS Total3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=4 THEN FVI.Importe_total ELSE 0 END) AS Total4
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=5 THEN FVI.Importe_total ELSE 0 END) AS Total5
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=6 THEN FVI.Importe_total ELSE 0 END) AS Total6
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=7 THEN FVI.Importe_total ELSE 0 END) AS Total7
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=8 THEN FVI.Importe_total ELSE 0 END) AS Total8
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=9 THEN FVI.Importe_total ELSE 0 END) AS Total9
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=10 THEN FVI.Importe_total ELSE 0 END) AS Total10
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=11 THEN FVI.Importe_total ELSE 0 END) AS Total11
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora)=12 THEN FVI.Importe_total ELSE 0 END) AS Total12
                            FROM Facturas_venta AS FV 
                            INNER JOIN Facturas_venta_ivas AS FVI 
                            ON FV.Serie = FVI.Serie 
                            AND FV.Numero = FVI.Numero
                            INNER JOIN Ivas 
                            ON FVI.Codigo_iva = dbo.Ivas.Codigo
                            WHERE YEAR(FV.Fecha_hora) = {Año}
                            GROUP BY FVI.Codigo_iva, Ivas.Descripcion, Ivas.Pc_iva, Ivas.Pc_re, Ivas.Pc_irpf
                            ORDER BY FVI.Codigo_iva";
            // The string carries no parameters, since the year is already inlined, so the caller
            // can run it as it is.
            return sql;
        }
        /// <summary>
        /// Builds the same query shape as GetSql_FV_MENSUAL, but with four quarter columns per
        /// amount, 24 in all. Here suffixes 1 to 4 mean quarters, while the same column names mean
        /// January to April in the monthly version. Code reading either result must therefore know
        /// which helper built it.
        /// </summary>
        private string GetSql_FV_TRIMESTRAL(int Año)
        {
             
            // Quarters are fixed calendar groups: months 1-3 go to suffix 1, 4-6 to 2, 7-9 to 3
            // and 10-12 to 4. For example, an invoice in May has MONTH 5, which falls in (4,5,6),
            // so it adds to BaseImponible2, CuotaIva2 and the other columns ending in 2. The year
            // filter, IVA grouping, ordering and Pc_ formatting are the same as in the monthly
            // query. A change to those parts in one query must be repeated in the other to keep
            // both results alike.
            string sql =
                $@"SELECT 2 as Orden, CAST(FVI.Codigo_iva AS varchar) + ' - ' + Ivas.Descripcion AS Descripcion, ISNULL(CAST(Ivas.Pc_iva as varchar) + ' %','') AS Pc_iva, ISNULL(CAST(Ivas.Pc_re as varchar) + ' %','') AS Pc_re, ISNULL(CAST(Ivas.Pc_irpf as varchar) + ' %','') AS Pc_irpf
		                            --BaseImponible
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (1,2,3) THEN FVI.Importe_base ELSE 0 END) AS BaseImponible1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (4,5,6) THEN FVI.Importe_base ELSE 0 END) AS BaseImponible2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (7,8,9) THEN FVI.Importe_base ELSE 0 END) AS BaseImponible3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (10,11,12) THEN FVI.Importe_base ELSE 0 END) AS BaseImponible4
		                            --Cuota_iva
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (1,2,3) THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (4,5,6) THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (7,8,9) THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (10,11,12) THEN FVI.Importe_iva ELSE 0 END) AS CuotaIva4
		                            --Cuota_re
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (1,2,3) THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (4,5,6) THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (7,8,9) THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (10,11,12) THEN FVI.Importe_recargo ELSE 0 END) AS CuotaRe4
		                            --Base_irpf
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (1,2,3) THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (4,5,6) THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (7,8,9) THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (10,11,12) THEN FVI.Importe_base_irpf ELSE 0 END) AS BaseIrpf4
		                            --Cuota_irpf
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (1,2,3) THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (4,5,6) THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (7,8,9) THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (10,11,12) THEN FVI.Importe_irpf ELSE 0 END) AS CuotaIrpf4
		                            --Total
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (1,2,3) THEN FVI.Importe_total ELSE 0 END) AS Total1
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (4,5,6) THEN FVI.Importe_total ELSE 0 END) AS Total2
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (7,8,9) THEN FVI.Importe_total ELSE 0 END) AS Total3
		                            , SUM(CASE WHEN MONTH(FV.Fecha_hora) IN (10,11,12) THEN FVI.Importe_total ELSE 0 END) AS Total4
                            FROM Facturas_venta AS FV 
                            INNER JOIN Facturas_venta_ivas AS FVI 
                            ON FV.Serie = FVI.Serie 
                            AND FV.Numero = FVI.Numero
                            INNER JOIN Ivas 
                            ON FVI.Codigo_iva = dbo.Ivas.Codigo
                            WHERE YEAR(FV.Fecha_hora) = {Año}
                            GROUP BY FVI.Codigo_iva, Ivas.Descripcion, Ivas.Pc_iva, Ivas.Pc_re, Ivas.Pc_irpf
                            ORDER BY FVI.Codigo_iva";
            // Returned unexecuted like the monthly query; it holds no parameters, so it runs as
            // is.
            return sql;
        }
        #endregion
    }
}
