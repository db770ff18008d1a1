/*
 * Exposes preliminary sales orders and their lines as an authorized REST API built on an EF Core
 * context and AutoMapper. Query endpoints load entities, map them to DTOs and return them, while
 * SaveDoc and the delete and state-update endpoints write changes back through the same context.
 * The app-facing endpoints pick rows with a TipoCliente value taken from the route: 0 is
 * supervisor, 1 is carrier, 2 is client. Each order mapped for the app then goes through
 * RellenarNombresLineas, which loads its lines, article descriptions, person names and address
 * with separate queries.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using SolrelorNetCoreDataDTOs.DTOModelsPropios;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// The route resolves to "api/PedVentaPrevio", and the class-level [Authorize] applies to every
    /// action below.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PedVentaPrevioController : ControllerBase
    {
        /// <summary>
        /// One context instance serves each request, so entities loaded or marked by one step stay
        /// tracked for the next step in the same request.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        

        public PedVentaPrevioController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }



        // GET: api/PedVentaPrevio
        [HttpGet]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetPedVentaPrevio()
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }

            // Include loads the lines in the same query, so the mapper can fill the DTO line
            // collection.
            var Doc = mapper.Map<IEnumerable<PedVentaPrevioDto>>(
                await _context.Ped_venta_previo
                    .Include(d => d.Ped_venta_previo_lineas).ToListAsync());

            if (Doc == null)
            {
                return NotFound();
            }


            return Ok(Doc);
        }

        /// <summary>
        /// The route value {Estado} binds to the parameter estado. A state with no orders returns
        /// 200 with an empty array.
        /// </summary>
        [HttpGet("ByEstado/{Estado}")]
        [ProducesResponseType(typeof(PedVentaPrevioDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetPedVentaPrevioByEstado(short estado)
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }
            var docs = await _context.Ped_venta_previo
                .Include(d => d.Ped_venta_previo_lineas).Where(x => x.Estado == estado).ToListAsync();


            var Doc = mapper.Map<IEnumerable<PedVentaPrevioDto>>(docs);

            if (Doc == null)
            {
                return NotFound();
            }


            return Ok(Doc);
        }


        [HttpGet("{Id}")]
        [ProducesResponseType(typeof(PedVentaPrevioDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<PedVentaPrevioDto>> GetDoc(Guid Id)
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }
            // FirstOrDefaultAsync yields null when no order has this Id, and AutoMapper maps a
            // null source to null, so the check below turns a missing Id into 404.
            var docs = await _context.Ped_venta_previo.Include(d => d.Ped_venta_previo_lineas).Where(x => x.Id == Id)
                .FirstOrDefaultAsync();
            var Doc = mapper.Map<PedVentaPrevioDto>(docs);

            if (Doc == null)
            {
                return NotFound();
            }


            return Ok(Doc);
        }


        // POST: api/PedVentaPrevio/Save
        [HttpPost("Save")]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        [ProducesResponseType(204)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public ActionResult<ApiResp> SaveDoc(PedVentaPrevioDto Doc)
        {
            if (_context.Ped_venta_previo == null)
            {
                // A null entity set is reported inside a 200 response as an ApiResp built from
                // true and the message, not as an error status.
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }

            var response = new ApiResp();

            // The existence check and the single SaveChanges run inside one explicit transaction,
            // which is committed or rolled back below.
            var context = _context.Database.BeginTransaction();

            try
            {
                // Each line gets the header Id as its foreign key before mapping, so the mapped
                // line entities point to this order. A null line collection throws here and is
                // reported through the catch.
                foreach (var linea in Doc.PedVentaPrevioLineas)
                {
                    linea.Fk_ped_venta_previo = Doc.Id;
                }
                // **** CONTROL UPDATE / INSERT
                var existingMaquina = _context.Ped_venta_previo.Any(x => x.Id == Doc.Id);
                // **** MAPEO DTO => Entity
                Doc.Fecha_modificacion = DateTime.Now;
                // The timestamp is set on the DTO before mapping, so the entity carries it and so
                // does the JSON echoed back. DateTime.Now is local server time.
                var mappedDoc = mapper.Map<Ped_venta_previo>(Doc);

                
           
                // **** UPDATE
                if (existingMaquina)
                {
                    // Update marks the header and its reachable lines with set keys as Modified,
                    // which would send an UPDATE even for lines that do not exist yet.
                    _context.Ped_venta_previo.Update(mappedDoc);
                    foreach (var lineaDoc in mappedDoc.Ped_venta_previo_lineas)
                    {
                        // GetDatabaseValues queries the database once per line. Null means the row
                        // is absent, so the line is switched to Added and inserted. For 3 lines
                        // with one new, 3 queries run, 2 lines update and 1 inserts. Lines missing
                        // from the DTO are left in the database as is.
                        if (_context.Entry(lineaDoc).GetDatabaseValues() == null)
                        {
                            _context.Entry(lineaDoc).State = EntityState.Added;
                        }
                    }
                    _context.SaveChanges();
                }
                else
                {
                    // **** INSERT
                    _context.Ped_venta_previo.Add(mappedDoc);
                    // Add marks the header and every mapped line as Added.
                    _context.SaveChanges();
                }

            


                // Commit runs only after SaveChanges succeeded. Any earlier exception jumps to the
                // rollback.
                context.Commit();

                response.AddInfo($"Documento {Doc.Id} guardado correctamente.");
                // JsonObject holds the serialized incoming DTO, with its new modification time and
                // line keys, not the saved entity.
                response.JsonObject = JsonSerializer.Serialize(Doc);
            }
            catch (Exception ex)
            {
                // Failures still return 200. The caller must read the ApiResp errors, which hold
                // the exception message plus any inner message.
                context.Rollback();
                response.AddError(ex.Message + Environment.NewLine + ex.InnerException?.Message);
            }
            return Ok(response);
        }

        // DELETE: api/PedVentaPrevio/5
        [HttpDelete("{id}")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> DeleteAlmacene(Guid id)
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }
            // FindAsync looks up the primary key in tracked entities first, then in the database.
            // Only the header is removed here.
            var Doc = await _context.Ped_venta_previo.FindAsync(id);
            if (Doc == null)
            {
                return NotFound();
            }

            _context.Ped_venta_previo.Remove(Doc);
            await _context.SaveChangesAsync();

            return NoContent();
        }

        [HttpGet("AppSeltevel/{tipo}/{codigo}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevSelteVelApp>>> GetAppSeltevel(int tipo, string codigo)
        {
            // The int is cast without a range check. Values other than 0, 1 and 2 reach the
            // default branch and return 400.
            TipoCliente ptipo = (TipoCliente)tipo;
            IEnumerable<Ped_venta_previo> doc;
            switch (ptipo)
            {
                case TipoCliente.Transportista:
                    // A carrier sees every order in state 0 plus its own orders in any
                    // non-negative state. An order in state 2 is included only when
                    // Fk_transportista equals codigo.
                    var docTransportista = await _context.Ped_venta_previo
                    .Where(e => e.Estado == 0 || (e.Estado >= 0 && e.Fk_transportista == codigo))
                    .ToListAsync();
                    doc = docTransportista;
                    break;
                case TipoCliente.Cliente:
                    var docCliente = await _context.Ped_venta_previo.Where(e => e.Fk_persona == codigo && e.Estado >= 0).ToListAsync();
                    doc = docCliente;
                    break;
                case TipoCliente.Supervisor:
                    // The supervisor branch ignores codigo and returns every order whose state is
                    // not negative.
                    var docAdmin = await _context.Ped_venta_previo.Where(e => e.Estado >= 0).ToListAsync();
                    doc = docAdmin;
                    break;
                default:
                    return BadRequest("Este tipo clietne no existe");
            }
      

            // ToList materializes the result so each element can be replaced by index after
            // enrichment.
            var dto = mapper.Map<IEnumerable<PedVentaPrevSelteVelApp>>(doc).ToList();

            // Orders are enriched one after another. Each order costs one line query, one article
            // query per line and three person queries, so 10 orders with 3 lines each run 70
            // queries.
            for (var i = 0; i < dto.Count(); i++) {
                dto[i] = await RellenarNombresLineas(dto[i]);
            }

            return Ok(dto);
        }

        [HttpGet("AppSeltevel/{tipo}")]
        public async Task<ActionResult<IEnumerable<PedVentaPrevSelteVelApp>>> GetAppSeltevel(int tipo)
        {
            // Only the supervisor value may omit the code. Problem() answers with a 500
            // ProblemDetails by default.
            if (tipo != 0)
            {
                return Problem("Es necesario el codigo de usuario cuando no se es administrador o supervisor");
            }
            // The empty code is passed on and ignored by the supervisor branch.
            return await GetAppSeltevel(tipo, "");
        }


        private async Task<PedVentaPrevSelteVelApp> RellenarNombresLineas(PedVentaPrevSelteVelApp pedido)
        {
            // The lines are queried separately because the callers map orders loaded without
            // Include.
            var lineasPedido = await _context.Ped_venta_previo_lineas.Where(e => e.Fk_ped_venta_previo == pedido.Id).ToListAsync();

            var linea = mapper.Map<IEnumerable<PedVentaPrevioLineasShortAppDto>>(lineasPedido);

            if (linea == null)
            {
                pedido.Lineas = new List<PedVentaPrevioLineasShortAppDto>();
            }
            else
            {
                // An empty line list passes through SearchNames and comes back as an empty list.
                var aux = await SearchNames(linea);

                var lineas = aux;

                pedido.Lineas = lineas;
            }

            // A person code with no matching row yields an empty string for the names and the
            // address.
            pedido.Nombre_transportista = await GetNombreCompleto(pedido.Fk_transportista);
            pedido.Nombre_cliente = await GetNombreCompleto(pedido.Fk_persona);
            pedido.Direccion = await GetDireccionCompleta(pedido.Fk_persona);

            return pedido;
        }

        private async Task<string> GetDireccionCompleta(string idPersona)
        {
            // The query has no ordering, so when a person has several addresses it does not fix
            // which one is used.
            var d = await _context.Personas_direcciones.FirstOrDefaultAsync(e => e.Codigo_persona == idPersona);

            if (d == null)
                return "";

            // Null parts become empty text, so the spaces stay, for example "Main 1  Town" when
            // the postal code is missing.
            return $"{d?.Direccion} {d?.Codigo_postal} {d?.Municipio}";
            
        }

        private async Task<string> GetNombreCompleto(string idPersona)
        {
            var d = await _context.Personas.FirstOrDefaultAsync(e => e.Codigo == idPersona);

            if(d == null) return "";

            // The company name is used only when all three name parts are null or empty. For
            // Nombre "Ana", Apellido1 null and Apellido2 "Ruiz", the result is "Ana  Ruiz".
            if(string.IsNullOrEmpty(d.Nombre) && string.IsNullOrEmpty(d.Apellido1) && string.IsNullOrEmpty(d.Apellido2))
            {
                return d.Razon_social??"";
            }

            return $"{d.Nombre} {d.Apellido1} {d.Apellido2}";
        }

        private async Task<IEnumerable<PedVentaPrevioLineasShortAppDto>> SearchNames(IEnumerable<PedVentaPrevioLineasShortAppDto> lista)
        {
            List<PedVentaPrevioLineasShortAppDto> aux = lista.ToList();

            for(int i = 0; i < aux.Count(); i++)
            {
                // A synchronous query runs for each line. First throws InvalidOperationException
                // when no article has the line's code, and the exception reaches the calling
                // endpoint.
                aux[i].Nombre = _context.Articulos.First(e => e.Codigo == aux[i].Fk_articulo).Descripcion;
            }

            return aux;
        }

        [HttpGet("SelteVel/{id}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult<PedVentaPrevSelteVelApp>> GetSelteVel(string id)
        {
            // Guid.Parse throws FormatException for a malformed id, and this action does not catch
            // it.
            var doc = await _context.Ped_venta_previo.FindAsync(Guid.Parse(id));

            if (doc == null)
            {
                return NotFound();
            }

            // FindAsync loads the order without lines, and RellenarNombresLineas fills them.
            var pedido = mapper.Map<PedVentaPrevSelteVelApp>(doc);
            pedido = await RellenarNombresLineas(pedido);

            return pedido;
        }

        [HttpPut("ActualizarEstado/{id}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult> ActualizarEstadoSelteVel(string id, PedVentaPrevSelteVelApp pedido)
        {
            // A route id that differs from the body Id gets 404, not 400. A malformed id throws in
            // the Guid constructor.
            if (new Guid(id) != pedido.Id)
            {
                return NotFound();
            }

            var old = await _context.Ped_venta_previo.FindAsync(Guid.Parse(id));
            if (old == null)
            {
                return NotFound();
            }
            // Only state, carrier and observations are copied. Every other field in the body is
            // ignored.
            old.Estado = pedido.Estado;
            old.Fk_transportista = pedido.Fk_transportista;
            old.Observaciones = pedido.Observaciones;
            

            _context.Ped_venta_previo.Update(old);
            try
            {
                await _context.SaveChangesAsync();
                return Ok();
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is returned in the 400 body.
                return BadRequest(ex.ToString());
            }
        }

        [HttpGet("byRole/{tipo}/{id}")]
        [ProducesResponseType(typeof(IEnumerable<PedVentaPrevioDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetByRole(int tipo, string id)
        {
            TipoCliente x = (TipoCliente)tipo;
            List<Ped_venta_previo> Doc = null;
            // Tipo values outside 0 to 2 match no case and leave Doc null, which returns 404.
            switch(x)
            {
                case TipoCliente.Supervisor:
                    Doc = await _context.Ped_venta_previo.Include(d => d.Ped_venta_previo_lineas).ToListAsync();
                    break;
                case TipoCliente.Transportista:
                    // Unlike the app endpoint, a carrier here gets its own orders in any state
                    // plus all orders in state 0, with no filter on negative states.
                    Doc = await _context.Ped_venta_previo
                        .Include(d => d.Ped_venta_previo_lineas)
                        .Where(e => e.Fk_transportista == id || e.Estado == 0).ToListAsync();  
                    break;
                case TipoCliente.Cliente:
                    Doc = await _context.Ped_venta_previo 
                        .Include(d => d.Ped_venta_previo_lineas)
                        .Where(e => e.Fk_persona == id).ToListAsync();
                    break;
            }

            if (Doc == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<PedVentaPrevioDto>>(Doc));
        }

        [HttpGet("GetByPersona/{codigo}")]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetByPersona(string codigo)
        {
            // Lines are not included in this query, so the DTOs get no lines loaded by it.
            var docs = await _context.Ped_venta_previo.Where(e => e.Fk_persona == codigo).ToListAsync();

            if (docs == null) 
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<PedVentaPrevioDto>>(docs));
        }


        [HttpGet("NotificacionsSELTEVEL")]
        public async Task<ActionResult<IEnumerable<PedVentaPrevSelteVelApp>>> GetSELTEVELNotificaciones()
        {
            
            try { 
                var ped_venta_previo = await _context.Ped_venta_previo
                                                            .Include(d => d.Ped_venta_previo_lineas)
                                                            .Where(e => e.Notificado == null || e.Notificado == false)
                                                            .ToListAsync();
                foreach (var l in ped_venta_previo)
                {
                    // The flags change only in the change tracker. They are written later by
                    // SaveChangesAsync, so an exception during enrichment leaves the orders
                    // unnotified in the database.
                    l.Notificado = true;
                    _context.Ped_venta_previo.Update(l);
                }

                var passats = mapper.Map<IEnumerable<PedVentaPrevSelteVelApp>>(ped_venta_previo).ToList();

                for (var i = 0; i < passats.Count(); i++)
                {
                    passats[i] = await RellenarNombresLineas(passats[i]);
                }

                try
                {
                    // Saving after enrichment means a 400 is returned without the orders whenever
                    // the save fails. After a successful save, later calls no longer return these
                    // orders.
                    await _context.SaveChangesAsync();
                }
                catch(Exception)
                {
                    return BadRequest();
                }

                return Ok(passats);
            }catch(Exception)
            {

            }
            // Only reached when the outer try threw, for example from a missing article in
            // SearchNames.
            return BadRequest();
        }


        /// <summary>
        /// The numeric values are part of the route contract used by GetAppSeltevel and GetByRole.
        /// </summary>
        private enum TipoCliente : int
        {
            Supervisor = 0,
            Transportista = 1,
            Cliente = 2,
        }
    }
}
