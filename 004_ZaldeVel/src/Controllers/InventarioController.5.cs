/*
 * Builds an inventory report for a filter, returning one line per article and centre with opening,
 * incoming, outgoing and closing quantities, amounts and prices. The start date defaults to the
 * start of the consolidation period. With lots, raw SQL returns one detail row per lot, and these
 * rows are grouped, summed and priced in memory. Without lots, the SQL returns summary lines,
 * which are filtered and then priced in parallel from last-purchase and PMP lists. In both paths,
 * group filtering comes first, then the per-article movement flag, then the movement-selection
 * rules, and valuation runs last.
 */
using BelteFen;
using SolrelorNetCoreFunciones;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using DevExpress.XtraReports.UI;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AppFunciones;
using static ZaldeVel.DataModels.GenericControllerUG<BelteFen.AlmacenSituacionInventario, ZaldeVel.DataModels.almacen_situacion_inventario, ZaldeVel.Properties.Resources>;
using static System.Net.Mime.MediaTypeNames;
using System.Diagnostics.Metrics;

namespace ZaldeVel.Controllers
{
    #region New InventarioController
    public partial class InventarioController : ControllerBase
    {
        /// <summary>
        /// POST endpoint. Any exception is caught and returned as a Problem response carrying the
        /// exception message, so callers get either the full list or an error, never a partial
        /// list.
        /// </summary>
        [HttpPost("GetLineasInventario")]
        public async Task<ActionResult<IEnumerable<InventarioLineaDto>>> GetLineasInventario(FiltroInventario filtro)
        {
            try
            {
                // Holds the result for both paths. The lot path appends to it, and the non-lot
                // path replaces it at the end.
                List<InventarioLineaDto> listaInventarioLineaDto = new List<InventarioLineaDto>();
                List<InventarioLineaDetailDto> listaInventarioLineaDetailDto;
                // Both DateTime.MinValue and the SQL minimum date count as "no start date". Either
                // one is replaced by the start of the consolidation period that contains
                // FechaHasta.
                if (filtro.FechaDesde == DateTime.MinValue || filtro.FechaDesde == System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                    filtro.FechaDesde = _context.getFechaInicioConsolidacionInventario(filtro.FechaHasta); //si no se especifca la fecha, se coge desde del principio del periodo
                // Start of the consolidation period that contains the (possibly defaulted)
                // FechaDesde. It is passed to the SQL builder as the base from which the opening
                // stock is computed.
                DateTime desdeInicioConsolidacion= _context.getFechaInicioConsolidacionInventario(filtro.FechaDesde);
                if (filtro.IncluirLotes)
                {
                    string sqlInventario,sqlInventarioMovsEnPeriodo, sqlPmps;
                    // Produces three SQL strings through out parameters. Only sqlInventario and
                    // sqlPmps are executed below. Inactive articles and articles without movements
                    // are not excluded at the SQL level.
                    getSqlInventarioPmp(out sqlInventario, out sqlPmps, out sqlInventarioMovsEnPeriodo, filtro.FkCentro,filtro.Articulos,filtro.Almacenes,filtro.ListLotes, filtro.FechaDesde,
                        filtro.FechaHasta, desdeInicioConsolidacion, filtro.EstadoArticulos, filtro.EstadoArticulosInventario,
                        listFormatos: filtro.ListFormatosAlmacen, soloArticulosActivos: false, soloArticulosConMovsPeriodo: false, articuloEmpiezaPor: filtro.ArticuloEmpiezaPor);
                    // Runs the per-lot SQL through the overload and yields one detail row per lot,
                    // carrying both article-level and lot-level data.
                    listaInventarioLineaDetailDto = GetLineasInventario(sqlInventario, filtro);
                    if (filtro.GruposArticulos.Any()) //filtrar por grupos de artículos
                    {
                        IQueryable<Articulos_agrupaciones> listadoArtAgrupaciones;

                        // AsNoTracking is used because the rows are only read. The query runs when
                        // ToList is called on the next line, with Contains becoming an IN list
                        // over the chosen group codes.
                        listadoArtAgrupaciones = _context.Articulos_agrupaciones
                                .AsNoTracking().Where(x => filtro.GruposArticulos.Contains(x.Codigo_grupo));

                        var articulosFiltradosPorGrupos = listadoArtAgrupaciones.Select(x => x.Codigo_articulo).Distinct().ToList();
                        // An article is kept if it belongs to any of the selected groups. Distinct
                        // avoids repeated codes when an article belongs to several of them.
                        listaInventarioLineaDetailDto = listaInventarioLineaDetailDto.Where(x => articulosFiltradosPorGrupos.Contains(x.CodigoArticulo)).ToList();
                    }
                    IEnumerable<String> codigosArticulos;
                    if (!filtro.Articulos.Any()) 
                    {
                        codigosArticulos = listaInventarioLineaDetailDto.Select(x => x.CodigoArticulo).Distinct();
                    }
                    else
                        codigosArticulos = filtro.Articulos;
                    // Loads the opening and closing PMP per article and centre. The fourth Dapper
                    // argument is the command timeout, here 600 seconds.
                    List<PmpInicialFinal> listaPmps = (await dapperConn.QueryAsync<PmpInicialFinal>(sqlPmps, null, null, 600)).ToList();
                    List<MovsPorArt> listaMovsArticulosEnPeriodo = new List<MovsPorArt>();
                    switch (filtro.SeleccionMovimientos)
                    {
                        case InventarioSeleccionMovimientosEnum.PeriodoConMovimientos:
                        case InventarioSeleccionMovimientosEnum.PeriodoSinMovimientos:
                            // An article has movements when any of its lot rows has a non-zero
                            // quantity in any of the four entry and exit columns. For example,
                            // lots with exits 0 and 2 give true.
                            listaMovsArticulosEnPeriodo = listaInventarioLineaDetailDto.GroupBy(g => new { g.CodigoArticulo, g.Fk_centro }).Select(s => new MovsPorArt { CodigoArticulo = s.Key.CodigoArticulo, Fk_centro = s.Key.Fk_centro, MovsEnPeriodo = s.Any(x => x.CantidadEntradas != 0 || x.CantidadEntradasOtros != 0 || x.CantidadSalidas != 0 || x.CantidadSalidasOtros != 0) }).ToList();
                            break;
                        case InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacen:
                        case InventarioSeleccionMovimientosEnum.Ambos:
                            // The flag is fixed at false for these two modes, so for Ambos the
                            // later check on MovsEnPeriodo == true does not drop any group.
                            listaMovsArticulosEnPeriodo = listaInventarioLineaDetailDto.GroupBy(g => new { g.CodigoArticulo, g.Fk_centro }).Select(s => new MovsPorArt { CodigoArticulo = s.Key.CodigoArticulo, Fk_centro = s.Key.Fk_centro, MovsEnPeriodo = false }).ToList();
                            break;
                        case InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacenConMovs:
                            listaMovsArticulosEnPeriodo = listaInventarioLineaDetailDto.GroupBy(g => new { g.CodigoArticulo, g.Fk_centro }).Select(s => new MovsPorArt { CodigoArticulo = s.Key.CodigoArticulo, Fk_centro = s.Key.Fk_centro, MovsEnPeriodo = true }).ToList();
                            break;
                    }
                    // Groups the lot rows so that each group becomes one report line. Names are
                    // part of the key only so they can be read from the key. The grouping itself
                    // is by article and centre.
                    var listaArticulosAgrupados = listaInventarioLineaDetailDto.GroupBy(g => new { g.CodigoArticulo, g.NombreArticulo, g.Fk_centro, g.CentroDescripcion })
                        .ToList();
                    foreach(var newLine in listaArticulosAgrupados)
                    {
                        // Starts empty. Each branch of the switch fills it, and a continue in
                        // either branch skips the group entirely.
                        List<InventarioLineaDetailDto> detallesFiltrados = new List<InventarioLineaDetailDto>();
                            switch (filtro.SeleccionMovimientos)
                            {
                                case InventarioSeleccionMovimientosEnum.Todos:
                                    detallesFiltrados = newLine.ToList();
                                    break;
                                default:
                                    detallesFiltrados = newLine.ToList();
                                    // A missing flag, or a mode not tested below, keeps every row
                                    // of the group.
                                    var artMovs = listaMovsArticulosEnPeriodo.FirstOrDefault(x => x.CodigoArticulo == newLine.Key.CodigoArticulo && x.Fk_centro == newLine.Key.Fk_centro);
                                    if (artMovs != null)
                                    {
                                        // Inside the switch, continue jumps to the next group of
                                        // the foreach, so the group produces no line at all.
                                        if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.PeriodoConMovimientos && artMovs.MovsEnPeriodo == false)
                                            continue;
                                        else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.PeriodoSinMovimientos && artMovs.MovsEnPeriodo == true) //Muestro los registros sin movs en el periodo       
                                            continue;
                                        else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacen && !newLine.Any(x => x.CantidadFinal != 0)) //Muestro solo lo que hay en almacén para el artículo                                
                                            continue;
                                        else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.Ambos && artMovs.MovsEnPeriodo == true)
                                            continue;
                                        else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacenConMovs)
                                        {//Muestro todos los que hay en almacén con mov
                                            // With movements, every lot is kept. Otherwise only
                                            // lots with opening or closing stock are kept, so an
                                            // article whose lots are all zero ends up with an
                                            // empty list.
                                            if (artMovs.MovsEnPeriodo)
                                                detallesFiltrados = newLine.ToList();
                                            else
                                                detallesFiltrados = newLine.Where(x => x.CantidadFinal != 0 || x.CantidadInicial != 0).ToList();
                                        }
                                    }
                                    break;
                            }
                        // An empty row set produces no line.
                        if (detallesFiltrados.Any())
                        {
                            // Descriptive fields and last-purchase prices come from the first lot
                            // row. Quantities and amounts are summed across lots. For example,
                            // lots with closing quantities 5 and 3 give CantidadFinal 8.
                            InventarioLineaDto queryResult = new InventarioLineaDto
                            {
                                CodigoArticulo = detallesFiltrados.First().CodigoArticulo,
                                NombreArticulo = detallesFiltrados.First().NombreArticulo,
                                GruposArticulo = detallesFiltrados.First().GruposArticulo,
                                NombresGruposArticulos = detallesFiltrados.First().NombresGruposArticulos,
                                Codigo_grupo_habitual = detallesFiltrados.First().Codigo_grupo_habitual,
                                Desc_grupo_habitual = detallesFiltrados.First().Desc_grupo_habitual,
                                Fk_centro = detallesFiltrados.First().Fk_centro,
                                CentroDescripcion = detallesFiltrados.First().CentroDescripcion,
                                CantidadEntradas = detallesFiltrados.Sum(x => x.CantidadEntradas),
                                CantidadEntradasOtros = detallesFiltrados.Sum(x => x.CantidadEntradasOtros),

                                CantidadSalidas = detallesFiltrados.Sum(x => x.CantidadSalidas),
                                CantidadSalidasOtros = detallesFiltrados.Sum(x => x.CantidadSalidasOtros),

                                CantidadInicial = detallesFiltrados.Sum(x => x.CantidadInicial),
                                CantidadFinal = detallesFiltrados.Sum(x => x.CantidadFinal),

                                ImporteEntradas = detallesFiltrados.Sum(x => x.ImporteEntradas),
                                ImporteSalidas = detallesFiltrados.Sum(x => x.ImporteSalidas),

                                PrecioUltimaCompra = detallesFiltrados.First().PrecioUltimaCompra,
                                PrecioUltimaCompraGeneral = detallesFiltrados.First().PrecioUltimaCompraGeneral,
                                UltPrecioAlbaranOFactura = detallesFiltrados.First().UltPrecioAlbaranOFactura,

                                PrecioUltimaCompra_Inicial = detallesFiltrados.First().PrecioUltimaCompra_Inicial,
                                PrecioUltimaCompraGeneral_Inicial = detallesFiltrados.First().PrecioUltimaCompraGeneral_Inicial,
                                UltPrecioAlbaranOFactura_Inicial = detallesFiltrados.First().UltPrecioAlbaranOFactura_Inicial,
                                Peso_neto = detallesFiltrados.First().Peso_neto,
                                No_incluir_pesos_listados = detallesFiltrados.First().No_incluir_pesos_listados,
                                Capacidad = detallesFiltrados.First().Capacidad,
                                Articulo_deposito = detallesFiltrados.First().Articulo_deposito,
                                Desc_tipo_articulo = detallesFiltrados.First().Desc_tipo_articulo,
                                Desc_do = detallesFiltrados.First().Desc_do,
                                Descripcion_abreviada = detallesFiltrados.First().Descripcion_abreviada,
                                Fito_registro = detallesFiltrados.First().Fito_registro
                            };
                            // Attaches the lot breakdown. Unless MostrarValoresACero is set, lots
                            // whose opening and closing are both zero are left out of the
                            // breakdown. Their quantities still count in the sums above.
                            if (filtro.IncluirLotes)
                            {
                                queryResult.ListEntradasSalidas = 
                                    filtro.MostrarValoresACero ? detallesFiltrados.ToList() : detallesFiltrados.Where(x => x.CantidadFinal != 0 || x.CantidadInicial != 0).ToList();
                            }
                            // The average entry price is the amount divided by the quantity,
                            // passed through TruncateDecimal(6), and it is 0 when nothing entered
                            // to avoid division by zero. For example, 100 / 8 gives 12.5.
                            queryResult.PrecioEntradas = queryResult.CantidadEntradas != 0 ? (queryResult.ImporteEntradas / queryResult.CantidadEntradas).TruncateDecimal(6) : 0;
                            queryResult.PrecioSalidas = queryResult.CantidadSalidas != 0 ? (queryResult.ImporteSalidas / queryResult.CantidadSalidas).TruncateDecimal(6) : 0;
                            // Looks up the PMP by article and centre. A missing row gives 0 both
                            // here and in the PMPIniFin valuation.
                            PmpInicialFinal? pmpIF = listaPmps.FirstOrDefault(x => x.CodigoArticulo == queryResult.CodigoArticulo && x.Fk_centro == queryResult.Fk_centro);
                            queryResult.Pmp = pmpIF == null ? 0 : pmpIF.PmpFinal;
                            // ValoracionInventario is an int compared against the enum values.
                            // Exactly one of these three branches sets the opening and closing
                            // price and amount.
                            if (filtro.ValoracionInventario == (int)ValoracionInventarioEnum.PMPIniFin)
                            {
                                queryResult.PrecioInicial = pmpIF == null ? 0 : pmpIF.PmpInicial;
                                // The amount is price times quantity rounded to 2 decimals with
                                // Math.Round's default to-even rule. For example, 1.2345 * 10 =
                                // 12.345 gives 12.34.
                                queryResult.ImporteInicial = Math.Round((queryResult.PrecioInicial * queryResult.CantidadInicial), 2);
                                queryResult.PrecioFinal = pmpIF == null ? 0 : pmpIF.PmpFinal;
                                queryResult.ImporteFinal = Math.Round((queryResult.PrecioFinal * queryResult.CantidadFinal), 2);
                            }
                            else if (filtro.ValoracionInventario == (int)ValoracionInventarioEnum.Ponderacion)
                            {
                                // Ponderacion values opening stock at the last purchase price
                                // before the period and closing stock at the last purchase price
                                // within it, both taken from the first lot row.
                                queryResult.PrecioInicial = queryResult.PrecioUltimaCompra_Inicial;
                                queryResult.ImporteInicial = Math.Round((queryResult.PrecioInicial * queryResult.CantidadInicial), 2);
                                queryResult.PrecioFinal = queryResult.PrecioUltimaCompra;
                                queryResult.ImporteFinal = Math.Round((queryResult.PrecioFinal * queryResult.CantidadFinal), 2);
                            }
                            else if (filtro.ValoracionInventario == (int)ValoracionInventarioEnum.PonderacionConCostesAbsorbidos)
                            {
                                // The general (cost-absorbing) prices are converted with ToDecimal
                                // before multiplying.
                                queryResult.PrecioInicial = queryResult.PrecioUltimaCompraGeneral_Inicial.ToDecimal();
                                queryResult.ImporteInicial = Math.Round((queryResult.PrecioInicial * queryResult.CantidadInicial), 2);
                                queryResult.PrecioFinal = queryResult.PrecioUltimaCompraGeneral.ToDecimal();
                                queryResult.ImporteFinal = Math.Round((queryResult.PrecioFinal * queryResult.CantidadFinal), 2);
                            }
                            // ValoraCero is checked after the other modes and clears every price
                            // and amount, including the Pmp set above, while the quantities stay
                            // as they are.
                            if (filtro.ValoracionInventario == (int)ValoracionInventarioEnum.ValoraCero)
                            {
                                    queryResult.PrecioEntradas = 0;
                                queryResult.PrecioSalidas = 0;
                                queryResult.PrecioInicial = 0;
                                queryResult.PrecioFinal = 0;
                                queryResult.PrecioUltimaCompra = 0;
                                queryResult.Pmp = 0;
                                queryResult.PrecioUltimaCompraGeneral = 0;
                                queryResult.ImporteEntradas = 0;
                                queryResult.ImporteSalidas = 0;
                                queryResult.ImporteInicial = 0;
                                queryResult.ImporteFinal = 0;
                            }

                            // A line with zero closing stock is dropped unless the mode is
                            // SoloLoQueHayEnAlmacenConMovs or MostrarValoresACero is set. This
                            // check applies after all the selection rules, so it can still drop
                            // lines those rules kept.
                            if (queryResult.CantidadFinal == 0 && (filtro.SeleccionMovimientos != InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacenConMovs && !filtro.MostrarValoresACero))
                            {
                                continue;
                            }
                            else
                                listaInventarioLineaDto.Add(queryResult);
                        }
                    }
                }
                else
                {
                    string sqlInventario;
                    // Without lots, the SQL built from the filter already returns summary lines
                    // shaped as InventarioLineaDto, with the same 600-second timeout.
                    sqlInventario = Get_Sql_Inventario(filtro);
                    IEnumerable<InventarioLineaDto> listaInventarioLineaDto2 = await dapperConn.QueryAsync<InventarioLineaDto>(sqlInventario, null, null, 600);
                    listaInventarioLineaDto = listaInventarioLineaDto2.ToList();
                    // Same group filter as in the lot path, here applied to the summary lines.
                    if (filtro.GruposArticulos.Any()) //filtrar por grupos de artículos
                    {
                        IQueryable<Articulos_agrupaciones> listadoArtAgrupaciones;

                        listadoArtAgrupaciones = _context.Articulos_agrupaciones
                                .AsNoTracking().Where(x => filtro.GruposArticulos.Contains(x.Codigo_grupo));

                        var articulosFiltradosPorGrupos = listadoArtAgrupaciones.Select(x => x.Codigo_articulo).Distinct().ToList();
                        listaInventarioLineaDto = listaInventarioLineaDto.Where(x => articulosFiltradosPorGrupos.Contains(x.CodigoArticulo)).ToList();
                    }
                    // Same movement-flag rules as in the lot path, but computed over summary lines
                    // grouped by article and centre.
                    List<MovsPorArt> listaMovsArticulosEnPeriodo = new List<MovsPorArt>();
                    switch (filtro.SeleccionMovimientos)
                    {
                        case InventarioSeleccionMovimientosEnum.PeriodoConMovimientos:
                        case InventarioSeleccionMovimientosEnum.PeriodoSinMovimientos:
                            listaMovsArticulosEnPeriodo = listaInventarioLineaDto.GroupBy(g => new { g.CodigoArticulo, g.Fk_centro }).Select(s => new MovsPorArt { CodigoArticulo = s.Key.CodigoArticulo, Fk_centro = s.Key.Fk_centro, MovsEnPeriodo = s.Any(x => x.CantidadEntradas != 0 || x.CantidadEntradasOtros != 0 || x.CantidadSalidas != 0 || x.CantidadSalidasOtros != 0) }).ToList();
                            break;
                        case InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacen:
                        case InventarioSeleccionMovimientosEnum.Ambos:
                            listaMovsArticulosEnPeriodo = listaInventarioLineaDto.GroupBy(g => new { g.CodigoArticulo, g.Fk_centro }).Select(s => new MovsPorArt { CodigoArticulo = s.Key.CodigoArticulo, Fk_centro = s.Key.Fk_centro, MovsEnPeriodo = false }).ToList();
                            break;
                        case InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacenConMovs:
                            listaMovsArticulosEnPeriodo = listaInventarioLineaDto.GroupBy(g => new { g.CodigoArticulo, g.Fk_centro }).Select(s => new MovsPorArt { CodigoArticulo = s.Key.CodigoArticulo, Fk_centro = s.Key.Fk_centro, MovsEnPeriodo = true }).ToList();
                            break;
                    }
                    
                    
                    // Collects the lines that pass the selection rules. Only this list is priced
                    // and returned.
                    List<InventarioLineaDto> listaInventarioLineaDtoFiltrado = new List<InventarioLineaDto>();
                    var grupoInventarios = listaInventarioLineaDto.GroupBy(g => new { g.CodigoArticulo, g.NombreArticulo, g.Fk_centro, g.CentroDescripcion }).ToList();
                    // Each group holds the summary lines of one article and centre, and the rules
                    // below keep or drop a group as a whole, except in the ConMovs mode.
                    foreach (var newLine in grupoInventarios) 
                    {
                        switch (filtro.SeleccionMovimientos)
                        {
                            case InventarioSeleccionMovimientosEnum.Todos:
                                listaInventarioLineaDtoFiltrado.AddRange(newLine.ToList());
                                break;
                            default:
                                var artMovs = listaMovsArticulosEnPeriodo.FirstOrDefault(x => x.CodigoArticulo == newLine.Key.CodigoArticulo && x.Fk_centro == newLine.Key.Fk_centro);
                                if (artMovs != null)
                                {
                                    // As in the lot path, continue here skips to the next group
                                    // and adds nothing.
                                    if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.PeriodoConMovimientos && artMovs.MovsEnPeriodo == false)
                                        continue;
                                    else if ( filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.PeriodoSinMovimientos && artMovs.MovsEnPeriodo == true) //Muestro los registros sin movs en el periodo       
                                        continue;
                                    else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacen && !newLine.Any(x => x.CantidadFinal != 0)) //Muestro solo lo que hay en almacén para el artículo                                
                                        continue;
                                    else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.Ambos && artMovs.MovsEnPeriodo == true)
                                        continue;
                                    else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloLoQueHayEnAlmacenConMovs)
                                    {//Muestro todos los que hay en almacén con mov
                                        // Adds either all lines or only the lines with opening or
                                        // closing stock.
                                        if(artMovs.MovsEnPeriodo)
                                            listaInventarioLineaDtoFiltrado.AddRange(newLine.ToList());
                                        else
                                            listaInventarioLineaDtoFiltrado.AddRange(newLine.Where(x => x.CantidadFinal != 0 || x.CantidadInicial != 0).ToList());
                                        // Needed so that the AddRange below does not add the same
                                        // group a second time.
                                        continue;
                                    }
                                }
                                // Reached for groups no rule dropped, including groups with no
                                // flag, and it adds the whole group.
                                listaInventarioLineaDtoFiltrado.AddRange(newLine.ToList());
                                break;
                        }
                    };
                    // Only the two Ponderacion modes need the last purchase prices, so the two
                    // price queries run only for them.
                    if (filtro.ValoracionInventario == (int)ValoracionInventarioEnum.Ponderacion || filtro.ValoracionInventario == (int)ValoracionInventarioEnum.PonderacionConCostesAbsorbidos)
                    {
                        List<fn_UltimosPreciosEntradaCompraAFechaResult> listaPreciosFinal, listaPreciosInicial;
                        // The opening price is taken at the end of the day before FechaDesde. When
                        // FechaDesde equals the SQL minimum date, it is kept as is, because
                        // subtracting a day would go below the range SQL accepts.
                        DateTime diaAnteriorAFechaDesde = filtro.FechaDesde==SqlDateTime.MinValue ? filtro.FechaDesde : filtro.FechaDesde.AddDays(-1).ToDateTimeHoraMaxima();
                        // Both price lists are materialised before the parallel loop, so the loop
                        // only reads from memory and does not share the context between threads.
                        listaPreciosFinal = _context.fn_UltimosPreciosEntradaCompraAFecha(filtro.FechaHasta.ToDateTimeHoraMaxima()).ToList();
                        listaPreciosInicial = _context.fn_UltimosPreciosEntradaCompraAFecha(diaAnteriorAFechaDesde.ToDateTimeHoraMaxima()).ToList();
                        // Each iteration writes only to its own line and only reads the shared
                        // price lists.
                        Parallel.ForEach(listaInventarioLineaDtoFiltrado, lineInventario => {
                            var aux = listaPreciosFinal;
                            var articulosCompra = aux.FirstOrDefault(precio => precio.Codigo_articulo == lineInventario.CodigoArticulo && precio.Fk_centro == lineInventario.Fk_centro);

                            if (articulosCompra != null)
                            {
                                // The price is the absolute value of amount divided by quantity,
                                // so a line with amount -50 and quantity 10 gives 5. Without a
                                // match, the price that came from SQL is kept.
                                lineInventario.PrecioUltimaCompra = Math.Abs(articulosCompra.ImporteLinea / articulosCompra.CantidadEntrada);
                            }
                            aux = listaPreciosInicial;
                            var articulosCompraInicial = aux.FirstOrDefault(precio => precio.Codigo_articulo == lineInventario.CodigoArticulo && precio.Fk_centro == lineInventario.Fk_centro);
                            if (articulosCompraInicial != null)
                            {
                                // The same calculation is done for the opening price, using the
                                // list taken before the period.
                                lineInventario.PrecioUltimaCompra_Inicial = Math.Abs(articulosCompraInicial.ImporteLinea / articulosCompraInicial.CantidadEntrada);
                            }
                        });
                    }
                    // ValoraCero skips loading PMPs altogether, so the lines keep the prices the
                    // SQL returned.
                    if (filtro.ValoracionInventario != (int)ValoracionInventarioEnum.ValoraCero)
                    {
                        PmpInicialFinal_post pmpFiltro;

                        // The helper carries the filter and the PMP list. Its oinventarioNuevo
                        // method is run for each line to apply the valuation.
                        pmpFiltro = new PmpInicialFinal_post(filtro);
                        string sqlPmpIniFIn;
                        // A separate PMP query built from the filter is used here, instead of the
                        // sqlPmps built for the lot path.
                        sqlPmpIniFIn = Get_Sql_Pmp(filtro);

                        // The PMP list must be assigned before the parallel loop, because every
                        // call to oinventarioNuevo reads it.
                        IEnumerable<PmpInicialFinal> listaPmpIniFinTemp = await dapperConn.QueryAsync<PmpInicialFinal>(sqlPmpIniFIn, null, null, 600);
                        pmpFiltro.listaPmps = listaPmpIniFinTemp.ToList();
                        // oinventarioNuevo is passed as the per-line delegate and runs
                        // concurrently across the filtered lines.
                        Parallel.ForEach(listaInventarioLineaDtoFiltrado, pmpFiltro.oinventarioNuevo);
                    }
                    
                    // Replaces the unfiltered SQL result with the filtered and priced lines.
                    listaInventarioLineaDto = listaInventarioLineaDtoFiltrado;
                }
                // Returns 200 with the list. The list is empty, not null, when nothing matches.
                return Ok(listaInventarioLineaDto);
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the caller. Problem defaults to status 500.
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }
    }
    #endregion
}
