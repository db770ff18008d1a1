/*
 * Builds stock-requirement reports for products and serves them as HTTP GET endpoints on a
 * controller that requires an authenticated user. The main report gathers article codes from
 * pending sales and purchase lines, loads stock and pending quantities per article and centre from
 * two data sources, merges them, and then derives coverage figures and weight-based values for
 * each row. A second report attaches to each row its pending lines with a running stock balance.
 * The last two endpoints pass their route values to data-access calls and return the result
 * unchanged. Each request creates its own data-access objects, so no state is shared between
 * calls.
 */
using SolrelorDataAccess.Data.CopiaPortal;
using SolrelorDataAccess.Data.Portal;
using BelteFen;
using SolrelorNetCoreFunciones;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using static SolrelorDataAccess.Data.CopiaPortal.OperacionesEspecialesData;
using Microsoft.EntityFrameworkCore;
using SolrelorDataAccess.Data.CopiaDalberio;
using System.Text.Json;

namespace ZaldeVel.Controllers
{
    [Authorize]
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Each controller instance gets its own dictionary with these nine keys, all preset to
        /// empty strings.
        /// </summary>
        Dictionary<string, object> origen = new Dictionary<string, object>{
    {"cuando", ""},
    {"quien", ""},
    {"que", ""},
    {"donde", ""},
    {"como", ""},
    {"porque", ""},
    {"para_que", ""},
    {"linea", ""},
    {"mensaje", ""}
        };

