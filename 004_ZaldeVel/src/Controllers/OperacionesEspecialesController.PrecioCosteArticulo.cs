/*
 * Recalculates the stored article cost price (Precio_coste_articulo) on sales document lines whose
 * header has no Fecha_cierre_inv. It runs four UPDATE statements one after another on the shared
 * dapperConn: simplified invoices, delivery notes, invoice lines linked to a delivery note line,
 * and invoice lines without one. Each statement has its own try/catch, so a failure is recorded on
 * resp as an error and the next statement still runs. The delivery note step must run before the
 * linked invoice step, because that step copies the delivery note lines' freshly written values.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Mvc;
using Dapper;

using BelteFen;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Results go only to resp: one error per failed statement, then four row-count info
        /// messages. Exceptions from the SQL statements are caught here and not rethrown.
        /// </summary>
        private async Task ActualizarPrecioCosteArticulo(ApiResp resp)
        {
            // These counters stay 0 when their statement fails, so the summary shows 0 next to the
            // matching error.
            int filasSimpl = 0;
            int filasAlbVenta = 0;
            int filasFactVentaAlb = 0;
            int filasFactVenta = 0;

            try
            {
                // Lines with Tipo_valoracion null or 0 take their own Pmp. Lines with
                // Tipo_valoracion 1 take Coste_estandard from the Articulos_costes_conf row for
                // the same article and centre with the latest Fecha_desde not after the document
                // date. For example, with rows from day 1 and day 10, a document on day 5 gets the
                // day 1 cost. Lines whose chosen source is null, or whose Tipo_valoracion is any
                // other value, fail the WHERE and keep their current price. The timeout of 120 is
                // in seconds.
                filasSimpl = await dapperConn.ExecuteAsync(
                    @"UPDATE fsl
                      SET fsl.Precio_coste_articulo = CASE
                          WHEN ISNULL(art.Tipo_valoracion, 0) = 0 THEN fsl.Pmp
                          ELSE acc.Coste_estandard
                      END
                      FROM Facturas_simpl_lineas fsl
                      INNER JOIN Facturas_simpl_cabecera cab ON cab.Serie = fsl.Serie AND cab.Numero = fsl.Numero
                      INNER JOIN Articulos art ON art.Codigo = fsl.Fk_articulo
                      OUTER APPLY (
                          SELECT TOP 1 Coste_estandard
                          FROM Articulos_costes_conf
                          WHERE Fk_articulo = fsl.Fk_articulo
                            AND Fk_centro = cab.Fk_centro
                            AND Fecha_desde <= CONVERT(date, cab.Fecha_hora)
                          ORDER BY Fecha_desde DESC
                      ) acc
                      WHERE cab.Fecha_cierre_inv IS NULL
                        AND (
                            (ISNULL(art.Tipo_valoracion, 0) = 0 AND fsl.Pmp IS NOT NULL)
                            OR
                            (art.Tipo_valoracion = 1 AND acc.Coste_estandard IS NOT NULL)
                        )", commandTimeout: 120);
            }
            catch (Exception ex)
            {
                // The bracketed table prefix shows which of the four steps failed; only ex.Message
                // is kept.
                resp.AddError("[Facturas_simpl_lineas] " + ex.Message);
            }

            try
            {
                // Pmp is taken from the line's lot rows, not from the line itself. ROW_NUMBER
                // keeps one non-null Pmp per line, and ORDER BY (SELECT NULL) leaves unspecified
                // which lot wins when there are several. The LEFT JOIN keeps lines without lots,
                // so standard-cost articles are still updated.
                filasAlbVenta = await dapperConn.ExecuteAsync(
                    @"UPDATE avl
                      SET avl.Precio_coste_articulo = CASE
                          WHEN ISNULL(art.Tipo_valoracion, 0) = 0 THEN sub.Pmp
                          ELSE acc.Coste_estandard
                      END
                      FROM Alb_venta_lineas avl
                      INNER JOIN Alb_venta cab ON cab.Serie = avl.Serie AND cab.Numero = avl.Numero
                      INNER JOIN Articulos art ON art.Codigo = avl.Fk_articulo
                      LEFT JOIN (
                          SELECT fk_Id_linea, Pmp
                          FROM (
                              SELECT fk_Id_linea, Pmp,
                                     ROW_NUMBER() OVER(PARTITION BY fk_Id_linea ORDER BY (SELECT NULL)) AS rn
                              FROM Alb_venta_lineas_lotes
                              WHERE Pmp IS NOT NULL
                          ) t WHERE rn = 1
                      ) sub ON sub.fk_Id_linea = avl.Id
                      OUTER APPLY (
                          SELECT TOP 1 Coste_estandard
                          FROM Articulos_costes_conf
                          WHERE Fk_articulo = avl.Fk_articulo
                            AND Fk_centro = cab.Fk_centro
                            AND Fecha_desde <= CONVERT(date, cab.Fecha_hora)
                          ORDER BY Fecha_desde DESC
                      ) acc
                      WHERE cab.Fecha_cierre_inv IS NULL
                        AND (
                            (ISNULL(art.Tipo_valoracion, 0) = 0 AND sub.Pmp IS NOT NULL)
                            OR
                            (art.Tipo_valoracion = 1 AND acc.Coste_estandard IS NOT NULL)
                        )", commandTimeout: 120);
            }
            catch (Exception ex)
            {
                // If this step fails, the next step copies whatever the delivery note lines
                // already held.
                resp.AddError("[Alb_venta_lineas] " + ex.Message);
            }

            try
            {
                // Invoice lines linked through Id_doc_asociado inherit the delivery note line's
                // price instead of being valued again. Delivery note lines with a null price are
                // skipped, leaving the invoice line unchanged.
                filasFactVentaAlb = await dapperConn.ExecuteAsync(
                    @"UPDATE fvl
                      SET fvl.Precio_coste_articulo = avl.Precio_coste_articulo
                      FROM Facturas_venta_lineas fvl
                      INNER JOIN Facturas_venta cab ON cab.Serie = fvl.Serie AND cab.Numero = fvl.Numero
                      INNER JOIN Alb_venta_lineas avl ON avl.Id = fvl.Id_doc_asociado
                      WHERE cab.Fecha_cierre_inv IS NULL
                        AND fvl.Id_doc_asociado IS NOT NULL
                        AND avl.Precio_coste_articulo IS NOT NULL", commandTimeout: 120);
            }
            catch (Exception ex)
            {
                // This message is recorded separately from the unlinked-invoice step below, which
                // still runs.
                resp.AddError("[Facturas_venta_lineas con albarán] " + ex.Message);
            }

            try
            {
                // This step repeats the delivery note valuation using Facturas_venta_lineas_lotes,
                // joined on fvl.Articulo. The Id_doc_asociado IS NULL filter keeps it from
                // overwriting lines already handled by the linked step.
                filasFactVenta = await dapperConn.ExecuteAsync(
                    @"UPDATE fvl
                      SET fvl.Precio_coste_articulo = CASE
                          WHEN ISNULL(art.Tipo_valoracion, 0) = 0 THEN sub.Pmp
                          ELSE acc.Coste_estandard
                      END
                      FROM Facturas_venta_lineas fvl
                      INNER JOIN Facturas_venta cab ON cab.Serie = fvl.Serie AND cab.Numero = fvl.Numero
                      INNER JOIN Articulos art ON art.Codigo = fvl.Articulo
                      LEFT JOIN (
                          SELECT fk_Id_linea, Pmp
                          FROM (
                              SELECT fk_Id_linea, Pmp,
                                     ROW_NUMBER() OVER(PARTITION BY fk_Id_linea ORDER BY (SELECT NULL)) AS rn
                              FROM Facturas_venta_lineas_lotes
                              WHERE Pmp IS NOT NULL
                          ) t WHERE rn = 1
                      ) sub ON sub.fk_Id_linea = fvl.Id
                      OUTER APPLY (
                          SELECT TOP 1 Coste_estandard
                          FROM Articulos_costes_conf
                          WHERE Fk_articulo = fvl.Articulo
                            AND Fk_centro = cab.Fk_centro
                            AND Fecha_desde <= CONVERT(date, cab.Fecha_hora)
                          ORDER BY Fecha_desde DESC
                      ) acc
                      WHERE cab.Fecha_cierre_inv IS NULL
                        AND fvl.Id_doc_asociado IS NULL
                        AND (
                            (ISNULL(art.Tipo_valoracion, 0) = 0 AND sub.Pmp IS NOT NULL)
                            OR
                            (art.Tipo_valoracion = 1 AND acc.Coste_estandard IS NOT NULL)
                        )", commandTimeout: 120);
            }
            catch (Exception ex)
            {
                // This is the last statement, so the summary below is written whether or not it
                // succeeded.
                resp.AddError("[Facturas_venta_lineas sin albarán] " + ex.Message);
            }

            // ExecuteAsync returns the affected row count, so these figures count updated lines,
            // not documents.
            resp.AddInfo($"Facturas simplificadas: {filasSimpl} filas actualizadas.");
            resp.AddInfo($"Albaranes venta: {filasAlbVenta} filas actualizadas.");
            resp.AddInfo($"Facturas venta (con albarán): {filasFactVentaAlb} filas actualizadas.");
            resp.AddInfo($"Facturas venta (sin albarán): {filasFactVenta} filas actualizadas.");
        }
    }
}
