/*
 * An authorized ASP.NET Core API controller that reads, creates, updates and deletes
 * Ped_venta_previo_lineas rows through Entity Framework Core, using AutoMapper to convert between
 * the entity and PedVentaPrevioLineasDto. Reads use AsNoTracking because nothing is saved from
 * them. The single-row endpoints take the key as a Guid string in the query. When a save fails,
 * Put and Post call Exist to decide between a status code and rethrowing.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize()]
    public class PedVentaPrevioLineasController : ControllerBase
    {
        /// <summary>
        /// The EF context and mapper are supplied by dependency injection through the constructor.
        /// </summary>
        private SolrelorDbContext _context;
        private IMapper mapper;

        public PedVentaPrevioLineasController(SolrelorDbContext _context, IMapper mapper)
        {
            this._context = _context;
            this.mapper = mapper;
        }
        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult<IEnumerable<PedVentaPrevioLineasDto>>> Get()
        {
            // Loads the whole table in one synchronous query, with no filtering or paging.
            List<Ped_venta_previo_lineas> list = _context.Ped_venta_previo_lineas.AsNoTracking().ToList();
            if (list == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(mapper.Map<IEnumerable<PedVentaPrevioLineasDto>>(list));
            }
        }

        [HttpGet("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult<PedVentaPrevioLineasDto>> Get([FromQuery] string id)
        {
            // A malformed id makes Guid.Parse throw here, so it never reaches the 404 branch.
            Ped_venta_previo_lineas entity = _context.Ped_venta_previo_lineas.AsNoTracking().FirstOrDefault(x => x.Id == Guid.Parse(id));
            if (entity == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(mapper.Map<PedVentaPrevioLineasDto>(entity));
            }
        }

        [HttpPut("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<ActionResult> Put([FromQuery] string id, [FromBody] PedVentaPrevioLineasDto linea)
        {
            // The key is carried in both the query and the body, and they must match. For example,
            // id=A with a body Id of B gets a 400.
            if (Guid.Parse(id) != linea.Id)
            {
                return BadRequest();
            }

            // Attaches a fresh mapped entity marked Modified, so SaveChanges updates every mapped
            // column without loading the row first. Columns the DTO leaves unset are written as
            // well.
            _context.Entry(mapper.Map<Ped_venta_previo_lineas>(linea)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch
            {
                // Any save exception lands here. If the row no longer exists, the update matched
                // zero rows, which is reported as 404. Other failures are rethrown.
                if (!Exist(linea.Id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }

            return NoContent();
        }

        [HttpPost]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        public async Task<ActionResult<PedVentaPrevioLineasDto>> Post([FromBody] PedVentaPrevioLineasDto linea)
        {
            _context.Ped_venta_previo_lineas.Add(mapper.Map<Ped_venta_previo_lineas>(linea));

            try
            {
                await _context.SaveChangesAsync();
            }
            catch
            {
                // A failed insert whose Id is already present is reported as 409. Other failures
                // propagate.
                if (Exist(linea.Id))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // Returns 201 with the posted DTO, not the saved entity. The location points to the
            // Get action with an Id route value.
            return CreatedAtAction("Get", new { linea.Id }, linea);
        }
        [HttpDelete("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Delete([FromQuery] string id)
        {
            // Find returns an entity the context already tracks without a query, otherwise it
            // looks up the primary key.
            var todo = _context.Ped_venta_previo_lineas.Find(Guid.Parse(id));
            if (todo == null)
            {
                return NotFound();
            }

            _context.Ped_venta_previo_lineas.Remove(todo);
            await _context.SaveChangesAsync();

            return NoContent();
        }
        private bool Exist(Guid id)
        {
            // Runs a separate Any query against the database and does not use the failed change
            // set.
            return _context.Ped_venta_previo_lineas.Any(e => e.Id == id);
        }
    }
}