        /// <summary>
        /// Runs in four stages: it corrects documents for older pending lines, collects every
        /// article code that has a need, merges quantities per article and centre from five
        /// queries, and then computes the derived figures on each merged row. The stages must stay
        /// in this order because each one reads what the one before it produced.
        /// </summary>
        [HttpGet("GetNecesidadesProductosPortal2")]
        public async Task<IActionResult> GetNecesidadesProductosPortal2()
        {
            // Two separate stores are read: PortalData for most queries, and DalberioData for the
            // client-side stock and sales figures.
            var dtPortal = new PortalData();
            var dtDalberio = new DalberioData();
            // Each query is run with both values of its flag. The false and true results are kept
            // apart, and all of them feed the article list below.
            var pendien = dtPortal.GetNecesidadesPedidosPendientesLineasByFechaDocumento6Meses(false);
            var pendien_Excluidos = dtPortal.GetNecesidadesPedidosPendientesLineasByFechaDocumento6MesesExcluidos(false);
            var pendien_juntos = dtPortal.GetNecesidadesPedidosPendientesLineasByFechaDocumento6Meses(true);
            var pendien_juntos_EXCLUIDOS = dtPortal.GetNecesidadesPedidosPendientesLineasByFechaDocumento6MesesExcluidos(true);
            var comprasPend = dtPortal.GetNecesidadesCComprasPendientesLineas(false);
            //Calculamos Los productos con necesidades
            var ids_prods_con_necesidades = new List<string>();
            // Fixed cutoff date. Only pending lines that start before it are corrected in the loop
            // below.
            var correction = new DateTime(2025, 5, 13);

            // Sorting by article, start date and document makes the corrections run in a set order
            // for each article, not in the order the query returned.
            var order = pendien_juntos
                .OrderBy(a => a.Fk_articulo)
                .ThenBy(a => a.Fecha_inicio)
                .ThenBy(a => a.Documento)
                .ToList();
            //Calculamos los productos con necesidad
            foreach (var item in order)
            {
                // The comparison uses only the date part of both values, so a line that starts on
                // the cutoff day itself is not corrected. Lines with no article or no start date
                // are skipped.
                if (item.Fk_articulo != null && item.Fecha_inicio != null &&
                    DateTime.Compare(item.Fecha_inicio.Value.Date, correction.Date) < 0)
                {
                    // The correction document is fetched again for each qualifying line, so every
                    // update uses whatever that call returns at that moment.
                    var documento = dtPortal.GetNecesidadesEstoc_CorrectionPedidoVenta();
                    var fk_articulo = item.Fk_articulo;
                    var fk_articulo_linea = item.Fk_articulo_linea;

                    // The update runs only when the article, the article line and the document are
                    // all present. Because it comes before the later queries, everything read
                    // afterwards in this method reflects these corrections.
                    if (fk_articulo != null && fk_articulo_linea != null && documento != null)
                        dtPortal.UpdateDocumentosPedidosVenta(
                            fk_articulo,
                            fk_articulo_linea,
                            documento
                        );
                }
            }
            // This replaces the empty list declared above, so the article codes start from the
            // combined pending lines.
            ids_prods_con_necesidades = pendien_juntos
                       .Select(a => a.Fk_articulo)
                       .ToList();


            // Codes from all five queries at the start of the method are appended here: both
            // excluded variants, the pending lines, and the pending purchases.
            ids_prods_con_necesidades.AddRange(pendien_juntos_EXCLUIDOS
                                                .Select(a => a.Fk_articulo)
                                                .ToList());
            ids_prods_con_necesidades.AddRange(pendien_Excluidos.Select(a => a.Fk_articulo).ToList());
            ids_prods_con_necesidades.AddRange(pendien.Select(a => a.Fk_articulo).ToList());
            ids_prods_con_necesidades.AddRange(comprasPend.Select(a => a.Fk_articulo).ToList());

            // Duplicates across the five sources collapse to one entry. A null article code, if
            // any source returns one, is kept once.
            ids_prods_con_necesidades = ids_prods_con_necesidades.Distinct().ToList();




            // Only the code, net weight and output unit are kept for each article. They are used
            // at the end to fill the unit description and to multiply quantities by Peso_neto.
            var arts = (await dtPortal.GetArticulosSimplesAsync(ids_prods_con_necesidades)).Select(a => new { Codigo = a.Codigo, Peso_neto = a.Peso_neto, Desc_unidad_salida = a.Fk_unidades_salida }).ToList();
            //Obtenemos los estocs
            var listaEstocsTotales = dtPortal.GetNecesidadesProductosEstocs
            (ids_prods_con_necesidades, new List<string> { "PENSIONISTAS-FRUTAS", "PENSIONISTAS-VERDURAS" });

            //Obtenemos Estoc TC
            var items = await dtDalberio.GetNecesidadesProductosPortalExcluidosAsync(ids_prods_con_necesidades);

            //Obtenemos los correspondiente pedidos de venta y compras
            //Lo filtramos directamente en la función
            var PedPendientes = dtPortal.GetNecesidadesProductosPedidosPendientesLineasExcluidos(ids_prods_con_necesidades, null, false);
            var PedPendInclExcluidos = dtPortal.GetNecesidadesProductosPedidosPendientesLineasExcluidos(ids_prods_con_necesidades);
            var ListComprasPendientes = dtPortal.GetNecesidadesProductosCComprasPendientesLineas(ids_prods_con_necesidades, null);

            //Obtenemos la suma pedidos venta/compras
            var lineasHistoricas = dtPortal
                                    .GetNeceProdPortPedidos(ids_prods_con_necesidades)
                                    .GroupBy(a => new { a.Fk_articulo, a.Fk_centro })
                                    .Select(a => new NecesidadesProductosLineaDto
                                    {
                                        Fk_articulo = a.Key.Fk_articulo,
                                        Fk_centro = a.Key.Fk_centro,
                                        Cantidad_pendiente_pedidos_venta = a.Where(a => a.Cantidad > 0).Sum(a => a.Cantidad),
                                        C_pendiente_ped_venta_excluidos = a.Where(a => a.Cantidad < 0).Sum(a => a.Cantidad),
                                    })
                                            .ToList();

            //Combinamos tdoo
            var necesidadesProductosLineas = dtPortal.GetNecesidadesProductosTotalesEstocsPendientes(ids_prods_con_necesidades, false);
            // The excluded variant is first grouped by article and centre, and its stock sums go
            // into the TC fields. N, Unidades, Estoc_minimo and Estoc_maximo come from the first
            // row of each group.
            var necesidadesProductosLineasExcl = dtPortal.GetNecesidadesProductosTotalesEstocsPendientes(ids_prods_con_necesidades, true)
                                                    .GroupBy(a => new { a.Fk_articulo, a.Fk_centro })
                                                    .Select(a => new NecesidadesProductosLineaDto
                                                    {
                                                        Fk_articulo = a.Key.Fk_articulo,
                                                        Fk_centro = a.Key.Fk_centro,
                                                        Cantidad_estoc_TC = a.Sum(a => a.Cantidad_estoc),
                                                        Cantidad_alm_excluidos_TC = a.Sum(a => a.Cantidad_alm_excluidos),
                                                        N = a.First().N,
                                                        Unidades = a.First().Unidades,
                                                        Estoc_minimo = a.First().Estoc_minimo,
                                                        Estoc_maximo = a.First().Estoc_maximo,
                                                    })
                                                    .ToList();
            // Pending purchase quantities come from the Portal store, while the client sales
            // figures on the next line come from the Dalberio store.
            var necesidadesProductosLineasCompras = dtPortal.GetNecesidadesProductosTotalesEstocsPendientesClientesPedCompras(ids_prods_con_necesidades, false);
            var necesidadesProductosLineasVentasTC = dtDalberio.GetNecesidadesProductosTotalesEstocsPendientesClientesPedVentas(ids_prods_con_necesidades, false);

            // All five result sets are merged into one row per article and centre, and their
            // quantities are summed. N, Unidades, Estoc_minimo and Estoc_maximo come from the
            // first row in each group, so the concatenation order decides which source supplies
            // them. A key that appears only in lineasHistoricas gets the DTO defaults for these
            // fields. The fields set to 0 here are filled in by the loop that follows.
            var resul = necesidadesProductosLineas
                            .Concat(necesidadesProductosLineasExcl)
                            .Concat(necesidadesProductosLineasCompras)
                            .Concat(necesidadesProductosLineasVentasTC)
                            .Concat(lineasHistoricas)
                            .GroupBy(a => new { a.Fk_articulo, a.Fk_centro })
                            .Select(x => new NecesidadesProductosLineaDto
                            {
                                Fk_articulo = x.Key.Fk_articulo,
                                Fk_centro = x.Key.Fk_centro,
                                N = x.First().N,
                                Unidades = x.First().Unidades,
                                Cantidad_estoc = x.Sum(a => a.Cantidad_estoc),
                                Cantidad_alm_excluidos = x.Sum(a => a.Cantidad_alm_excluidos),
                                Cantidad_estoc_TC = x.Sum(a => a.Cantidad_estoc_TC),
                                Cantidad_alm_excluidos_TC = x.Sum(a => a.Cantidad_alm_excluidos_TC),
                                Cantidad_pendiente_pedidos_venta = x.Sum(a => a.Cantidad_pendiente_pedidos_venta),
                                Cantidad_pedida_a_proveedor = x.Sum(a => a.Cantidad_pedida_a_proveedor),
                                Cantidad_alm_excluidos_pedidos_venta_TC = 0,
                                Cantidad_alm_excluidos_pedidos_venta = 0,
                                Cantidad_alm_excluidos_futura = 0,
                                Cantidad_reservada_produccion = 0,
                                Cantidad_en_produccion = 0,
                                Estoc_minimo = x.First().Estoc_minimo,
                                Estoc_maximo = x.First().Estoc_maximo,
                                Cantidad_disponible = 0,
                                Cantidad_virtual_futura = 0,
                                Cantidad_virtual_futura_TC = 0,
                                C_pendiente_ped_venta_excluidos = x.Sum(a => a.C_pendiente_ped_venta_excluidos),
                            })
                            .OrderBy(a => a.Fk_articulo)
                            .ToList();
            //Llamamos a los cálculos
            Parallel.ForEach(resul, new ParallelOptions { MaxDegreeOfParallelism = 32 },
                necesidadesProductosLinea =>
                {
                    // The summed TC value is replaced by the first stock entry for the same
                    // article, whatever the centre. If there is no match, the field becomes null.
                    // Each iteration writes only to its own row and only reads the shared lists.
                    necesidadesProductosLinea.Cantidad_estoc_TC = listaEstocsTotales.FirstOrDefault(x => x.Fk_articulo == necesidadesProductosLinea.Fk_articulo)?.Cantidad_estoc_TC;
                    necesidadesProductosLinea.Cantidad_alm_excluidos_TC = listaEstocsTotales.FirstOrDefault(x => x.Fk_articulo == necesidadesProductosLinea.Fk_articulo)?.Cantidad_alm_excluidos_TC;
                    // The detail lines are matched on both article and centre, so each row shows
                    // only the pending lines for its own centre.
                    necesidadesProductosLinea.DetalleLineas = PedPendientes.Where(x => x.Fk_articulo == necesidadesProductosLinea.Fk_articulo && x.Fk_centro == necesidadesProductosLinea.Fk_centro).ToList();
                });
            //Calculamos los estocs y sacamos los ppidos pendientes de recibir
            foreach (var necesidadesProductosLinea in resul)
            {


                //Hacemos el cálculo con el resto de datos
                var meses = (DateTime.Now.Date - new DateTime(DateTime.Now.Year, 1, 1).Date).TotalDays / 30;
                // Counts the months elapsed since 1 January of the previous year, taking 30 days
                // as one month. For example, on 1 March after a 365-day year the span is 365 + 31
                // + 28 = 424 days, and 424 / 30 ≈ 14.13 months. This number is used below to turn
                // the total Consumo into a monthly rate.
                var mesesConsumo = (DateTime.Now.Date - new DateTime(DateTime.Now.Year - 1, 1, 1).Date).TotalDays / 30;

                // The pending sales quantity is added with the sign it is stored with, so the
                // result is a difference only when that sum is negative. A null on either side
                // counts as 0.
                necesidadesProductosLinea.Cantidad_estoc_menos_pendiente_ped_venta = (necesidadesProductosLinea.Cantidad_estoc ?? 0) + (necesidadesProductosLinea.Cantidad_pendiente_pedidos_venta ?? 0);

                //Comprobamos si lop que hay pendiente se corresponde con el estoc del cliente
                necesidadesProductosLinea.Cantidad_pedida_a_proveedor_menos_estocs_cli = (necesidadesProductosLinea.Cantidad_pedida_a_proveedor ?? 0) - (necesidadesProductosLinea.Cantidad_estoc_TC ?? 0);
                // Negative differences are clamped to 0. For example, 40 ordered from suppliers
                // against 60 of client stock gives -20, which is stored as 0.
                necesidadesProductosLinea.Cantidad_pedida_a_proveedor_menos_estocs_cli = necesidadesProductosLinea.Cantidad_pedida_a_proveedor_menos_estocs_cli >= 0 ? necesidadesProductosLinea.Cantidad_pedida_a_proveedor_menos_estocs_cli : 0;

                //Stoc del cliente menos lo que e spedido acliente
                necesidadesProductosLinea.Cantidad_estoc_TC_menos_pendiente_ped_venta = (necesidadesProductosLinea.Cantidad_estoc_TC ?? 0) + (necesidadesProductosLinea.Cantidad_pendiente_pedidos_venta ?? 0);

                // The TC value here is the one replaced from listaEstocsTotales above. For
                // example, 50 excluded units minus 80 ordered gives -30, which the next lines
                // clamp to 0.
                necesidadesProductosLinea.Cantidad_alm_excluidos_pedidos_venta_TC = (necesidadesProductosLinea.Cantidad_alm_excluidos_TC ?? 0) - (necesidadesProductosLinea.Cantidad_pedida_a_proveedor ?? 0);
                if (necesidadesProductosLinea.Cantidad_alm_excluidos_pedidos_venta_TC < 0)
                    necesidadesProductosLinea.Cantidad_alm_excluidos_pedidos_venta_TC = 0;

                // Same rule as above, but applied to the local excluded quantity instead of the TC
                // one.
                necesidadesProductosLinea.Cantidad_alm_excluidos_pedidos_venta = (necesidadesProductosLinea.Cantidad_alm_excluidos ?? 0) - (necesidadesProductosLinea.Cantidad_pedida_a_proveedor ?? 0);
                if (necesidadesProductosLinea.Cantidad_alm_excluidos_pedidos_venta < 0)
                    necesidadesProductosLinea.Cantidad_alm_excluidos_pedidos_venta = 0;

                // Subtracting a negative pending quantity raises the future figure. For example,
                // 20 excluded units and a pending value of -5 give 25. If either value is null,
                // the result is null, because no ?? 0 is applied here.
                necesidadesProductosLinea.Cantidad_alm_excluidos_futura = necesidadesProductosLinea.Cantidad_alm_excluidos_TC;
                necesidadesProductosLinea.Cantidad_alm_excluidos_futura += (-1) * necesidadesProductosLinea.C_pendiente_ped_venta_excluidos; //Es un numero negativo

                necesidadesProductosLinea.Cantidad_estoc = necesidadesProductosLinea.Cantidad_estoc;
                necesidadesProductosLinea.Cantidad_reservada_produccion = necesidadesProductosLinea.Cantidad_reservada_produccion;
                necesidadesProductosLinea.Cantidad_en_produccion = necesidadesProductosLinea.Cantidad_en_produccion;

                // Reserved and in-production quantities were set to 0 in the merge above, so at
                // this point Cantidad_disponible equals the stock, with null stock counted as 0.
                necesidadesProductosLinea.Cantidad_disponible = (necesidadesProductosLinea.Cantidad_estoc ?? 0) - (necesidadesProductosLinea.Cantidad_reservada_produccion ?? 0) + (necesidadesProductosLinea.Cantidad_en_produccion ?? 0);

                // Projected stock is the current stock plus pending sales and supplier orders,
                // plus the negative excluded pending quantity, adjusted for production. Every null
                // term counts as 0.
                necesidadesProductosLinea.Cantidad_virtual_futura = (necesidadesProductosLinea.Cantidad_estoc ?? 0) + (necesidadesProductosLinea.Cantidad_pendiente_pedidos_venta ?? 0) + (necesidadesProductosLinea.Cantidad_pedida_a_proveedor ?? 0) - (necesidadesProductosLinea.Cantidad_reservada_produccion ?? 0) + (necesidadesProductosLinea.Cantidad_en_produccion ?? 0) + (necesidadesProductosLinea.C_pendiente_ped_venta_excluidos ?? 0);

                // The TC projection starts from Cantidad_disponible instead of the raw stock and
                // also adds the client stock. The production terms are still 0 here.
                necesidadesProductosLinea.Cantidad_virtual_futura_TC = (necesidadesProductosLinea.Cantidad_disponible ?? 0) + (necesidadesProductosLinea.Cantidad_estoc_TC ?? 0) + (necesidadesProductosLinea.Cantidad_pendiente_pedidos_venta ?? 0) + (necesidadesProductosLinea.Cantidad_pedida_a_proveedor ?? 0) + (necesidadesProductosLinea.Cantidad_reservada_produccion ?? 0) + (necesidadesProductosLinea.Cantidad_en_produccion ?? 0) + (necesidadesProductosLinea.C_pendiente_ped_venta_excluidos ?? 0);

                // The monthly consumption rate is Consumo / mesesConsumo. For example, a Consumo
                // of 1413 over 14.13 months gives 100 per month, and a projected 250 then gives
                // 2.5 months. A null Consumo makes the quotient null, and the next line turns that
                // into 0.
                var meses_cobertura_futuro = necesidadesProductosLinea.Cantidad_virtual_futura / (necesidadesProductosLinea.Consumo / mesesConsumo);
                necesidadesProductosLinea.Meses_cobertura = meses_cobertura_futuro ?? 0;
                // Negative or zero coverage, and values at or above 9999, are reset to 0. This
                // includes the infinity that floating-point division gives when consumption is 0.
                if (necesidadesProductosLinea.Meses_cobertura <= 0 || necesidadesProductosLinea.Meses_cobertura >= 9999)
                    necesidadesProductosLinea.Meses_cobertura = 0;

                //Obtenemos el número de semanas
                var weeksDes = (necesidadesProductosLinea.Cantidad_virtual_futura / (necesidadesProductosLinea.Consumo / mesesConsumo)) * (52.0 / 12);
                // 52.0 / 12 in the line above gives about 4.33 weeks per month. This line
                // gives weeks from daily forecast times 7. If the forecast is null, this value is
                // null and the comparison below is false.
                var weeksDaesPrev = (necesidadesProductosLinea.Cantidad_virtual_futura / necesidadesProductosLinea.Cantidad_previsto_diario) * 7;

                // Obtenemos el número de semanas
                necesidadesProductosLinea.Semanas_cobertura = weeksDes ?? 0;
                // The smaller of the two week figures is kept.
                if (weeksDaesPrev < necesidadesProductosLinea.Semanas_cobertura)
                {
                    necesidadesProductosLinea.Semanas_cobertura = weeksDaesPrev;
                }
                // Same bounds as for months: results that are not positive, or that are at or
                // above 9999, become 0.
                if (necesidadesProductosLinea.Semanas_cobertura <= 0 || necesidadesProductosLinea.Semanas_cobertura >= 9999)
                {
                    necesidadesProductosLinea.Semanas_cobertura = 0;
                }
            }

            //Ponemos las unidades
            resul.ForEach(x =>
            {
                // Every UN_ value below looks up the article in arts again by code. When no
                // article matches, or Peso_neto is null, the product is null.
                x.Desc_unidad_salida = arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Desc_unidad_salida;
                x.UN_Cantidad_pendiente_pedidos_venta = x.Cantidad_pendiente_pedidos_venta * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_C_pendiente_ped_venta_excluidos = x.C_pendiente_ped_venta_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc = x.Cantidad_estoc * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc_TC = x.Cantidad_estoc_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos = x.Cantidad_alm_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_futura = x.Cantidad_alm_excluidos_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_TC = x.Cantidad_alm_excluidos_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
          
                x.UN_Cantidad_pedida_a_proveedor = x.Cantidad_pedida_a_proveedor * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_reservada_produccion = x.Cantidad_reservada_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_en_produccion = x.Cantidad_en_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_minimo = x.Estoc_minimo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_maximo = x.Estoc_maximo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_disponible = x.Cantidad_disponible * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura = x.Cantidad_virtual_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura_TC = x.Cantidad_virtual_futura_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                // The margin over the minimum stock is converted with the same net weight. For
                // example, a projected 250 with a minimum of 100 and Peso_neto 0.5 gives 75.
                x.UN_C_futura_menos_estoc_minimo = (x.Cantidad_virtual_futura - x.Estoc_minimo) * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
            });
            // Returns status 200 with the merged rows sorted by article code.
            return Ok(resul);
        }



