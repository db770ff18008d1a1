/*
 * Serves a POST endpoint that loads sales or purchase documents of one chosen kind, each with its
 * tax and VAT summaries and its lines, and returns them mapped to DocDto through AutoMapper. The
 * query-string type picks one of nine entity sets, and the optional body list of header ids
 * narrows the rows. Every query is read-only and split into separate SQL statements per included
 * collection. The context's command timeout is raised to 300 seconds for the query and set back
 * afterwards. A missing context or an unhandled type yields 404.
 */
using SolrelorAppNetCore;
using SolrelorAppNetCore.DataContext;
using BelteFen;
using BelteFen.Basicos;
using BelteFen.Documentos;
using BelteFen.Seguridad.Movil;
using ZaldeVel.Models;
using ZaldeVel.Options;
using ZaldeVel.Services;
using AutoMapper;
using FirmaXadesNetCore;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;


namespace ZaldeVel.Controllers
{
    public partial class DocsController : ControllerBase
    {
        /// <summary>
        /// The header ids come from the request body, which is why the route is POST rather than
        /// GET; the document kind comes from the query string.
        /// </summary>
        [HttpPost("GetDocsParaFacturar")]
        public async Task<ActionResult<IEnumerable<DocDto>>> GetDocsParaFacturar([FromQuery] TipoDoc TipoDoc, [FromBody] List<Guid> listIdCabs)
        {
            // With no context there is nothing to query, so the method answers 404 before touching
            // the timeout.
            if (_context == null)
            {
                return NotFound();
            }

            // Stays null when TipoDoc matches none of the nine branches below, and that case ends
            // in 404.
            IEnumerable<DocDto> results = null;

            // GetCommandTimeout returns null when no explicit timeout was set, and passing that
            // null back later restores the provider default.
            var aux = _context.Database.GetCommandTimeout();
            // The 300 seconds apply to every command this context instance issues until the value
            // is restored, not only to the query below.
            _context.Database.SetCommandTimeout(300);
            // Each branch runs the same pattern on a different entity set: no tracking, eager
            // loading of child collections, the id filter, split query, then mapping the
            // materialised list to DocDto.
            if (TipoDoc == TipoDoc.ContratoVenta)
            {
                // A null listIdCabs loads every sales contract, while an empty list matches none
                // and yields an empty 200 result; for example, passing two ids returns at most two
                // contracts. Lines bring their taxes and lots.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Contratos_venta
                    .AsNoTracking()
                    .Include(d => d.Contratos_venta_impuestos)
                    .Include(d => d.Contratos_venta_ivas)

                      .Include(d => d.Contratos_venta_lineas)
                      .ThenInclude(l => l.Contratos_venta_lineas_impuestos)

                      .Include(d => d.Contratos_venta_lineas)
                      .ThenInclude(l => l.Contratos_venta_lineas_lotes)

                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.PresupuestoVenta)
            {
                // Budgets load line taxes but no lot or distribution collections, so the mapped
                // lines carry no data for those.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Pres_venta
                .AsNoTracking()
                    .Include(d => d.Pres_venta_impuestos)
                    .Include(d => d.Pres_venta_ivas)
                    .Include(d => d.Pres_venta_lineas)
                    .ThenInclude(l => l.Pres_venta_lineas_impuestos)

                      .Include(d => d.Pres_venta_lineas)
                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.PedidoVenta)
            {
                // Sales orders have the same shape as sales contracts: header taxes and VAT, and
                // lines with their taxes and lots.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Ped_venta
                .AsNoTracking()
                 .Include(d => d.Ped_venta_impuestos)
                    .Include(d => d.Ped_venta_ivas)
                      .Include(d => d.Ped_venta_lineas)
                      .ThenInclude(l => l.Ped_venta_lineas_impuestos)

                      .Include(d => d.Ped_venta_lineas)
                      .ThenInclude(l => l.Ped_venta_lineas_lotes)
                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.AlbaranVenta)
            {
                // Sales delivery notes add a third per-line collection, the distributions
                // (Alb_venta_repartos), loaded as its own split query.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Alb_venta
                 .AsNoTracking()
                 .Include(d => d.Alb_venta_impuestos)
                    .Include(d => d.Alb_venta_ivas)
                      .Include(d => d.Alb_venta_lineas)
                      .ThenInclude(l => l.Alb_venta_lineas_impuestos)

                      .Include(d => d.Alb_venta_lineas)
                      .ThenInclude(l => l.Alb_venta_lineas_lotes)

                      .Include(d => d.Alb_venta_lineas)
                      .ThenInclude(l => l.Alb_venta_repartos)
                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.FacturaVenta)
            {
                // Sales invoices load the same per-line collections as delivery notes: taxes, lots
                // and distributions.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Facturas_venta
                .AsNoTracking()
                  .Include(d => d.Facturas_venta_impuestos)
                    .Include(d => d.Facturas_venta_ivas)
                      .Include(d => d.Facturas_venta_lineas)
                      .ThenInclude(l => l.Facturas_venta_lineas_impuestos)

                      .Include(d => d.Facturas_venta_lineas)
                      .ThenInclude(l => l.Facturas_venta_lineas_lotes)

                      .Include(d => d.Facturas_venta_lineas)
                      .ThenInclude(l => l.Facturas_venta_repartos)
                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            // COMPRAS
            else if (TipoDoc == TipoDoc.ContratoCompra)
            {
                // The purchase branches mirror the sales ones; purchase contracts load line taxes
                // and lots.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Contratos_compra
               .AsNoTracking()

                  .Include(d => d.Contratos_compra_impuestos)
                    .Include(d => d.Contratos_compra_ivas)
                      .Include(d => d.Contratos_compra_lineas)
                      .ThenInclude(l => l.Contratos_compra_lineas_impuestos)

                      .Include(d => d.Contratos_compra_lineas)
                      .ThenInclude(l => l.Contratos_compra_lineas_lotes)

                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.PedidoCompra)
            {
                // Purchase orders load header taxes and VAT and, per line, taxes and lots.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Ped_compra
               .AsNoTracking()

                   .Include(d => d.Ped_compra_impuestos)
                    .Include(d => d.Ped_compra_ivas)
                      .Include(d => d.Ped_compra_lineas)
                      .ThenInclude(l => l.Ped_compra_lineas_impuestos)

                      .Include(d => d.Ped_compra_lineas)
                      .ThenInclude(l => l.Ped_compra_lineas_lotes)

                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.AlbaranCompra)
            {
                // Purchase delivery notes, like their sales counterpart, also load per-line
                // distributions.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Alb_compra
               .AsNoTracking()
               .Include(d => d.Alb_compra_impuestos)
                    .Include(d => d.Alb_compra_ivas)
                      .Include(d => d.Alb_compra_lineas)
                      .ThenInclude(l => l.Alb_compra_lineas_impuestos)

                      .Include(d => d.Alb_compra_lineas)
                      .ThenInclude(l => l.Alb_compra_lineas_lotes)

                      .Include(d => d.Alb_compra_lineas)
                      .ThenInclude(l => l.Alb_compra_repartos)
                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            else if (TipoDoc == TipoDoc.FacturaCompra)
            {
                // Purchase invoices load the full set: header taxes and VAT, and per line taxes,
                // lots and distributions.
                results = mapper.Map<IEnumerable<DocDto>>(await _context.Fac_compra
               .AsNoTracking()
              .Include(d => d.Fac_compra_impuestos)
                    .Include(d => d.Fac_compra_ivas)
                      .Include(d => d.Fac_compra_lineas)
                      .ThenInclude(l => l.Fac_compra_lineas_impuestos)

                      .Include(d => d.Fac_compra_lineas)
                      .ThenInclude(l => l.Fac_compra_lineas_lotes)

                      .Include(d => d.Fac_compra_lineas)
                      .ThenInclude(l => l.Fac_compra_repartos)
                    .Where(x => listIdCabs == null || listIdCabs.Contains(x.Id))
                    .AsSplitQuery()
                    .ToListAsync());
            }
            // Puts back the value read before the query, so later commands on this context use
            // their earlier timeout again.
            _context.Database.SetCommandTimeout(aux);
            // Null here means only that no branch matched, since each branch assigns a mapped list
            // even when it holds no documents.
            if (results == null)
            {
                return NotFound();
            }

            // May return an empty collection, for instance when none of the requested ids exist
            // for this document kind.
            return Ok(results);
        }
    }
}
