/*
 * Provides an authorized HTTP API under api/Docs that reads, numbers, checks and saves documents
 * of several kinds, chosen by a TipoDoc value. The read endpoints query the matching DbSet of the
 * injected SolrelorDbContext, eager-load the child collections and map each entity through
 * AutoMapper into the shared DocDto shape. The check and save endpoints read no data themselves
 * and pass the DocDto to the per-kind handler held by DMDocs. SaveAlbFactFromQsPed chains these
 * steps: it reloads an existing Ped_venta, narrows and edits its lines from the request, then
 * converts, checks and saves an Alb_venta. When asked, it also converts, checks and saves a
 * FacVenta from that saved result. Most failures in the check and save paths come back as HTTP 200
 * with an ApiResp that carries an error flag and message.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NuGet.Packaging;
using System.Data.Common;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// "[controller]" resolves to "Docs", so every action sits under api/Docs. [Authorize] requires
    /// an authenticated caller for all actions. [ApiController] infers complex parameters such as
    /// DocDto from the body and returns 400 automatically when model binding fails.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class DocsController : ControllerBase
    {
        /// <summary>
        /// This is the per-request context that every read goes through. GetDocs also changes its
        /// command timeout for the duration of its query.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DMDocs DMDocs;
        /// <summary>
        /// This is the context's own underlying connection, not a separate one, so opening or
        /// closing it touches the same connection EF Core uses.
        /// </summary>
        private readonly DbConnection dapperConn;

        public DocsController(SolrelorDbContext context, IMapper mapper, DMDocs dmDocs)
        {
            _context = context;
            this.mapper = mapper;
            DMDocs = dmDocs;
            // GetDbConnection hands back the context's connection object without opening it.
            dapperConn = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// This is a POST only because the id list travels in the body, while TipoDoc comes from
        /// the query string. For example, POST api/Docs/GetDocs?TipoDoc=AlVenta with a body of two
        /// Guids returns those two Alb_venta headers, each with all the children loaded below.
        /// </summary>
        [HttpPost("GetDocs")]
        public async Task<ActionResult<IEnumerable<DocDto>>> GetDocs([FromQuery]TipoDoc TipoDoc, [FromBody]List<Guid> listIdCabs)
        {
            if (_context == null)
            {
                return NotFound();
            }
            // data stays null when TipoDoc matches none of the nine branches, and the null check
            // below then turns that into 404.
            IEnumerable<DocDto>? data = null;
            int? aux = _context.Database.GetCommandTimeout();
            // The value is in seconds. It applies to every command this context instance runs
            // until it is restored.
            _context.Database.SetCommandTimeout(300);
            if (TipoDoc == TipoDoc.CoVenta)
            {
                // Including Contratos_venta_lineas a second time is how EF Core adds a second
                // ThenInclude branch under the same collection, so each line gets both its
                // impuestos and its lotes. In the Where, a null listIdCabs disables filtering and
                // loads every row of the table. An empty list matches nothing, which gives an
                // empty 200 result, not 404. Contains over the list is translated to a SQL IN.
                var res = mapper.Map<IEnumerable<DocDto>>(await _context.Contratos_venta
                    .Include(d => d.Contratos_venta_impuestos)
                    .Include(d => d.Contratos_venta_ivas)
                    .Include(d => d.Contratos_venta_lineas)
                    .ThenInclude(l => l.Contratos_venta_lineas_impuestos)
                    .Include(d => d.Contratos_venta_lineas)
                    .ThenInclude(l => l.Contratos_venta_lineas_lotes)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync());
                data = res;
            }
            else if (TipoDoc == TipoDoc.PrVenta)
            {
                // Pres_venta_lineas is included a second time with nothing hanging from it, so
                // lines load only their impuestos. No lotes or Fk_calidadNavigation are loaded for
                // this kind.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Pres_venta.Include(d => d.Pres_venta_impuestos)
                    .Include(d => d.Pres_venta_ivas)
                    .Include(d => d.Pres_venta_lineas)
                    .ThenInclude(l => l.Pres_venta_lineas_impuestos)
                    .Include(d => d.Pres_venta_lineas)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.PeVenta)
            {
                // Unlike CoVenta, this branch also loads Fk_calidadNavigation with its
                // Calidad_lineas.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Ped_venta.Include(d => d.Ped_venta_impuestos)
                    .Include(d => d.Ped_venta_ivas)
                    .Include(d => d.Ped_venta_lineas)
                    .ThenInclude(l => l.Ped_venta_lineas_impuestos)
                    .Include(d => d.Ped_venta_lineas)
                    .ThenInclude(l => l.Ped_venta_lineas_lotes)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.AlVenta)
            {
                // Lines here carry three child branches, impuestos, lotes and Alb_venta_repartos,
                // and the header also carries the calidad navigation.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Alb_venta.Include(d => d.Alb_venta_impuestos)
                    .Include(d => d.Alb_venta_ivas)
                    .Include(d => d.Alb_venta_lineas)
                    .ThenInclude(l => l.Alb_venta_lineas_impuestos)
                    .Include(d => d.Alb_venta_lineas)
                    .ThenInclude(l => l.Alb_venta_lineas_lotes)
                    .Include(d => d.Alb_venta_lineas)
                    .ThenInclude(l => l.Alb_venta_repartos)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.FaVenta)
            {
                // This has the same line branches as AlVenta, including repartos, but no calidad
                // navigation.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Facturas_venta.Include(d => d.Facturas_venta_impuestos)
                    .Include(d => d.Facturas_venta_ivas)
                    .Include(d => d.Facturas_venta_lineas)
                    .ThenInclude(l => l.Facturas_venta_lineas_impuestos)
                    .Include(d => d.Facturas_venta_lineas)
                    .ThenInclude(l => l.Facturas_venta_lineas_lotes)
                    .Include(d => d.Facturas_venta_lineas)
                    .ThenInclude(l => l.Facturas_venta_repartos)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.CoCompra)
            {
                // Unlike the CoVenta branch, the compra contract also loads Fk_calidadNavigation.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Contratos_compra.Include(d => d.Contratos_compra_impuestos)
                    .Include(d => d.Contratos_compra_ivas)
                    .Include(d => d.Contratos_compra_lineas)
                    .ThenInclude(l => l.Contratos_compra_lineas_impuestos)
                    .Include(d => d.Contratos_compra_lineas)
                    .ThenInclude(l => l.Contratos_compra_lineas_lotes)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.PeCompra)
            {
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Ped_compra.Include(d => d.Ped_compra_impuestos)
                    .Include(d => d.Ped_compra_ivas)
                    .Include(d => d.Ped_compra_lineas)
                    .ThenInclude(l => l.Ped_compra_lineas_impuestos)
                    .Include(d => d.Ped_compra_lineas)
                    .ThenInclude(l => l.Ped_compra_lineas_lotes)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.AlCompra)
            {
                // This mirrors the AlVenta shape on the compra tables: three line branches plus
                // calidad.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Alb_compra.Include(d => d.Alb_compra_impuestos)
                    .Include(d => d.Alb_compra_ivas)
                    .Include(d => d.Alb_compra_lineas)
                    .ThenInclude(l => l.Alb_compra_lineas_impuestos)
                    .Include(d => d.Alb_compra_lineas)
                    .ThenInclude(l => l.Alb_compra_lineas_lotes)
                    .Include(d => d.Alb_compra_lineas)
                    .ThenInclude(l => l.Alb_compra_repartos)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            else if (TipoDoc == TipoDoc.FaCompra)
            {
                // This mirrors FaVenta on the compra tables, with repartos under the lines and no
                // calidad.
                var res = mapper.Map<IEnumerable<DocDto>>(
                    await _context.Fac_compra.Include(d => d.Fac_compra_impuestos)
                    .Include(d => d.Fac_compra_ivas)
                    .Include(d => d.Fac_compra_lineas)
                    .ThenInclude(l => l.Fac_compra_lineas_impuestos)
                    .Include(d => d.Fac_compra_lineas)
                    .ThenInclude(l => l.Fac_compra_lineas_lotes)
                    .Include(d => d.Fac_compra_lineas)
                    .ThenInclude(l => l.Fac_compra_repartos)
                    .Where(x => (listIdCabs == null || listIdCabs.Contains(x.Id)))
                    .ToListAsync()
                );
                data = res;
            }
            // Puts back the saved timeout. This runs only on the normal path, since an exception
            // thrown by a query leaves the method before reaching it.
            _context.Database.SetCommandTimeout(aux);
            // This can only be null when no branch matched the given TipoDoc.
            if (data is null)
            {
                return NotFound();
            }
            return Ok(data);
        }

        /// <summary>
        /// The route segment is spelled GetNumeroLibreSeriesFeha, so callers must use that spelling
        /// even though the method name differs. fecha is parsed from the URL segment as a DateTime.
        /// </summary>
        [HttpGet("GetNumeroLibreSeriesFeha/{serie}/{tipo}/{fecha}")]
        [ProducesResponseType(typeof(long), 200)]
        [ProducesResponseType(400)]
        public ActionResult<long> GetNumeroLibreSeriesFecha(string serie, TipoSerie tipo, DateTime fecha)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                // The number comes entirely from the context's GetNumeroLibreSeries. Any exception
                // it throws becomes a ProblemDetails response, status 500 by default, with the
                // message as detail.
                return Ok(_context.GetNumeroLibreSeries(serie, tipo, fecha));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpGet("GetNumeroLibreSeries/{serie}/{tipo}")]
        [ProducesResponseType(typeof(long), 200)]
        [ProducesResponseType(400)]
        public ActionResult<long> GetNumeroLibreSeries(string serie, TipoSerie tipo)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                // This is the same lookup as the dated endpoint, with null passed for the date.
                return Ok(_context.GetNumeroLibreSeries(serie, tipo, null));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// Looks up a single document by Serie and Numero. Tipo only selects which table is
        /// searched. The DocDto is bound from the request body.
        /// </summary>
        [HttpPost("GetDoc")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<ApiResp>> GetDoc(DocDto docToGet)
        {
            if (_context == null)
            {
                return NotFound();
            }

            // These are copied into locals so the query lambdas capture plain values that EF Core
            // sends as parameters.
            var serie = docToGet.Serie;
            var numero = docToGet.Numero;
            var tipo = docToGet.Tipo;

            // dat stays null for a tipo that has no branch, which leads to 404.
            DocDto? dat = null;
            if (tipo == TipoDoc.CoVenta)
            {
                // The include shape matches the GetDocs branch for the same kind.
                // FirstOrDefaultAsync yields null when no row has this Serie and Numero.
                var res = await _context.Contratos_venta.Include(d => d.Contratos_venta_impuestos)
                    .Include(d => d.Contratos_venta_ivas)
                    .Include(d => d.Contratos_venta_lineas)
                    .ThenInclude(l => l.Contratos_venta_lineas_impuestos)
                    .Include(d => d.Contratos_venta_lineas)
                    .ThenInclude(l => l.Contratos_venta_lineas_lotes)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.PrVenta)
            {
                var res = await _context.Pres_venta.Include(d => d.Pres_venta_impuestos)
                    .Include(d => d.Pres_venta_ivas)
                    .Include(d => d.Pres_venta_lineas)
                    .ThenInclude(l => l.Pres_venta_lineas_impuestos)
                    .Include(d => d.Pres_venta_lineas)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.PeVenta)
            {
                var res = await _context.Ped_venta.Include(d => d.Ped_venta_impuestos)
                    .Include(d => d.Ped_venta_ivas)
                    .Include(d => d.Ped_venta_lineas)
                    .ThenInclude(l => l.Ped_venta_lineas_impuestos)
                    .Include(d => d.Ped_venta_lineas)
                    .ThenInclude(l => l.Ped_venta_lineas_lotes)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.AlVenta)
            {
                var res = await _context.Alb_venta.Include(d => d.Alb_venta_impuestos)
                    .Include(d => d.Alb_venta_ivas)
                    .Include(d => d.Alb_venta_lineas)
                    .ThenInclude(l => l.Alb_venta_lineas_impuestos)
                    .Include(d => d.Alb_venta_lineas)
                    .ThenInclude(l => l.Alb_venta_lineas_lotes)
                    .Include(d => d.Alb_venta_lineas)
                    .ThenInclude(l => l.Alb_venta_repartos)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.FaVenta)
            {
                var res = await _context.Facturas_venta.Include(d => d.Facturas_venta_impuestos)
                    .Include(d => d.Facturas_venta_ivas)
                    .Include(d => d.Facturas_venta_lineas)
                    .ThenInclude(l => l.Facturas_venta_lineas_impuestos)
                    .Include(d => d.Facturas_venta_lineas)
                    .ThenInclude(l => l.Facturas_venta_lineas_lotes)
                    .Include(d => d.Facturas_venta_lineas)
                    .ThenInclude(l => l.Facturas_venta_repartos)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.CoCompra)
            {
                var res = await _context.Contratos_compra.Include(d => d.Contratos_compra_impuestos)
                    .Include(d => d.Contratos_compra_ivas)
                    .Include(d => d.Contratos_compra_lineas)
                    .ThenInclude(l => l.Contratos_compra_lineas_impuestos)
                    .Include(d => d.Contratos_compra_lineas)
                    .ThenInclude(l => l.Contratos_compra_lineas_lotes)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.PeCompra)
            {
                var res = await _context.Ped_compra.Include(d => d.Ped_compra_impuestos)
                    .Include(d => d.Ped_compra_ivas)
                    .Include(d => d.Ped_compra_lineas)
                    .ThenInclude(l => l.Ped_compra_lineas_impuestos)
                    .Include(d => d.Ped_compra_lineas)
                    .ThenInclude(l => l.Ped_compra_lineas_lotes)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.AlCompra)
            {
                var res = await _context.Alb_compra.Include(d => d.Alb_compra_impuestos)
                    .Include(d => d.Alb_compra_ivas)
                    .Include(d => d.Alb_compra_lineas)
                    .ThenInclude(l => l.Alb_compra_lineas_impuestos)
                    .Include(d => d.Alb_compra_lineas)
                    .ThenInclude(l => l.Alb_compra_lineas_lotes)
                    .Include(d => d.Alb_compra_lineas)
                    .ThenInclude(l => l.Alb_compra_repartos)
                    .Include(d => d.Fk_calidadNavigation)
                    .ThenInclude(l => l.Calidad_lineas)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }
            else if (tipo == TipoDoc.FaCompra)
            {
                var res = await _context.Fac_compra.Include(d => d.Fac_compra_impuestos)
                    .Include(d => d.Fac_compra_ivas)
                    .Include(d => d.Fac_compra_lineas)
                    .ThenInclude(l => l.Fac_compra_lineas_impuestos)
                    .Include(d => d.Fac_compra_lineas)
                    .ThenInclude(l => l.Fac_compra_lineas_lotes)
                    .Include(d => d.Fac_compra_lineas)
                    .ThenInclude(l => l.Fac_compra_repartos)
                    .FirstOrDefaultAsync(x => (x.Serie == serie) && x.Numero == numero);
                dat = mapper.Map<DocDto>(res);
            }

            // Both an unknown tipo and a missing row end here as 404.
            if (dat is null)
            {
                return NotFound();
            }
            // Every document returned by this endpoint is flagged this way. GetDocs leaves the
            // flag untouched.
            dat.MODIFICACION = true;
            // The DocDto is serialized to a JSON string inside ApiResp.JsonObject, so clients
            // decode twice. SaveAlbFactFromQsPed reads SaveDoc's JsonObject back the same way.
            return Ok(new ApiResp() { 
                JsonObject = System.Text.Json.JsonSerializer.Serialize(dat)
            });
        }

        /// <summary>
        /// Only four kinds have a check handler: PeVenta, AlVenta, FaVenta and AlCompra. Any other
        /// tipo gets an error ApiResp. noValidarEstoc comes from the route and is passed through
        /// unchanged.
        /// </summary>
        [HttpPost("CheckSaveDoc/{noValidarEstoc}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public ActionResult<ApiResp> CheckSaveDoc(bool noValidarEstoc, DocDto doc)
        {
            if (_context == null)
            {
                // Errors are reported as 200 with an error ApiResp, not as an HTTP error status,
                // which matches the other check and save paths.
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                if (doc.Tipo == TipoDoc.PeVenta) return Ok(DMDocs.PedVenta.CheckSaveDoc(doc, noValidarEstoc));
                if (doc.Tipo == TipoDoc.AlVenta) return Ok(DMDocs.AlbVenta.CheckSaveDoc(doc, noValidarEstoc));
                if (doc.Tipo == TipoDoc.FaVenta) return Ok(DMDocs.FacVenta.CheckSaveDoc(doc, noValidarEstoc));
                if (doc.Tipo == TipoDoc.AlCompra) return Ok(DMDocs.AlbCompra.CheckSaveDoc(doc, noValidarEstoc));
                return Ok(new ApiResp(true, "Sin tipo de documento."));
            }
            catch (DbUpdateException ex)
            {
                return Ok(new ApiResp(true, ex.Message));
            }
        }

        /// <summary>
        /// Only AlVenta has a delete check. Every other tipo falls through to the ValidationProblem
        /// below, which gives a 400.
        /// </summary>
        [HttpPost("CheckDeleteDoc")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public ActionResult<bool> CheckDeleteDoc(DocDto doc)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            try
            {
                if (doc.Tipo == TipoDoc.AlVenta) 
                {
                    var dto = DMDocs.AlbVenta.CheckDeleteDoc(doc);
                    return Ok(dto);
                }
            }
            catch (DbUpdateException ex)
            {
                // Unlike CheckSaveDoc, a DbUpdateException here becomes a ProblemDetails response,
                // not an ApiResp.
                return Problem(ex.Message);
            }
            return ValidationProblem("Sin tipo de documento.");
        }

        /// <summary>
        /// This dispatches the save to the handler for the document's kind, after taking the
        /// caller's name from the "name" claim. An unauthenticated identity leaves loggedUser as
        /// the empty string.
        /// </summary>
        [HttpPost("Save")]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public ActionResult<ApiResp> SaveDoc(DocDto doc)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }

            try
            {
                var loggedUser = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    loggedUser = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }
                if (doc.Tipo == TipoDoc.PeVenta) return Ok(DMDocs.PedVenta.SaveDoc(loggedUser, doc));
                if (doc.Tipo == TipoDoc.AlVenta) return Ok(DMDocs.AlbVenta.SaveDoc(loggedUser, doc));
                if (doc.Tipo == TipoDoc.FaVenta) return Ok(DMDocs.FacVenta.SaveDoc(loggedUser, doc));
                // AlCompra is the only save that passes a third argument, true.
                if (doc.Tipo == TipoDoc.AlCompra) return Ok(DMDocs.AlbCompra.SaveDoc(loggedUser, doc, true));
                return Ok(new ApiResp(true, "Tipo de documento incorrecto."));
            }
            catch (DbUpdateException ex)
            {
                return Ok(new ApiResp(true, ex.Message));
            }
        }

        /// <summary>
        /// Facturar comes from the query string and the order from the body. Only the body's Serie,
        /// Numero, line Ids, Cantidad, Bultos and lotes are used, because the rest of the order is
        /// reloaded from the database.
        /// </summary>
        [HttpPost("SaveAlbFactFromQsPed")]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<ApiResp>> SaveAlbFactFromQsPed([FromQuery]bool Facturar, [FromBody]DocDto docToProcess)
        {
            if (_context == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            // The request is refused unless it is a PeVenta whose Serie passes
            // Extensores.HasValue.
            if (docToProcess.Tipo != TipoDoc.PeVenta || SolrelorFunciones.Extensores.HasValue(docToProcess.Serie) == false)
            {
                return Ok(new ApiResp(true, "El documento tiene que ser un pedido existente."));
            }

            try
            {
                // This uses the same include shape as the PeVenta branch of GetDoc, so lines come
                // with impuestos and lotes, and the header comes with calidad.
                var ped_venta = await _context.Ped_venta.Include(d => d.Ped_venta_impuestos)
                        .Include(d => d.Ped_venta_ivas)
                        .Include(d => d.Ped_venta_lineas)
                        .ThenInclude(l => l.Ped_venta_lineas_impuestos)
                        .Include(d => d.Ped_venta_lineas)
                        .ThenInclude(l => l.Ped_venta_lineas_lotes)
                        .Include(d => d.Fk_calidadNavigation)
                        .ThenInclude(l => l.Calidad_lineas)
                        .FirstOrDefaultAsync(x => (x.Serie == docToProcess.Serie) && x.Numero == docToProcess.Numero);
                var pedido = mapper.Map<DocDto>(ped_venta);
                if (pedido is null)
                {
                    return Ok(new ApiResp(true, "El pedido no existe."));
                }

                // Statuses are fetched for all of the order's lines, not just the requested ones.
                // An order with no lines gives an empty set, so Any is false and the request is
                // refused.
                var ids = pedido.Docs_lineas.Select(x => x.Id).ToList();
                var estados = DMDocs.V_DocLinEstados_GetByIds(ids);
                if (!estados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1)) {
                    return Ok(new ApiResp(true, "El pedido ya tiene todas sus líneas asociadas"));
                }

                // Keeps only the stored lines whose Id also appears in the request, and silently
                // ignores request lines that are unknown. For example, an order with lines A, B
                // and C and a request with A and C leaves pedido with A and C.
                var idsToProcess = docToProcess.Docs_lineas.Select(x => x.Id).ToList();
                pedido.Docs_lineas = pedido.Docs_lineas.Where(lin => idsToProcess.Contains(lin.Id)).ToList();

                foreach (var lin in pedido.Docs_lineas)
                {
                    var currentLine = docToProcess.Docs_lineas.FirstOrDefault(x => x.Id == lin.Id);
                    if (currentLine is not null) {
                        // Bultos is copied only when Cantidad differs. If the quantity is
                        // unchanged, the request's Bultos is ignored.
                        if (lin.Cantidad != currentLine.Cantidad)
                        {
                            lin.Cantidad = currentLine.Cantidad;
                            lin.Bultos = currentLine.Bultos;
                        }
                    }
                    // Stored lotes are always replaced by the lotes sent for the same line Id. If
                    // the request repeats an Id, the first match wins.
                    lin.Docs_lineas_lotes.Clear();
                    lin.Docs_lineas_lotes.AddRange(docToProcess.Docs_lineas.FirstOrDefault(x => x.Id == lin.Id)?.Docs_lineas_lotes);
                }
                var loggedUser = "";
                if (HttpContext.User.Identity.IsAuthenticated)
                {
                    loggedUser = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }
                //Pedido -> Albarán
                var albaran = DMDocs.PedVenta.ConvertExistingPedVentaToNewAlbVenta(pedido);
                // This runs after the conversion, and pedido is not passed to any save call after
                // this point.
                pedido.Fecha_recogida = null;
                var albaranToSave = mapper.Map<DocDto>(albaran);
                // Checks before saving, so a failed check returns its ApiResp and writes no
                // albaran.
                var checkAlba = DMDocs.AlbVenta.CheckSaveDoc(albaranToSave);
                if (checkAlba.Error) {
                    return Ok(checkAlba);
                }
                // The albaran is saved here on its own. Nothing in this method undoes it if the
                // invoice steps below fail.
                var resp = DMDocs.AlbVenta.SaveDoc(loggedUser, albaranToSave);
                if (resp.Error)
                {
                    return Ok(resp);
                }
                if (Facturar)
                {
                    // The invoice is built from the DocDto that SaveDoc returned in JsonObject,
                    // not from the DocDto sent to it.
                    albaranToSave = System.Text.Json.JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
                    var factura = DMDocs.PedVenta.ConvertNewAlbVentaToNewFacVenta("", albaranToSave);
                    var factToSave = mapper.Map<DocDto>(factura);

                    // The check runs on the invoice before it is saved.
                    var checkAlb = DMDocs.FacVenta.CheckSaveDoc(factToSave);
                    if (checkAlb.Error)
                    {
                        return Ok(checkAlb);
                    }
                    // The invoice save response is returned whether or not it reports an error.
                    var resp2 = DMDocs.FacVenta.SaveDoc(loggedUser, factToSave);
                    return Ok(resp2);
                }

                // Without Facturar, the caller receives the albaran save response.
                return Ok(resp);
            }
            catch (DbUpdateException ex)
            {
                // Only DbUpdateException is converted here. Other exceptions leave the action
                // unhandled.
                return Ok(new ApiResp(true, ex.Message));
            }
        }
    }
}