        /// <summary>
        /// Collects article codes from pending sales lines and pending purchases, loads one row per
        /// article and centre, and attaches the matching pending lines and purchases to each row.
        /// The pending lines carry a running stock balance.
        /// </summary>
        [HttpGet("GetNecesidadesProductosPortalCompras")]
        public async Task<IActionResult> GetNecesidadesProductosPortalCompras()
        {
            var dt = new PortalData();

            // Called with the method's default arguments, while the purchases query on the next
            // line passes true.
            var pendien = dt.GetNecesidadesPedidosPendientesLineasByFechaDocumento6Meses();
            var comprasPend = dt.GetNecesidadesCComprasPendientesLineas(true);

            //Calculamos Los productos con necesidades
            var ids_prods_con_necesidades = new List<string>();

            ids_prods_con_necesidades = pendien.Select(a => a.Fk_articulo).ToList();
            ids_prods_con_necesidades.AddRange(comprasPend.Select(a => a.Fk_articulo).ToList());

            ids_prods_con_necesidades = ids_prods_con_necesidades.Distinct().ToList();
            // These rows are the base of the response. Each one is then enriched with its own
            // detail lines and purchases in the loop below.
            var resul = (await dt.GetNecesidadesProductosPortalComprasAsync(ids_prods_con_necesidades)).ToList();


            var correccionSistema = new DateTime(2025, 9, 11);
            // The same query is called with three different second arguments: an empty string, 2
            // and null. Each call returns its own set of lines.
            var Pendientes = dt.GetNecesidadesCComprasPendientesLineasProductos(ids_prods_con_necesidades, string.Empty);
            var Pendientes_Excluidos = dt.GetNecesidadesCComprasPendientesLineasProductos(ids_prods_con_necesidades, 2).Where(x => DateTime.Compare(x.Fecha_documento.Value, correccionSistema) > 0).ToList();

            var ListComprasPendientes = dt.GetNecesidadesCComprasPendientesLineasProductos(ids_prods_con_necesidades, null);


            //Calculamos los estocs y sacamos los ppidos pendientes de recibir
            resul.ForEach(necesidadesProductosLinea =>
            {
                //Para ckecar los cálculos
                necesidadesProductosLinea.DetalleLineas = Pendientes.Where(x => x.Fk_articulo == necesidadesProductosLinea.Fk_articulo && x.Fk_centro == necesidadesProductosLinea.Fk_centro).OrderBy(a => a.Fecha_inicio).ThenBy(a => a.Documento).ToList();
                // The running balance starts from the row's own stock. If that stock is null,
                // every balance below stays null, because nullable subtraction carries the null
                // through.
                var stoc = necesidadesProductosLinea.Cantidad_estoc;

                // Each line records the stock before it and overwrites its own Cantidad_estoc with
                // the stock left after it. For example, stock 100 with lines of 30 and 50 gives
                // 100 then 70 for the first line and 70 then 20 for the second. Later lines can go
                // negative.
                foreach (var item in necesidadesProductosLinea.DetalleLineas.OrderBy(a => a.Fecha_inicio).ThenBy(a => a.Documento))
                {
                    //Aún tenemos estoc
                    item.Saldo_estoc = stoc;
                    stoc -= item.Cantidad;
                    item.Cantidad_estoc = stoc;
                }

                // The pending purchases are matched on article and centre and sorted by document
                // date, oldest first.
                necesidadesProductosLinea.ComprasPendientes = ListComprasPendientes.Where(x => x.Fk_articulo == necesidadesProductosLinea.Fk_articulo && x.Fk_centro == necesidadesProductosLinea.Fk_centro).OrderBy(a => a.Fecha_documento).ToList();
            });

            // Returns status 200 with the enriched rows in the order the query returned them.
            return Ok(resul);
        }



