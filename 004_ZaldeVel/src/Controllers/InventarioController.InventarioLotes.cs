/*
 * Builds a per-lot inventory report for a date range and returns it as a list of DTO lines.
 * getSqlInventarioPmp produces three SQL strings: one for the inventory lines, one for per-article
 * weighted average cost (PMP), and one for per-lot PMP. Dapper runs them, and the two PMP queries
 * run only when a valuation mode is requested. The lines are then filtered by article group,
 * movement selection and deposit flag, mapped to InventarioLineaDetailDto, and priced from the PMP
 * lists. Lines with zero final quantity are dropped unless the caller asks for them.
 */
using Application;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DataServices;
using AppFunciones;
using AppFunciones.Respuestas;
using AutoMapper;
using AutoMapper.Configuration.Conventions;
using Dapper;
using FirmaXadesNetCore.Csp.V201904;
using FirmaXadesNetCore.Signature;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Threading.Tasks;
using static System.Net.WebRequestMethods;
using Microsoft.AspNetCore.StaticFiles;
using System.Dynamic;
using DevExpress.Printing.Core.Native;
using NLog.LayoutRenderers;
using ZaldeVel.DTOs;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador principal de InventarioController 
    /// </summary>
    public partial class InventarioController : ControllerBase
    {
        /// <summary>
        /// Devuelve el inventario
        /// </summary>
        [HttpPost("Inventario_GetInventarioLotes")]
        public async Task<ActionResult<IEnumerable<InventarioLineaDetailDto>>>
                        Inventario_GetInventarioLotes([FromBody] FiltroInventario filtro)
        {
        // Any exception thrown while building the report is turned into a Problem response, so
        // callers never receive a partial list.
        try
        {
                // Both PMP lists stay empty when no valuation is requested, so the lookups further
                // down find nothing and leave prices and amounts unset.
                List<PmpInicialFinal> pmpInicialFinal = new(); 
                List<PmpLoteInicialFinal> pmpLoteInicialFinal = new(); 

                List<InventarioLineaDetailDto> respLineas = new();

                // An unset start date, either the .NET or the SQL Server minimum, is replaced by
                // the consolidation start that applies to the end date, so the report covers the
                // whole current consolidation period.
                if (filtro.FechaDesde == DateTime.MinValue || filtro.FechaDesde == SqlDateTime.MinValue.Value)
                filtro.FechaDesde = _context.getFechaInicioConsolidacionInventario(filtro.FechaHasta);

                // This runs after the start date may have been replaced, so fechaI is the
                // consolidation start that applies to the effective FechaDesde.
                DateTime fechaI = _context.getFechaInicioConsolidacionInventario(filtro.FechaDesde);

                string sql, sql2, sqlPmpLote;
                // The three out strings are filled in one call, which keeps the line query and
                // both PMP queries built from the same filter values and dates.
                getSqlInventarioPmp(out sql, out sql2, out sqlPmpLote, filtro.FkCentro, filtro.Articulos, filtro.Almacenes, filtro.ListLotes, filtro.FechaDesde, filtro.FechaHasta, fechaI, filtro.EstadoArticulos, filtro.EstadoArticulosInventario, filtro.ListFormatosAlmacen, true, filtro.AgruparLoteEtiqueta,
                    articuloEmpiezaPor : filtro.ArticuloEmpiezaPor, filtro.Suministrador, filtro.Ajustes_fecha_desde, filtro.Ajustes_fecha_hasta);

                // Any non-zero ValoracionInventario loads both the article-level and the lot-level
                // PMP; mode 4 additionally makes the lot-level PMP override the article prices.
                if (filtro.ValoracionInventario != 0)
                {
                    pmpInicialFinal = (await dapperConn.QueryAsync<PmpInicialFinal>(sql2, commandTimeout: 600)).ToList();
                    pmpLoteInicialFinal = (await dapperConn.QueryAsync<PmpLoteInicialFinal>(sqlPmpLote, commandTimeout: 600)).ToList();
                }

                List<InventarioLineaDetailDto> lineas = new();
                // The line query always runs, and each query gets a 600-second command timeout
                // because the range can be large.
                var r = await dapperConn.QueryAsync<LineasInventario>(sql, commandTimeout: 600);
                List<LineasInventario> lineasInventario = r.ToList();

                //Por grupos de artículos.
                if (filtro.GruposArticulos.Any())
                {
                    // Collects the distinct article codes that belong to any requested group, then
                    // keeps only inventory lines for those articles; an empty group list skips
                    // this filter.
                    List<string> articulosFiltradosPorGrupos = _context.Articulos_agrupaciones.AsNoTracking()
                                            .Where(x => filtro.GruposArticulos.Contains(x.Codigo_grupo))
                                            .Select(x => x.Codigo_articulo).Distinct().ToList();

                    lineasInventario = lineasInventario
                        .Where(x => articulosFiltradosPorGrupos.Contains(x.Articulo))
                        .ToList();
                }

                // Each article gets one movement flag computed from all of its lines across lots
                // and warehouses, so a lot is kept or dropped by its article's totals, not by its
                // own movements.
                List<MovsPorArt> movsPorArts = new();
                if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloStockConMovimientos ||
                    filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloStockSinMovimientos)
                {
                    // For the stock selections, any of the four movement columns counts. For
                    // example, an article whose only movement is 5 in Cantidad_salidas_otros is
                    // flagged as moved here.
                    movsPorArts = lineasInventario.GroupBy(x => x.Articulo)
                            .Select(x => new MovsPorArt()
                            {
                                Articulo = x.Key,
                                MovsEnPeriodo = x.Sum(y => y.Cantidad_entradas) != 0 || x.Sum(y => y.Cantidad_entradas_otros) != 0 ||
                                                x.Sum(y => y.Cantidad_salidas) != 0  || x.Sum(y => y.Cantidad_salidas_otros) != 0
                            })
                            .ToList();
                }
                else if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloSinStockConMovimientos ||
                        filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloSinStockSinMovimientos)
                {
                    // For the no-stock selections, only the main entry and exit columns count, so
                    // that same article with only 5 in other exits is flagged as not moved.
                    movsPorArts = lineasInventario.GroupBy(x => x.Articulo)
                            .Select(x => new MovsPorArt()
                            {
                                Articulo = x.Key,
                                MovsEnPeriodo = x.Sum(y => y.Cantidad_entradas) != 0 || x.Sum(y => y.Cantidad_salidas) != 0
                            })
                            .ToList();
                }

                foreach (LineasInventario linea in lineasInventario)
                {
                    if (filtro.SeleccionMovimientos != InventarioSeleccionMovimientosEnum.Todos)
                    {
                        var mpa = movsPorArts.FirstOrDefault(x => x.Articulo == linea.Articulo);
                        if (mpa != null)
                        {
                            // In this method only the movement flag is tested: the "Con" variants
                            // drop articles without movement and the "Sin" variants drop articles
                            // with movement.
                            if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloStockConMovimientos &&
                                mpa.MovsEnPeriodo == false) continue;

                            if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloStockSinMovimientos &&
                                mpa.MovsEnPeriodo == true) continue;

                            if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloSinStockConMovimientos &&
                                mpa.MovsEnPeriodo == false) continue;

                            if (filtro.SeleccionMovimientos == InventarioSeleccionMovimientosEnum.SoloSinStockSinMovimientos &&
                                mpa.MovsEnPeriodo == true) continue;
                        }
                    }

                    // When the filter excludes deposit articles, lines whose article is flagged as
                    // deposit are skipped before any pricing.
                    if (filtro.SinArticulosDesposito.ToBool() && linea.Articulo_deposito.ToBool()) continue;



                    // Copies the SQL row into the DTO field by field; EstadoLote becomes
                    // "BLOQUEADO" for blocked lots and is otherwise empty.
                    InventarioLineaDetailDto lin = new()
                    {
                        CodigoArticulo = linea.Articulo,
                        NombreArticulo = linea.NombreArticulo,
                        GruposArticulo = linea.GruposArticulo,
                        NombresGruposArticulos = linea.NombresGruposArticulos,
                        Codigo_grupo_habitual = linea.Codigo_grupo_habitual,
                        Desc_grupo_habitual = linea.Desc_grupo_habitual,

                        CantidadEntradas = linea.Cantidad_entradas,
                        CantidadEntradasOtros = linea.Cantidad_entradas_otros,
                        CantidadInicial = linea.Cantidad_inicial,
                        CantidadFinal = linea.Cantidad_final,
                        CantidadSalidas = linea.Cantidad_salidas,
                        CantidadSalidasOtros = linea.Cantidad_salidas_otros,
                        CantidadAjustes = linea.Cantidad_ajustes,
                        Cantidad_final_kilos = linea.Cantidad_final_kilos,
                        Cantidad_final_litros = linea.Cantidad_final_litros,

                        ImporteEntradas = linea.Importe_entradas,
                        ImporteSalidas = linea.Importe_salidas,
                        ImporteAjustes = linea.Importe_ajustes,

                        Fk_centro = linea.Centro,
                        CentroDescripcion = linea.CentroDescripcion,
                        Fk_almacen = linea.Almacen,
                        AlmacenDescripcion = linea.AlmacenDescripcion,
                        Lote = linea.Lote,
                        Lote_etiqueta = linea.Lote_etiqueta,
                        Añada = linea.Añada,
                        Grado = linea.Grado,
                        EstadoLote = linea.Bloqueado ? "BLOQUEADO" : "",

                        Articulo_deposito = linea.Articulo_deposito,
                        Fecha_lote = linea.Fecha_lote,
                        Fk_ficha_tecnica = linea.Fk_ficha_tecnica,
                        Desc_ficha_tecnica = linea.Desc_ficha_tecnica,
                        Fk_persona = linea.Fk_persona,
                        Desc_persona = linea.Desc_persona,

                        Obs_lote = linea.Obs_lote,
                        Fecha_caducidad = linea.Fecha_caducidad,
                        Fecha_consumo_preferente = linea.Fecha_consumo_preferente,
                        Fito_registro = linea.Fito_registro
                    };

                    // Article PMP sets both the PMP fields and the prices, with each amount
                    // computed as price times quantity. For example, PmpFinal 2.5 and
                    // CantidadFinal 40 give ImporteFinal 100.
                    PmpInicialFinal? ac = pmpInicialFinal?.FirstOrDefault(x => x.Articulo == lin.CodigoArticulo);
                    if (ac != null)
                    {
                        lin.PmpInicial = ac.PmpInicial;
                        lin.PmpFinal = ac.PmpFinal;

                        lin.PrecioInicial = ac.PmpInicial;
                        lin.ImporteInicial = lin.PrecioInicial * lin.CantidadInicial;

                        lin.PrecioFinal = ac.PmpFinal;
                        lin.ImporteFinal = lin.PrecioFinal * lin.CantidadFinal;
                        // This replaces the adjustment amount copied from SQL with adjustments
                        // valued at the final PMP; when no article PMP matches, the SQL value is
                        // kept.
                        lin.ImporteAjustes = lin.PrecioFinal * lin.CantidadAjustes;
                    }

                    // Lot PMP is matched on the label lot when lines are grouped by label and on
                    // the plain lot otherwise, comparing in upper case so differences of letter
                    // case still match.
                    if (filtro.AgruparLoteEtiqueta == true)
                    {
                        PmpLoteInicialFinal? ai = pmpLoteInicialFinal?.FirstOrDefault(x => x.Articulo == lin.CodigoArticulo && 
                            x.Lote.ToUpper() == lin.Lote_etiqueta.ToUpper());
                        if (ai != null)
                        {
                            lin.PmpLoteInicial = ai.PmpLoteInicial;
                            lin.PmpLoteFinal = ai.PmpLoteFinal;
                        }

                        //Poner Pmp por lote.
                        if (filtro.ValoracionInventario == 4 && ai != null)
                        {
                            lin.PrecioInicial = ai.PmpLoteInicial;
                            lin.ImporteInicial = lin.PrecioInicial * lin.CantidadInicial;

                            lin.PrecioFinal = ai.PmpLoteFinal;
                            lin.ImporteFinal = lin.PrecioFinal * lin.CantidadFinal;
                            lin.ImporteAjustes = lin.PrecioFinal * lin.CantidadAjustes;
                        }

                    }
                    else
                    {
                        PmpLoteInicialFinal? ai = pmpLoteInicialFinal?.FirstOrDefault(x => x.Articulo == lin.CodigoArticulo &&
                            x.Lote.ToUpper() == lin.Lote.ToUpper());
                        if (ai != null)
                        {
                            lin.PmpLoteInicial = ai.PmpLoteInicial;
                            lin.PmpLoteFinal = ai.PmpLoteFinal;
                        }

                        //Poner Pmp por lote.
                        if (filtro.ValoracionInventario == 4 && ai != null)
                        {
                            lin.PrecioInicial = ai.PmpLoteInicial;
                            lin.ImporteInicial = lin.PrecioInicial * lin.CantidadInicial;

                            lin.PrecioFinal = ai.PmpLoteFinal;
                            lin.ImporteFinal = lin.PrecioFinal * lin.CantidadFinal;
                            lin.ImporteAjustes = lin.PrecioFinal * lin.CantidadAjustes;
                        }

                    }

                    //Se saca también la llinea sin PMP si así se indica.
                    if (!filtro.ConPmpLoteACero.ToBool() || lin.PmpLoteFinal == 0)
                    {
                        lineas.Add(lin);
                    }

                }


                // The zero-quantity filter runs last, after pricing, and looks only at
                // CantidadFinal, so a line with movements but zero final stock is dropped unless
                // MostrarValoresACero is true.
                if (filtro.MostrarValoresACero == false)
                {
                    respLineas.AddRange(lineas.Where(x => x.CantidadFinal != 0));
                }
                else
                {
                    respLineas.AddRange(lineas);
                }

                return Ok(respLineas);
            }
            catch (Exception c)
            {
                // The exception message is prefixed and returned through Problem instead of being
                // rethrown.
                return Problem("Error en el controlador: " + c.Message);
            }

        }
    }


}
