/*
 * Serves an authorized web API over preliminary sales orders (Ped_venta_previo) and their lines.
 * It reads, saves, deletes and changes the state of orders through the EF Core context and maps
 * entities to DTOs with AutoMapper. Plain read endpoints load orders with AsNoTracking and usually
 * Include the lines. The app-facing endpoints map to PedVentaPrevSelteVelApp and then pass each
 * order through RellenarNombresLineas, which issues further queries for lines, article
 * descriptions, person names and an address. Role-based endpoints cast an integer to the private
 * TipoCliente enum, where 0 is Supervisor, 1 Transportista and 2 Cliente.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Text.Json;
using AutoMapper;
using AutoMapper.QueryableExtensions;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class PedVentaPrevioController : ControllerBase
    {
        /// <summary>
        /// Both dependencies arrive through the constructor, and every action and helper in the
        /// controller works on this same context instance.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        public PedVentaPrevioController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetPedVentaPrevio()
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }

            // ToListAsync returns an empty list rather than null, so an empty table produces 200
            // with an empty collection.
            var Docs = mapper.Map<IEnumerable<PedVentaPrevioDto>>(await _context.Ped_venta_previo.AsNoTracking().Include(d => d.Ped_venta_previo_lineas).ToListAsync());

            if (Docs == null)
            {
                return NotFound();
            }

            return Ok(Docs);
        }

        [HttpGet("ByEstado/{Estado}")]
        [ProducesResponseType(typeof(PedVentaPrevioDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetPedVentaPrevioByEstado(short estado)
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }
            // Orders are filtered by state in the database query, and their lines are loaded in
            // the same query.
            var Docs = await _context.Ped_venta_previo.AsNoTracking().Include(d => d.Ped_venta_previo_lineas).Where(x => x.Estado == estado).ToListAsync();

            var DocsDto = mapper.Map<IEnumerable<PedVentaPrevioDto>>(Docs);

            if (DocsDto == null)
            {
                return NotFound();
            }

            return Ok(DocsDto);
        }

        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(PedVentaPrevioDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<PedVentaPrevioDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }


            // FirstOrDefaultAsync yields null when no order has this Id, and mapping a null source
            // yields a null DTO, which the check below turns into 404.
            var Doc = mapper.Map<PedVentaPrevioDto>(await _context.Ped_venta_previo.AsNoTracking().Include(d => d.Ped_venta_previo_lineas).FirstOrDefaultAsync(x => x.Id == id));
            
            if (Doc == null)
            {
                return NotFound();
            }

            return Ok(Doc);
        }

        /// <summary>
        /// Runs synchronously and always answers 200; success or failure is reported inside the
        /// ApiResp body rather than through the status code.
        /// </summary>
        [HttpPost("Save")]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public ActionResult<ApiResp> SaveDoc(PedVentaPrevioDto Doc)
        {


            if (_context.Ped_venta_previo == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
            }
            ApiResp result = new ApiResp();

            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Stamps every incoming line with the header Id before mapping, so each line's
                    // foreign key points at this order. If PedVentaPrevioLineas is null, the loop
                    // throws inside the try, and the catch rolls back and reports the error.
                    foreach (var l in Doc.PedVentaPrevioLineas) {
                        l.Fk_ped_venta_previo = Doc.Id;
                    }

                    // This existence query decides between the Update and Add paths below.
                    var exists = _context.Ped_venta_previo.Any(x => x.Id == Doc.Id);


                    // The timestamp is set on the DTO, so it reaches the entity through mapping
                    // and also appears in the JsonObject returned to the caller.
                    Doc.Fecha_modificacion = DateTime.Now;
                    var docToCompare = mapper.Map<Ped_venta_previo>(Doc);

                    if (exists)
                    {
                        // Update marks the header and the lines reachable from it as modified.
                        // Lines that are in the database but absent from Doc are not touched.
                        _context.Ped_venta_previo.Update(docToCompare);
                        foreach (var linea in docToCompare.Ped_venta_previo_lineas)
                        {
                            // GetDatabaseValues queries the database for each line. A null result
                            // means the row does not exist yet, so the line is switched to Added;
                            // otherwise SaveChanges would issue an UPDATE for a missing row.
                            var lineaEntry = _context.Entry(linea);
                            if (lineaEntry.GetDatabaseValues() == null)
                            {
                                lineaEntry.State = EntityState.Added;
                            }
                        }
                        _context.SaveChanges();
                    }
                    else
                    {
                        _context.Ped_venta_previo.Add(docToCompare);

                        _context.SaveChanges();
                    }

                    // The commit runs only after SaveChanges has succeeded. Any exception before
                    // this point goes to the catch, which rolls back the transaction.
                    transaction.Commit();
                    result.AddInfo($"Documento {Doc.Id} guardado correctamente.");
                    result.JsonObject = JsonSerializer.Serialize(Doc);
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // The inner exception message is appended when there is one; otherwise the
                    // null-conditional contributes an empty segment after the newline.
                    result.AddError(ex.Message + Environment.NewLine + ex.InnerException?.Message);
                }

            }


            return Ok(result);
        }

        [HttpDelete("ByCodigo")]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteAlmacene([FromQuery] Guid id)
        {

            if (_context.Ped_venta_previo == null)
            {
                return NotFound();
            }
            // FindAsync looks up the order by primary key, checking tracked entities first;
            // unknown ids give 404.
            var Doc = await _context.Ped_venta_previo.FindAsync(id);
            if (Doc == null)
            {
                return NotFound();
            }

            _context.Ped_venta_previo.Remove(Doc);
            await _context.SaveChangesAsync();

            return NoContent();
        }



        /// <summary>
        /// A null codigo is delegated to the overload below. For example, tipo 0 without codigo
        /// comes back here with "" and takes the Supervisor branch, while tipo 1 without codigo
        /// gets a Problem response.
        /// </summary>
        [HttpGet("AppSeltevel/{tipo}")]

        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevSelteVelApp>>> GetAppSeltevel(int tipo, [FromQuery] string? codigo)
        {
            if (codigo == null)
            {
                return await GetAppSeltevel(tipo);
            }
            // Casting accepts any int. Values other than 0, 1 and 2 reach the default branch and
            // return 400.
            TipoCliente t = (TipoCliente)tipo;
            IEnumerable<Ped_venta_previo> pedidos;

            switch (t)
            {
                
                case TipoCliente.Transportista:
                    // Because && binds tighter than ||, this filter returns every order with
                    // Estado 0 plus this carrier's orders with a non-negative Estado.
                    pedidos = await _context.Ped_venta_previo.AsNoTracking().Where(e => e.Estado == 0 || (e.Estado>=0) && e.Fk_transportista == codigo).ToListAsync();
                    break;
                case TipoCliente.Cliente:
                    pedidos = await _context.Ped_venta_previo.AsNoTracking().Where(e => e.Fk_persona == codigo && e.Estado>=0).ToListAsync();
                    break;
                case TipoCliente.Supervisor:
                    pedidos = await _context.Ped_venta_previo.AsNoTracking().Where(e => (e.Estado >= 0)).ToListAsync();
                    break;
                default:
                    return BadRequest("Este tipo clietne no existe");
            }

            List<PedVentaPrevSelteVelApp> dto = mapper.Map<IEnumerable<PedVentaPrevSelteVelApp>>(pedidos).ToList();

            // Each order triggers several more queries in sequence: its lines, one article lookup
            // per line, two person lookups and one address lookup.
            for (int i = 0; i < dto.Count(); i++)
            {
                dto[i] = await RellenarNombresLineas(dto[i]);
            } 

            return Ok(dto);

        }
        [NonAction]
        public async Task<ActionResult<IEnumerable<PedVentaPrevSelteVelApp>>> GetAppSeltevel(int tipo)
        {
            // Only tipo 0 (Supervisor) may omit the user code. Any other value returns a Problem
            // response.
            if (tipo != 0)
            {
                return Problem("Es necesario el codigo de usuario cuando no se es administrador o supervisor");
            }
            return await GetAppSeltevel(tipo, "");
        }

        private async Task<PedVentaPrevSelteVelApp> RellenarNombresLineas(PedVentaPrevSelteVelApp pedido)
        {
            // ProjectTo translates the line mapping into the SQL select, so only the fields of the
            // short DTO are read.
            var listaLineas = await _context.Ped_venta_previo_lineas.Where(e => e.Fk_ped_venta_previo == pedido.Id)
                .ProjectTo<PedVentaPrevioLineasShortAppDto>(mapper.ConfigurationProvider).ToListAsync();

            if(listaLineas == null)
            {
                pedido.Lineas = new List<PedVentaPrevioLineasShortAppDto>();
            } else
            {
                pedido.Lineas = await SearchNames(listaLineas);
            }

            // Both names and the address resolve to an empty string when no matching person or
            // address row exists.
            pedido.Nombre_transportista = await GetNombreCompleto(pedido.Fk_transportista);
            pedido.Nombre_cliente = await GetNombreCompleto(pedido.Fk_persona);
            pedido.Direccion = await GetDireccionCompleta(pedido.Fk_persona);

            
            return pedido;

        }

        /// <summary>
        /// Takes the first address row matching the person code and joins Direccion, Codigo_postal
        /// and Municipio with single spaces. A null part leaves an empty segment, so the separating
        /// spaces remain.
        /// </summary>
        private async Task<string> GetDireccionCompleta(string idPersona)
        {
            var dati = await _context.Personas_direcciones.AsNoTracking().FirstOrDefaultAsync(e => e.Codigo_persona == idPersona);

            if(dati == null) { return "";}

            return $"{dati?.Direccion} {dati?.Codigo_postal} {dati?.Municipio}";
        }

        /// <summary>
        /// If Nombre, Apellido1 and Apellido2 are all null or empty, Razon_social is used, or ""
        /// when that is null too. Otherwise the three parts are joined with spaces; for example,
        /// Nombre "A", Apellido1 "B" and Apellido2 null give "A B " with a trailing space.
        /// </summary>
        private async Task<string> GetNombreCompleto(string idPersona)
        {
            var person = await _context.Personas.AsNoTracking().FirstOrDefaultAsync(e => e.Codigo == idPersona);

            if (person == null) { return ""; }

            if(string.IsNullOrEmpty(person.Nombre) && string.IsNullOrEmpty(person.Apellido1) && string.IsNullOrEmpty(person.Apellido2))
            {
                return person.Razon_social ?? "";
            }
            return $"{person.Nombre} {person.Apellido1} {person.Apellido2}";
        }

        /// <summary>
        /// The DTOs are modified in place, with one synchronous query per line. First throws
        /// InvalidOperationException when a line's Fk_articulo matches no article.
        /// </summary>
        private async Task<IEnumerable<PedVentaPrevioLineasShortAppDto>> SearchNames(IEnumerable<PedVentaPrevioLineasShortAppDto> lista)
        {
            var aux = lista.ToList();

            for (int i = 0; i < aux.Count(); i++)
            {
                aux[i].Nombre = _context.Articulos.AsNoTracking().First(e => e.Codigo == aux[i].Fk_articulo).Descripcion;
            }

            return aux;
        }

        [HttpGet("SelteVel")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<PedVentaPrevSelteVelApp>> GetSelteVel([FromQuery] string id)
        {
            // Guid.Parse throws FormatException on a malformed id, and it is not caught in this
            // action.
            var doc = await _context.Ped_venta_previo.AsNoTracking().FirstOrDefaultAsync(x => x.Id == Guid.Parse(id));

            if (doc == null)
            {
                return NotFound();
            }

            PedVentaPrevSelteVelApp dto = mapper.Map<PedVentaPrevSelteVelApp>(doc);

            dto = await RellenarNombresLineas(dto);

            return dto;
        }
        [HttpPut("ActualizarEstado")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        public async Task<ActionResult> ActualizarEstadoSelteVel([FromQuery] string id, PedVentaPrevSelteVelApp pedido)
        {

            // The query-string id must equal the body's Id, or the request gets 404 before any
            // database access.
            if (Guid.Parse(id) != pedido.Id)
            {
                return NotFound();
            }

            // The entity returned by FindAsync is tracked. Only Estado, Fk_transportista and
            // Observaciones are copied from the request; every other column keeps its stored
            // value.
            var aux = await _context.Ped_venta_previo.FindAsync(Guid.Parse(id));
            if (aux == null)
            {
                return NotFound();
            }
            aux.Estado = pedido.Estado;
            aux.Fk_transportista = pedido.Fk_transportista;
            aux.Observaciones = pedido.Observaciones;
            
            _context.Ped_venta_previo.Update(aux);

            try
            {
                await _context.SaveChangesAsync();
                return Ok();
            }
            catch(Exception ex)
            {
                // A failed save is returned as 400 with the full exception text.
                return BadRequest(ex.ToString());
            }
            
        }
        /// <summary>
        /// The members take the implicit values 0, 1 and 2, which are the integers the route
        /// parameters are cast to.
        /// </summary>
        private enum TipoCliente
        {
            Supervisor,
            Transportista,
            Cliente
        }

        [HttpGet("byRole/{tipo}")]
        [ProducesResponseType(typeof(IEnumerable<PedVentaPrevioDto>), 200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetByRole(int tipo, [FromQuery] string id)
        {
            // An unmatched tipo leaves results null, so this endpoint answers 404 where
            // GetAppSeltevel answers 400.
            TipoCliente t = (TipoCliente)tipo;

            List<Ped_venta_previo> results = null;

            switch ( t )
            {
                case TipoCliente.Supervisor:
                    // The Supervisor branch returns every order with its lines, without filtering
                    // on Estado.
                    results = await _context.Ped_venta_previo.AsNoTracking().Include(e => e.Ped_venta_previo_lineas).ToListAsync();
                    break;
                case TipoCliente.Transportista:
                    // The carrier sees its own orders plus every order with Estado 0, whoever it
                    // is assigned to.
                    results = await _context.Ped_venta_previo.AsNoTracking().Where(e => e.Fk_transportista == id || e.Estado == 0).Include(e => e.Ped_venta_previo_lineas).ToListAsync();
                    break;
                case TipoCliente.Cliente:
                    results = await _context.Ped_venta_previo.AsNoTracking().Where(e => e.Fk_persona == id).Include(e => e.Ped_venta_previo_lineas).ToListAsync();
                    break;
            }

            if (results == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<PedVentaPrevioDto>>(results));
        }

        [HttpGet("GetByPersona")]

        public async Task<ActionResult<IEnumerable<PedVentaPrevioDto>>> GetByPersona([FromQuery] string codigo)
        {

            // Lines are not Included here, so only header data is loaded for the mapping.
            var result = await _context.Ped_venta_previo.AsNoTracking().Where(e => e.Fk_persona == codigo).ToListAsync();

            if (result == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<PedVentaPrevioDto>>(result));
        }

        [HttpGet("NotificacionsSELTEVEL")]

        public async Task<ActionResult<IEnumerable<PedVentaPrevSelteVelApp>>> GetSELTEVELNotificaciones()
        {
            try
            {

                // Tracking is left on because the loop below changes these entities. Null and
                // false both count as not yet notified.
                var respuesta = await _context.Ped_venta_previo.Include(e => e.Ped_venta_previo_lineas).Where(e => e.Notificado == null || e.Notificado == false).ToListAsync();

                // Flags are saved before the response is built, so once the save succeeds, later
                // calls no longer return these orders.
                foreach (var pedido in respuesta)
                {
                    pedido.Notificado = true;
                    _context.Ped_venta_previo.Update(pedido);
                }

                try
                {
                    await _context.SaveChangesAsync();
                }
                catch
                {
                    // If saving the flags fails, nothing is returned and the flags remain unset in
                    // the database.
                    return BadRequest();
                }


                var dto = mapper.Map<IEnumerable<PedVentaPrevSelteVelApp>>(respuesta).ToList();

                for (int i = 0; i < dto.Count(); i++)
                {
                    dto[i] = await RellenarNombresLineas(dto[i]);
                }


                return Ok(dto);
            }
            catch (Exception)
            {

            }
            // Reached when the outer try throws, for example during mapping or name lookup. By
            // then the Notificado flags are already persisted.
            return BadRequest();



        }
    }
}