        /// <summary>
        /// The five route segments are bound by name to the parameters, and the three flags are
        /// parsed as booleans. The query result is returned unchanged.
        /// </summary>
        [HttpGet("GetTemporadasValoradasYAnterioresAsync/{fitosaInteresados}/{selloAutorizados}/{selloCalidad}/{tipoProducto}/{limite}")]
        public async Task<IActionResult> GetTemporadasValoradasYAnterioresAsync(bool fitosaInteresados, bool selloAutorizados, bool selloCalidad, string tipoProducto, int limite)
        {
            var dt = new PortalData();
            var resul = await dt.GetTemporadasValoradasYAnterioresAsync(fitosaInteresados, selloAutorizados, selloCalidad, tipoProducto, limite);

            return Ok(resul);
        }



        /// <summary>
        /// Takes the same three flags and product type as the endpoint above, plus a product code,
        /// and returns the prices found for that combination unchanged.
        /// </summary>
        [HttpGet("GetProductoPrecios/{fitosaInteresados}/{selloAutorizados}/{selloCalidad}/{tipoProducto}/{codigo}")]
        public async Task<IActionResult> GetProductoPrecios(bool fitosaInteresados, bool selloAutorizados, bool selloCalidad, string tipoProducto, string codigo)
        {
            var dt = new PortalData();
            var resul = await dt.GetProductoPreciosAsync(fitosaInteresados, selloAutorizados, selloCalidad, tipoProducto, codigo);

            return Ok(resul);
        }
    }
}
