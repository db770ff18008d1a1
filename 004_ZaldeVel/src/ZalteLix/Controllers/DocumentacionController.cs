/*
 * An authorized ASP.NET Core API controller that manages document records and serves small lookups
 * to clients. The lookups cover delivery notes, production orders, lots, load sheets, sales and
 * purchase orders, persons and FTP parameters. Every action reads or writes through the injected
 * EF Core context and uses AutoMapper to turn entities into DTOs and back. The update and delete
 * actions return plain Task and report failure by setting Response.StatusCode directly. The other
 * actions return ActionResult values.
 */
using BelteFen;
using SolrelorNetCoreDataDTOs.DTOModelsPropios;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// The [controller] token resolves to "Documentacion", so every route starts with
    /// api/Documentacion. [Authorize] on the class applies to every action.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class DocumentacionController : ControllerBase
    {
        /// <summary>
        /// Add, Update and Remove only mark entities in this context; nothing reaches the database
        /// until SaveChanges or SaveChangesAsync runs on it.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        

        public DocumentacionController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }
        // GET: api/Documentacion/tipoDocumentos
        [HttpGet("tipoDocumentos")]
        public async Task<ActionResult<IEnumerable<Documentacion_tiposDto>>> getDocType()
        {
            // Loads the whole table and maps it into a list. The implicit ActionResult<T>
            // conversion sends that list with status 200.
            var response = await _context.Documentacion_tipos.ToListAsync();
            return mapper.Map<List<Documentacion_tiposDto>>(response);
        }
        // GET: api/Documentacion/centros
        [HttpGet("centros")]
        public async Task<ActionResult<IEnumerable<CentrosShortAppDto>>> getCentros()
        {
            var response = await _context.Centros.ToListAsync();
            return mapper.Map<List<CentrosShortAppDto>>(response);
        }

        // GET: api/Documentacion
        [HttpGet]
        public async Task<ActionResult<IEnumerable<DocumentacionDto>>> getDocumentacion()
        {
            var response = await _context.Documentacion.ToListAsync();
            return mapper.Map<List<DocumentacionDto>>(response);
        }

        // PUT: api/Documentacion
        [HttpPut]
        public async Task putDocumentacion(DocumentacionDto documento)
        {
            // A null body ends the action without setting a status, so the response keeps its
            // default status.
            if (documento == null)
                return;
            // Checking Codigo first lets a record that is not there answer 404 before anything is
            // attached or saved.
            if (!_context.Documentacion.Any(e => e.Codigo == documento.Codigo))
            {
                Response.StatusCode = 404;
                return;
            }
            // Maps the DTO into a new entity instance and attaches it with Update, which marks it
            // modified so its mapped columns are written on save.
            var response = _context.Documentacion.Update(mapper.Map<Documentacion>(documento));
            try
            {
                _context.SaveChanges();
            }
            catch (DbUpdateException)
            {
                // Any DbUpdateException raised while saving turns into 409, and the change is not
                // stored.
                Response.StatusCode = 409;
            }
        }
        // POST: api/Documentacion
        [HttpPost]
        public async Task<ActionResult<DocumentacionDto>> postDocumentacion(DocumentacionDto documento)
        {
            if (documento == null)
            {
                return BadRequest();
            }
            // Add marks the mapped entity as Added. The returned entry keeps a reference to it, so
            // values the store generates on save can be read back afterwards.
            var doc = mapper.Map<Documentacion>(documento);
            var response = await _context.Documentacion.AddAsync(doc);
            try
            {

                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // After a failed save, an existing record with the same Codigo means a duplicate
                // and answers 409. Any other cause is rethrown with `throw;`, which keeps the
                // original stack trace.
                if (_context.Documentacion.Any(e => e.Codigo == documento.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }
            // Created is given an empty location. The body is mapped from the saved entity, so
            // values generated on insert are included.
            return Created("", mapper.Map<DocumentacionDto>(response.Entity));
        }

        // DELETE: api/Documentacion/5
        [HttpDelete("{id}")]
        public async Task deleteDocumentacion(long id)
        {
            // Find looks for the entity by primary key, first among entities the context already
            // tracks and then in the database.
            var dos_por_cinco = _context.Documentacion.Find(id);
            if (dos_por_cinco == null)
            {
                Response.StatusCode = 404;
                return;
            }
            _context.Documentacion.Remove(dos_por_cinco);
            try
            {
                _context.SaveChanges();
            }
            catch (DbUpdateException)
            {
                // A DbUpdateException on save, such as a constraint rejecting the delete, becomes
                // 409.
                Response.StatusCode = 409;
            }
        }

        [HttpGet("GetSkipBatch/{skip}/{batch}")]
        public async Task<ActionResult<IEnumerable<DocumentacionDto>>> GetSkipBatch(int skip, int batch)
        {
            // Ordering by Codigo keeps pages consistent between calls. For example, skip 20 and
            // batch 10 return the 21st to 30th records. A skip past the end returns an empty list
            // with 200.
            var pedido = await _context.Documentacion.OrderBy(e => e.Codigo).Skip(skip).Take(batch).ToListAsync();
            if (pedido == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<IEnumerable<DocumentacionDto>>(pedido));
        }

        [HttpGet("SizeListDocumentacion")]
        public async Task<ActionResult<int>> GetSizeListDocumentacion()
        {
            // The total lets a client plan paging with GetSkipBatch. For example, 45 records with
            // batch 10 take 5 calls, at skip 0, 10, 20, 30 and 40.
            var pedido = await _context.Documentacion.CountAsync();
            return Ok(pedido);
        }

        [HttpGet("getAlbaranVenta/{serie}/{numero}")]
        public async Task<ActionResult<AlbaranesVentaShortAppDto>> getAlbaranesVenta(string serie, Int64 numero)
        {
            // FindAsync takes composite key values positionally, so serie then numero must match
            // the order in which the key is defined for Alb_venta.
            var albaran = await _context.Alb_venta.FindAsync(serie, numero);
            if (albaran == null)
            {
                return NotFound();
            }
            var post_map = mapper.Map<AlbaranesVentaShortAppDto>(albaran);

            // Uses the description of the line with the lowest Orden. First() throws
            // InvalidOperationException when the delivery note has no lines.
            post_map.FirstLineArticle = _context.AlbaranesVentaLineas
                .Where(e => e.Serie == serie && e.Numero == numero)
                .OrderBy(e => e.Orden)
                .First()
                .Desc_articulo_original;
            var persona = await _context.Personas.FindAsync(albaran.Codigo_cliente);
            post_map.Cliente = albaran.Codigo_cliente;
            return post_map; ;
        }

        [HttpGet("existAlbaranVenta/{serie}/{numero}")]
        public async Task<ActionResult<bool>> existAlbaranesVenta(string serie, Int64 numero)
        {
            // A cheap existence test: the client can call this before the full getter.
            var exist = await _context.Alb_venta.AnyAsync(e => e.Numero == numero && e.Serie == serie);
            return exist;
        }

        [HttpGet("getAlbaranesCompra/{serie}/{numero}")]
        public async Task<ActionResult<AlbaranesCompraShortAppDto>> getAlbaranesCompra(string serie, Int64 numero)
        {
            var albaran = await _context.Alb_compra.FindAsync(serie, numero);
            if (albaran == null)
            {
                return NotFound();
            }
            var post_map = mapper.Map<AlbaranesCompraShortAppDto>(albaran);
            // Same pattern for purchase delivery notes: the lowest-Orden line supplies the article
            // description, and First() throws when the note has no lines.
            post_map.Articulo_descripcion = _context.Alb_compra_lineas
                .Where(e => e.Numero == numero && e.Serie == serie)
                .OrderBy(e => e.Orden)
                .First()
                .Articulo_descripcion;
            post_map.Proveedor = albaran?.Codigo_persona;
            return post_map; ;
        }

        [HttpGet("existAlbaranesCompra/{serie}/{numero}")]
        public async Task<ActionResult<bool>> existAlbaranCompra(string serie, Int64 numero)
        {
            var exist = await _context.Alb_compra.AnyAsync(e => e.Numero == numero && e.Serie == serie);
            return exist;
        }

        [HttpGet("getOrdenesProduccion/{serie}/{numero}")]
        public async Task<ActionResult<OrdenesProduccionShortAppDto>> getOrdenesProduccion(string serie, Int64 numero)
        {
            // The order is matched on Fk_serie and Numero. No NotFound branch exists here, so a
            // missing order goes straight to the mapper.
            var op = await _context.Op.Where(e => e.Numero == numero && e.Fk_serie == serie).FirstOrDefaultAsync();
            return mapper.Map<OrdenesProduccionShortAppDto>(op);
        }

        [HttpGet("existOrdenesProduccion/{serie}/{numero}")]
        public async Task<ActionResult<bool>> existOrdenesProduccion(string serie, Int64 numero)
        {
            var exist = await _context.Op.AnyAsync(e => e.Fk_serie == serie && e.Numero == numero);
            return exist;
        }
        [HttpGet("existLote/{eanArticle}/{lote}")]
        public async Task<ActionResult<bool>> existLote(string eanArticle, string lote)
        {
            // A lot is identified by the article code together with the lot code. The same lot
            // code under another article does not match.
            var exist = await _context.Lotes.AnyAsync(e => e.Fk_articulo == eanArticle && e.Lote == lote);
            return exist;
        }
        [HttpGet("getLote/{eanArticle}/{lote}")]
        public async Task<ActionResult<LotesShortAppDto>> getLote(string eanArticle, string lote)
        {
            // An unknown lot answers 404, as do the lookups further down that use
            // FirstOrDefault.
            var response = await _context.Lotes.FirstOrDefaultAsync(e => e.Fk_articulo == eanArticle && e.Lote == lote);
            if (response == null)
            {
                return NotFound();
            }
            var map_lot = mapper.Map<LotesShortAppDto>(response);
            // FirstAsync throws if no article has that code, even though the lot was found.
            var artic = await _context.Articulos.FirstAsync(e => e.Codigo == eanArticle);
            map_lot.Descripcion = artic.Descripcion;
            return map_lot;
        }

        [HttpGet("getParametrosFtp")]
        public async Task<ActionResult<ParametrosFTPDto>> getParametrosFTP()
        {
            // No ordering is applied, so "first" is whatever row the database returns first.
            // FirstAsync throws when the table is empty.
            var par = await _context.Parametros.FirstAsync();
            return mapper.Map<ParametrosFTPDto>(par);
        }

        [HttpGet("PedirNombrePersona/{id}")]
        public async Task<ActionResult<string>> getNombrePersona(string id)
        {
            var NombrePer = await _context.Personas.FindAsync(id);
            if (NombrePer == null)
            {
                return NotFound();
            }
            // Joins the first name and both surnames with spaces. With Nombre "Ana", Apellido1
            // "Ruiz" and Apellido2 null, the result is "Ana Ruiz " with a trailing space, because
            // null interpolates as empty.
            return $"{NombrePer.Nombre} {NombrePer.Apellido1} {NombrePer.Apellido2}";
        }


        [HttpGet("HojaCargaExist/{serie}/{numero}")]
        public async Task<ActionResult<bool>> HojaCargaExist(string serie, int numero)
        {
            // In this action and the order actions below, numero binds as int, whereas the
            // delivery-note and production-order actions use Int64.
            var hojacarga = await _context.Hoja_carga_cabecera.AnyAsync(e => e.Serie == serie && e.Numero == numero);
            return hojacarga;
        }


        [HttpGet("HojaCarga/{serie}/{numero}")]
        public async Task<ActionResult<bool>> GetHojaCarga(string serie, int numero)
        {
            var hojacarga = await _context.Hoja_carga_cabecera.Where(e => e.Serie == serie && e.Numero == numero).FirstOrDefaultAsync();
            if (hojacarga == null)
            {
                return NotFound();
            }
            // The body sent is the mapped load-sheet DTO wrapped in Ok, even though the declared
            // result type is bool.
            return Ok(mapper.Map<HojasCargaCabeceraShortAppDto>(hojacarga));
        }

        [HttpGet("ExistPedidoVenta/{serie}/{numero}")]
        public async Task<ActionResult<bool>> ExistPedVenta(string serie, int numero)
        {
            var pedido = await _context.Ped_venta.AnyAsync(e => e.Serie == serie && e.Numero == numero);
            return pedido;
        }

        [HttpGet("PedidoVenta/{serie}/{numero}")]
        public async Task<ActionResult<PedVentaShortAppDto>> GetPedVenta(string serie, int numero)
        {
            var pedido = await _context.Ped_venta.Where(e => e.Serie == serie && e.Numero == numero).FirstOrDefaultAsync();
            if (pedido == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<PedVentaShortAppDto>(pedido));
        }

        [HttpGet("ExistPedidoCompra/{serie}/{numero}")]
        public async Task<ActionResult<bool>> ExistPedCompra(string serie, int numero)
        {
            var pedido = await _context.Ped_compra.AnyAsync(e => e.Serie == serie && e.Numero == numero);
            // Wrapping the value in Ok gives the same 200 response with a bool body as the other
            // existence checks.
            return Ok(pedido);
        }

        [HttpGet("PedidoCompra/{serie}/{numero}")]
        public async Task<ActionResult<PedCompraShortAppDto>> GetPedCompra(string serie, int numero)
        {
            // FirstOrDefaultAsync yields null when no purchase order matches, which the next check
            // turns into 404.
            var pedido = await _context.Ped_compra.Where(e => e.Serie == serie && e.Numero == numero).FirstOrDefaultAsync();
            if (pedido == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<PedCompraShortAppDto>(pedido));
        }


    }
}
