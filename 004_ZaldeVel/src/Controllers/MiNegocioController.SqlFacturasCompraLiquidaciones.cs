/*
 * Builds SQL Server query text that totals tax lines from purchase invoices and from settlements
 * for one year, grouped by tax code, either per month or per quarter. Both methods read from the
 * same source. The source is a UNION ALL of Fac_compra joined to Fac_compra_ivas and Liquidaciones
 * joined to Liquidaciones_ivas, and that union is then joined to Ivas for each code's description
 * and percentages. The optional series list narrows only the Liquidaciones branch, while the year
 * test applies to the combined rows. Neither method runs anything; each returns the finished
 * string, whose column aliases are what a reader of the result depends on.
 */
using System.Collections.Generic;
using AppFunciones;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    public partial class MiNegocioController : ControllerBase
    {
        #region "Queries"
        /// <summary>
        /// Returns a query that yields one row per tax code with lines in the year. Each row has
        /// five descriptive columns and 72 amount columns: Importe_base, Importe_iva,
        /// Importe_recargo, Importe_base_irpf, Importe_irpf and Importe_total, each split into
        /// twelve monthly sums suffixed 1 to 12. SeriesLiquidaciones must not be null, because its
        /// Count is read unconditionally; an empty list means no series restriction. Año is written
        /// straight into the SQL text as an integer, so the caller chooses the year and nothing is
        /// parameterised.
        /// </summary>
        private string GetSql_FC_LIQ_MENSUAL(int Año, List<string> SeriesLiquidaciones)
        {
            // The fragment lands after WHERE 1=1 inside the Liquidaciones branch of the union, so
            // it restricts only settlement rows and never filters Fac_compra rows by series.
            // Whatever Funciones.GetAggregateListSql returns is appended directly after IN, so it
            // has to form a complete parenthesised SQL list. With an empty list the fragment is
            // empty, and WHERE 1=1 keeps that branch valid SQL.
            string sqlSeriesLiquidaciones = SeriesLiquidaciones.Count == 0 ? "" : "AND FC.Serie IN " + Funciones.GetAggregateListSql(SeriesLiquidaciones, true, false);

            // Pivots rows into columns with conditional aggregation: each SUM adds a line's amount
            // only when MONTH(Fecha_recepcion) equals that column's month, and 0 otherwise. For
            // example, a line received in March with Importe_base 100 and Importe_iva 21 adds 100
            // to BaseImponible3 and 21 to CuotaIva3, and 0 to the other eleven columns of each
            // measure. A tax code with no lines in the year produces no row at all. ISNULL turns a
            // NULL percentage into an empty string, because concatenating NULL with ' %' yields
            // NULL under SQL Server's default setting.
            string sql = $@"SELECT  5 AS Orden, CAST(FC.Codigo_iva AS varchar) + ' - ' + Ivas.Descripcion AS Descripcion, ISNULL(CAST(Ivas.Pc_iva as varchar) + ' %','') AS Pc_iva, ISNULL(CAST(Ivas.Pc_re as varchar) + ' %','') AS Pc_re, ISNULL(CAST(Ivas.Pc_irpf as varchar) + ' %','') AS Pc_irpf
		                            --BaseImponible
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=1 THEN FC.Importe_base ELSE 0 END) AS BaseImponible1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=2 THEN FC.Importe_base ELSE 0 END) AS BaseImponible2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=3 THEN FC.Importe_base ELSE 0 END) AS BaseImponible3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=4 THEN FC.Importe_base ELSE 0 END) AS BaseImponible4
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=5 THEN FC.Importe_base ELSE 0 END) AS BaseImponible5
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=6 THEN FC.Importe_base ELSE 0 END) AS BaseImponible6
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=7 THEN FC.Importe_base ELSE 0 END) AS BaseImponible7
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=8 THEN FC.Importe_base ELSE 0 END) AS BaseImponible8
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=9 THEN FC.Importe_base ELSE 0 END) AS BaseImponible9
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=10 THEN FC.Importe_base ELSE 0 END) AS BaseImponible10
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=11 THEN FC.Importe_base ELSE 0 END) AS BaseImponible11
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=12 THEN FC.Importe_base ELSE 0 END) AS BaseImponible12
		                            --Cuota_iva
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=1 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=2 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=3 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=4 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva4
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=5 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva5
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=6 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva6
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=7 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva7
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=8 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva8
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=9 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva9
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=10 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva10
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=11 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva11
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=12 THEN FC.Importe_iva ELSE 0 END) AS CuotaIva12
		                            --Cuota_re
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=1 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=2 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=3 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=4 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe4
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=5 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe5
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=6 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe6
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=7 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe7
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=8 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe8
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=9 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe9
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=10 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe10
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=11 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe11
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=12 THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe12
		                            --Base_irpf
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=1 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=2 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=3 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=4 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf4
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=5 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf5
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=6 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf6
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=7 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf7
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=8 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf8
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=9 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf9
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=10 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf10
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=11 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf11
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=12 THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf12
		                            --Cuota_irpf
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=1 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=2 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=3 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=4 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf4
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=5 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf5
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=6 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf6
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=7 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf7
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=8 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf8
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=9 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf9
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=10 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf10
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=11 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf11
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=12 THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf12
		                            --Total
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=1 THEN FC.Importe_total ELSE 0 END) AS Total1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=2 THEN FC.Importe_total ELSE 0 END) AS Total2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=3 THEN FC.Importe_total ELSE 0 END) AS Total3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=4 THEN FC.Importe_total ELSE 0 END) AS Total4
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=5 THEN FC.Importe_total ELSE 0 END) AS Total5
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=6 THEN FC.Importe_total ELSE 0 END) AS Total6
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=7 THEN FC.Importe_total ELSE 0 END) AS Total7
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=8 THEN FC.Importe_total ELSE 0 END) AS Total8
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=9 THEN FC.Importe_total ELSE 0 END) AS Total9
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=10 THEN FC.Importe_total ELSE 0 END) AS Total10
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=11 THEN FC.Importe_total ELSE 0 END) AS Total11
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion)=12 THEN FC.Importe_total ELSE 0 END) AS Total12
                            FROM 
								(
									SELECT 'FC' AS Tipo, FC.Serie, FC.Numero, FCI.Codigo_iva, FC.Fecha_recepcion, FCI.Importe_base, FCI.Importe_iva, FCI.Importe_recargo, FCI.Importe_base_irpf, FCI.Importe_irpf, FCI.Importe_total
									FROM Fac_compra AS FC 
									INNER JOIN Fac_compra_ivas AS FCI 
									ON FC.Serie = FCI.Serie 
									AND FC.Numero = FCI.Numero
									UNION ALL SELECT 'LIQ' As Tipo, FC.Serie, FC.Numero, FCI.Codigo_iva, FC.Fecha_recepcion, FCI.Importe_base, FCI.Importe_iva, FCI.Importe_recargo, FCI.Importe_base_irpf, FCI.Importe_irpf, FCI.Importe_final AS Importe_total
									FROM Liquidaciones AS FC 
									INNER JOIN Liquidaciones_ivas AS FCI 
									ON FC.Id = FCI.Fk_liquidacion
                                    WHERE 1=1
                                    {sqlSeriesLiquidaciones}
								) AS FC 
                            INNER JOIN Ivas 
                            ON FC.Codigo_iva = dbo.Ivas.Codigo
                            WHERE YEAR(FC.Fecha_recepcion) = {Año}
                            GROUP BY FC.Codigo_iva, Ivas.Descripcion, Ivas.Pc_iva, Ivas.Pc_re, Ivas.Pc_irpf
                            ORDER BY FC.Codigo_iva";

            // The text is returned unexecuted. The constant Orden value of 5 and the aliases
            // BaseImponible1..12, CuotaIva1..12, CuotaRe1..12, BaseIrpf1..12, CuotaIrpf1..12 and
            // Total1..12 define the result shape. Renaming or reordering any of them changes what
            // a consumer reading by column name receives.
            return sql;
        }
        /// <summary>
        /// Uses the same source, series filter, year test, grouping and ordering as
        /// GetSql_FC_LIQ_MENSUAL, but splits each measure into four quarter columns suffixed 1 to
        /// 4, giving 24 amount columns instead of 72. The aliases reuse the monthly names, so
        /// BaseImponible2 means April to June in this query but only February in the monthly one.
        /// Callers must not mix the two result shapes.
        /// </summary>
        private string GetSql_FC_LIQ_TRIMESTRAL(int Año, List<string> SeriesLiquidaciones)
        {
            // Behaves exactly like the monthly filter: it narrows only the Liquidaciones branch,
            // an empty list leaves every settlement series in, and a null list throws on Count.
            string sqlSeriesLiquidaciones = SeriesLiquidaciones.Count == 0 ? "" : "AND FC.Serie IN " + Funciones.GetAggregateListSql(SeriesLiquidaciones, true, false);

            // A quarter column sums the months in its IN set, so a line received in May (MONTH 5)
            // lands in BaseImponible2, CuotaIva2 and the other columns suffixed 2. Inside the
            // union the alias FC names Fac_compra in one branch and Liquidaciones in the other.
            // Liquidaciones_ivas.Importe_final is renamed Importe_total so the UNION ALL columns
            // line up. The inner join drops lines whose Codigo_iva has no Ivas row, and lines with
            // a NULL Fecha_recepcion fail the YEAR comparison and are excluded.
            string sql = $@"SELECT 5 as Orden, CAST(FC.Codigo_iva AS varchar) + ' - ' + Ivas.Descripcion AS Descripcion, ISNULL(CAST(Ivas.Pc_iva as varchar) + ' %','') AS Pc_iva, ISNULL(CAST(Ivas.Pc_re as varchar) + ' %','') AS Pc_re, ISNULL(CAST(Ivas.Pc_irpf as varchar) + ' %','') AS Pc_irpf
		                            --BaseImponible
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (1,2,3) THEN FC.Importe_base ELSE 0 END) AS BaseImponible1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (4,5,6) THEN FC.Importe_base ELSE 0 END) AS BaseImponible2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (7,8,9) THEN FC.Importe_base ELSE 0 END) AS BaseImponible3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (10,11,12) THEN FC.Importe_base ELSE 0 END) AS BaseImponible4
		                            --Cuota_iva
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (1,2,3) THEN FC.Importe_iva ELSE 0 END) AS CuotaIva1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (4,5,6) THEN FC.Importe_iva ELSE 0 END) AS CuotaIva2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (7,8,9) THEN FC.Importe_iva ELSE 0 END) AS CuotaIva3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (10,11,12) THEN FC.Importe_iva ELSE 0 END) AS CuotaIva4
		                            --Cuota_re
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (1,2,3) THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (4,5,6) THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (7,8,9) THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (10,11,12) THEN FC.Importe_recargo ELSE 0 END) AS CuotaRe4
		                            --Base_irpf
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (1,2,3) THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (4,5,6) THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (7,8,9) THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (10,11,12) THEN FC.Importe_base_irpf ELSE 0 END) AS BaseIrpf4
		                            --Cuota_irpf
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (1,2,3) THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (4,5,6) THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (7,8,9) THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (10,11,12) THEN FC.Importe_irpf ELSE 0 END) AS CuotaIrpf4
		                            --Total
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (1,2,3) THEN FC.Importe_total ELSE 0 END) AS Total1
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (4,5,6) THEN FC.Importe_total ELSE 0 END) AS Total2
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (7,8,9) THEN FC.Importe_total ELSE 0 END) AS Total3
		                            , SUM(CASE WHEN MONTH(FC.Fecha_recepcion) IN (10,11,12) THEN FC.Importe_total ELSE 0 END) AS Total4
                            FROM 
								(
									SELECT 'FC' AS Tipo, FC.Serie, FC.Numero, FCI.Codigo_iva, FC.Fecha_recepcion, FCI.Importe_base, FCI.Importe_iva, FCI.Importe_recargo, FCI.Importe_base_irpf, FCI.Importe_irpf, FCI.Importe_total
									FROM Fac_compra AS FC 
									INNER JOIN Fac_compra_ivas AS FCI 
									ON FC.Serie = FCI.Serie 
									AND FC.Numero = FCI.Numero
									UNION ALL SELECT 'LIQ' As Tipo, FC.Serie, FC.Numero, FCI.Codigo_iva, FC.Fecha_recepcion, FCI.Importe_base, FCI.Importe_iva, FCI.Importe_recargo, FCI.Importe_base_irpf, FCI.Importe_irpf, FCI.Importe_final AS Importe_total
									FROM Liquidaciones AS FC 
									INNER JOIN Liquidaciones_ivas AS FCI 
									ON FC.Id = FCI.Fk_liquidacion
                                    WHERE 1=1
                                    {sqlSeriesLiquidaciones}
								) AS FC 
                            INNER JOIN Ivas 
                            ON FC.Codigo_iva = dbo.Ivas.Codigo
                            WHERE YEAR(FC.Fecha_recepcion) = {Año}
                            GROUP BY FC.Codigo_iva, Ivas.Descripcion, Ivas.Pc_iva, Ivas.Pc_re, Ivas.Pc_irpf
                            ORDER BY FC.Codigo_iva";

            // Rows come back sorted by Codigo_iva, one per distinct combination of code, Ivas
            // description and the three percentages. The Ivas columns sit in GROUP BY so they can
            // be selected next to the sums.
            return sql;
        }
        #endregion
    }
}
