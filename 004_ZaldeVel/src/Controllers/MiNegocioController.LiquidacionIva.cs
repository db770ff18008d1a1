/*
 * Builds a yearly VAT settlement report as one flat list of rows: a header row, the issued-invoice
 * rows from one SQL query, a blank spacer, a second header, then the purchase-invoice/settlement
 * rows from a second query. The Mensual flag picks which pair of SQL-builder methods produces the
 * two queries, and the series list from the request body goes only to the second builder. Both
 * queries run on the shared Dapper connection. Every row, headers included, then has its zero
 * amounts turned into null before the list is returned.
 */
using BelteFen;
using Dapper;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    public partial class MiNegocioController : ControllerBase
    {
        #region Mi negocio
        /// <summary>
        /// Exposed as POST so the series list can travel in the body while year and period flag
        /// come from the query string. Answers 404 when the EF set is absent, 200 with the rows, or
        /// a problem response when anything in the try block throws.
        /// </summary>
        [HttpPost("GetLiquidacionIva")]            
        public async Task<ActionResult<IEnumerable<DTO_Liquidacion_iva>>> GetLiquidacionIva([FromQuery] int Año, [FromQuery] bool Mensual, [FromBody] List<string> SeriesLiquidaciones)
        {
            // The null-conditional makes this true both when _context itself is null and when it
            // has no FacturasVentaLineas set. The queries below run on dapperConn, so this check
            // is the only use of _context here.
            if (_context?.FacturasVentaLineas == null)
            {
                return NotFound();
            }
            try
            {
                // Desplegar las facturas de venta por base y tipo iva
                List < DTO_Liquidacion_iva> regs = new List<DTO_Liquidacion_iva>();
                // Both strings are filled by one branch below, always from the same year.
                string sql = "";
                string sqlFCLIQ = "";
                if (Mensual)
                {
                    // Monthly mode: both queries come from the _MENSUAL builders, and only the
                    // purchase/settlement one receives SeriesLiquidaciones.
                    sql = GetSql_FV_MENSUAL(Año);
                    sqlFCLIQ = GetSql_FC_LIQ_MENSUAL(Año, SeriesLiquidaciones);
                }
                else
                {
                    // A false Mensual selects the _TRIMESTRAL builders; there is no third mode.
                    sql = GetSql_FV_TRIMESTRAL(Año);
                    sqlFCLIQ = GetSql_FC_LIQ_TRIMESTRAL(Año, SeriesLiquidaciones);
                }
                // Header rows set only Orden and Descripcion. Rows from the queries get their
                // Orden from the SQL, and regs is never sorted, so the order of Add/AddRange calls
                // is what fixes the output order.
                regs.Add(new DTO_Liquidacion_iva { Orden = 1, Descripcion = "FACTURAS EMITIDAS" });
                // Dapper's commandTimeout is in seconds, so each query may run up to ten minutes;
                // the two queries are awaited one after the other.
                var dataFV = await dapperConn.QueryAsync<DTO_Liquidacion_iva>(sql, commandTimeout: 600);
                regs.AddRange(dataFV);

                // Spacer row whose description is a single space, separating the two blocks.
                regs.Add(new DTO_Liquidacion_iva { Orden = 3, Descripcion = " " });

                regs.Add(new DTO_Liquidacion_iva { Orden = 4, Descripcion = "FACTURAS COMPRA / LIQUIDACIONES" });
                var dataFC_LIQ = await dapperConn.QueryAsync<DTO_Liquidacion_iva>(sqlFCLIQ, commandTimeout: 600);
                regs.AddRange(dataFC_LIQ);
                // The loop also visits the header and spacer rows; for them it only touches fields
                // that are zero.
                foreach (var reg in regs)
                {
                    // Each amount group has twelve numbered columns, and a zero in any of them
                    // becomes null so the client can tell an empty cell from a real amount; this
                    // needs the DTO fields to be nullable.
                    reg.BaseImponible1 = reg.BaseImponible1 == 0 ? null : reg.BaseImponible1;
                    reg.BaseImponible2 = reg.BaseImponible2 == 0 ? null : reg.BaseImponible2;
                    reg.BaseImponible3 = reg.BaseImponible3 == 0 ? null : reg.BaseImponible3;
                    reg.BaseImponible4 = reg.BaseImponible4 == 0 ? null : reg.BaseImponible4;
                    reg.BaseImponible5 = reg.BaseImponible5 == 0 ? null : reg.BaseImponible5;
                    reg.BaseImponible6 = reg.BaseImponible6 == 0 ? null : reg.BaseImponible6;
                    reg.BaseImponible7 = reg.BaseImponible7 == 0 ? null : reg.BaseImponible7;
                    reg.BaseImponible8 = reg.BaseImponible8 == 0 ? null : reg.BaseImponible8;
                    reg.BaseImponible9 = reg.BaseImponible9 == 0 ? null : reg.BaseImponible9;
                    reg.BaseImponible10 = reg.BaseImponible10 == 0 ? null : reg.BaseImponible10;
                    reg.BaseImponible11 = reg.BaseImponible11 == 0 ? null : reg.BaseImponible11;
                    reg.BaseImponible12 = reg.BaseImponible12 == 0 ? null : reg.BaseImponible12;

                    reg.CuotaIva1 = reg.CuotaIva1 == 0 ? null : reg.CuotaIva1;
                    reg.CuotaIva2 = reg.CuotaIva2 == 0 ? null : reg.CuotaIva2;
                    reg.CuotaIva3 = reg.CuotaIva3 == 0 ? null : reg.CuotaIva3;
                    reg.CuotaIva4 = reg.CuotaIva4 == 0 ? null : reg.CuotaIva4;
                    reg.CuotaIva5 = reg.CuotaIva5 == 0 ? null : reg.CuotaIva5;
                    reg.CuotaIva6 = reg.CuotaIva6 == 0 ? null : reg.CuotaIva6;
                    reg.CuotaIva7 = reg.CuotaIva7 == 0 ? null : reg.CuotaIva7;
                    reg.CuotaIva8 = reg.CuotaIva8 == 0 ? null : reg.CuotaIva8;
                    reg.CuotaIva9 = reg.CuotaIva9 == 0 ? null : reg.CuotaIva9;
                    reg.CuotaIva10 = reg.CuotaIva10 == 0 ? null : reg.CuotaIva10;
                    reg.CuotaIva11 = reg.CuotaIva11 == 0 ? null : reg.CuotaIva11;
                    reg.CuotaIva12 = reg.CuotaIva12 == 0 ? null : reg.CuotaIva12;

                    reg.CuotaRe1 = reg.CuotaRe1 == 0 ? null : reg.CuotaRe1;
                    reg.CuotaRe2 = reg.CuotaRe2 == 0 ? null : reg.CuotaRe2;
                    reg.CuotaRe3 = reg.CuotaRe3 == 0 ? null : reg.CuotaRe3;
                    reg.CuotaRe4 = reg.CuotaRe4 == 0 ? null : reg.CuotaRe4;
                    reg.CuotaRe5 = reg.CuotaRe5 == 0 ? null : reg.CuotaRe5;
                    reg.CuotaRe6 = reg.CuotaRe6 == 0 ? null : reg.CuotaRe6;
                    reg.CuotaRe7 = reg.CuotaRe7 == 0 ? null : reg.CuotaRe7;
                    reg.CuotaRe8 = reg.CuotaRe8 == 0 ? null : reg.CuotaRe8;
                    reg.CuotaRe9 = reg.CuotaRe9 == 0 ? null : reg.CuotaRe9;
                    reg.CuotaRe10 = reg.CuotaRe10 == 0 ? null : reg.CuotaRe10;
                    reg.CuotaRe11 = reg.CuotaRe11 == 0 ? null : reg.CuotaRe11;
                    reg.CuotaRe12 = reg.CuotaRe12 == 0 ? null : reg.CuotaRe12;

                    // IRPF bases are first cleared when zero, and may be cleared again below when
                    // their withholding is missing.
                    reg.BaseIrpf1 = reg.BaseIrpf1 == 0 ? null : reg.BaseIrpf1;
                    reg.BaseIrpf2 = reg.BaseIrpf2 == 0 ? null : reg.BaseIrpf2;
                    reg.BaseIrpf3 = reg.BaseIrpf3 == 0 ? null : reg.BaseIrpf3;
                    reg.BaseIrpf4 = reg.BaseIrpf4 == 0 ? null : reg.BaseIrpf4;
                    reg.BaseIrpf5 = reg.BaseIrpf5 == 0 ? null : reg.BaseIrpf5;
                    reg.BaseIrpf6 = reg.BaseIrpf6 == 0 ? null : reg.BaseIrpf6;
                    reg.BaseIrpf7 = reg.BaseIrpf7 == 0 ? null : reg.BaseIrpf7;
                    reg.BaseIrpf8 = reg.BaseIrpf8 == 0 ? null : reg.BaseIrpf8;
                    reg.BaseIrpf9 = reg.BaseIrpf9 == 0 ? null : reg.BaseIrpf9;
                    reg.BaseIrpf10 = reg.BaseIrpf10 == 0 ? null : reg.BaseIrpf10;
                    reg.BaseIrpf11 = reg.BaseIrpf11 == 0 ? null : reg.BaseIrpf11;
                    reg.BaseIrpf12 = reg.BaseIrpf12 == 0 ? null : reg.BaseIrpf12;


                    // This normalization must run before the base adjustment that follows, because
                    // that step tests for null, not zero. Example: CuotaIrpf3 = 0 and BaseIrpf3 =
                    // 500, so CuotaIrpf3 becomes null here and then BaseIrpf3 is cleared too; with
                    // the steps swapped, the 500 base would survive beside an empty withholding.
                    reg.CuotaIrpf1 = reg.CuotaIrpf1 == 0 ? null : reg.CuotaIrpf1;
                    reg.CuotaIrpf2 = reg.CuotaIrpf2 == 0 ? null : reg.CuotaIrpf2;
                    reg.CuotaIrpf3 = reg.CuotaIrpf3 == 0 ? null : reg.CuotaIrpf3;
                    reg.CuotaIrpf4 = reg.CuotaIrpf4 == 0 ? null : reg.CuotaIrpf4;
                    reg.CuotaIrpf5 = reg.CuotaIrpf5 == 0 ? null : reg.CuotaIrpf5;
                    reg.CuotaIrpf6 = reg.CuotaIrpf6 == 0 ? null : reg.CuotaIrpf6;
                    reg.CuotaIrpf7 = reg.CuotaIrpf7 == 0 ? null : reg.CuotaIrpf7;
                    reg.CuotaIrpf8 = reg.CuotaIrpf8 == 0 ? null : reg.CuotaIrpf8;
                    reg.CuotaIrpf9 = reg.CuotaIrpf9 == 0 ? null : reg.CuotaIrpf9;
                    reg.CuotaIrpf10 = reg.CuotaIrpf10 == 0 ? null : reg.CuotaIrpf10;
                    reg.CuotaIrpf11 = reg.CuotaIrpf11 == 0 ? null : reg.CuotaIrpf11;
                    reg.CuotaIrpf12 = reg.CuotaIrpf12 == 0 ? null : reg.CuotaIrpf12;

                    // Ajustar base a null si no hay retención
                    reg.BaseIrpf1 = reg.CuotaIrpf1 == null ? null : reg.BaseIrpf1;
                    reg.BaseIrpf2 = reg.CuotaIrpf2 == null ? null : reg.BaseIrpf2;
                    reg.BaseIrpf3 = reg.CuotaIrpf3 == null ? null : reg.BaseIrpf3;
                    reg.BaseIrpf4 = reg.CuotaIrpf4 == null ? null : reg.BaseIrpf4;
                    reg.BaseIrpf5 = reg.CuotaIrpf5 == null ? null : reg.BaseIrpf5;
                    reg.BaseIrpf6 = reg.CuotaIrpf6 == null ? null : reg.BaseIrpf6;
                    reg.BaseIrpf7 = reg.CuotaIrpf7 == null ? null : reg.BaseIrpf7;
                    reg.BaseIrpf8 = reg.CuotaIrpf8 == null ? null : reg.BaseIrpf8;
                    reg.BaseIrpf9 = reg.CuotaIrpf9 == null ? null : reg.BaseIrpf9;
                    reg.BaseIrpf10 = reg.CuotaIrpf10 == null ? null : reg.BaseIrpf10;
                    reg.BaseIrpf11 = reg.CuotaIrpf11 == null ? null : reg.BaseIrpf11;
                    reg.BaseIrpf12 = reg.CuotaIrpf12 == null ? null : reg.BaseIrpf12;

                    // Totals are only nulled on zero and are not recomputed, so a total keeps its
                    // value even when the IRPF base in that column was dropped above.
                    reg.Total1 = reg.Total1 == 0 ? null : reg.Total1;
                    reg.Total2 = reg.Total2 == 0 ? null : reg.Total2;
                    reg.Total3 = reg.Total3 == 0 ? null : reg.Total3;
                    reg.Total4 = reg.Total4 == 0 ? null : reg.Total4;
                    reg.Total5 = reg.Total5 == 0 ? null : reg.Total5;
                    reg.Total6 = reg.Total6 == 0 ? null : reg.Total6;
                    reg.Total7 = reg.Total7 == 0 ? null : reg.Total7;
                    reg.Total8 = reg.Total8 == 0 ? null : reg.Total8;
                    reg.Total9 = reg.Total9 == 0 ? null : reg.Total9;
                    reg.Total10 = reg.Total10 == 0 ? null : reg.Total10;
                    reg.Total11 = reg.Total11 == 0 ? null : reg.Total11;
                    reg.Total12 = reg.Total12 == 0 ? null : reg.Total12;
                }

                // The list comes back in insertion order: header, issued-invoice rows, spacer,
                // second header, purchase/settlement rows.
                return Ok(regs);
            }
            catch (Exception ex)
            {
                // Problem() answers with status 500 by default; the exception's message is
                // appended to the detail text.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
        #endregion

    }
}
