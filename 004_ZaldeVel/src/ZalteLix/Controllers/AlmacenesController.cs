/*
 * An authorized ASP.NET Core API controller that reads and writes the Almacenes table through an
 * Entity Framework Core context, using AutoMapper to turn entities into AlmacenesDto or
 * AlmacenesShortDto and back. Reads load entities from the context and map them before returning
 * them. Writes map the incoming DTO to an Almacenes entity and call SaveChangesAsync. After a
 * failed save, the AlmaceneExists helper decides whether to answer 404 or 409 or to rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using BelteFen;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlmacenesController : ControllerBase
    {
        /// <summary>
        /// Injected context used by every action; each read, insert, update and delete goes through
        /// it.
        /// </summary>
        private readonly SolrelorDbContext _context;
        /// <summary>
        /// AutoMapper instance used in both directions, from entity to DTO for responses and from
        /// DTO to entity for writes.
        /// </summary>
        private readonly IMapper mapper;

        public AlmacenesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        // GET: api/Almacenes
        [HttpGet]
        public async Task<ActionResult<IEnumerable<AlmacenesDto>>> GetAlmacenes()
        {
          if (_context == null)
          {
              return NotFound();
          }
            // Loads every row with no filter, then maps the whole list in memory.
            var almacenesVar = mapper.Map<IEnumerable<AlmacenesDto>>(await _context.Almacenes.ToListAsync());
            return Ok(almacenesVar);
        }

        // GET: api/Almacenes/AlmacenesActivosGetAll
        [HttpGet("AlmacenesActivosGetAll")]
        [ProducesResponseType(typeof(AlmacenesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<AlmacenesDto>>> GetAlmacenesActivosGetAll()
        {
            if (_context.Almacenes == null)
            {
                return NotFound();
            }
            // The Where runs in the database query before ToListAsync, so rows whose
            // Estado_almacen equals the byte value of 'c' (99) are never loaded.
            var almacenesVar = mapper.Map<IEnumerable<AlmacenesDto>>(await _context.Almacenes.Where(x => x.Estado_almacen != (byte)'c').ToListAsync());
            return Ok(almacenesVar);
        }

        // GET: api/Almacenes/AlmacenesShort
        [HttpGet("AlmacenesShort")]
        [ProducesResponseType(typeof(AlmacenesShortDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<AlmacenesShortDto>>> GetShortAlmacenes()
        {
          if (_context.Almacenes == null)
          {
              return NotFound();
          }
            var almacenesVar = await _context.Almacenes.ToListAsync();
            return Ok(mapper.Map<IEnumerable<AlmacenesShortDto>>(almacenesVar));
        }

        // GET: api/Almacenes/5
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(AlmacenesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<AlmacenesDto>> GetAlmacene(string id)
        {
          if (_context.Almacenes == null)
          {
              return NotFound();
          }
            // FindAsync looks up the primary key, checking entities the context already tracks
            // before querying; an unknown id gives null and then 404.
            var almacene = await _context.Almacenes.FindAsync(id);

            if (almacene == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<AlmacenesDto>(almacene));
        }

        // GET: api/Almacenes/AlmaceneShort/5
        [HttpGet("AlmaceneShort/{id}")]
        public async Task<ActionResult<AlmacenesShortDto>> GetAlmaceneShort(string id)
        {
            if (_context.Almacenes == null)
            {
                return NotFound();
            }
            var almacene = await _context.Almacenes.FindAsync(id);

            if (almacene == null)
            {
                return NotFound();
            }
            // The DTO is returned directly and converted implicitly to a 200 result.
            return mapper.Map<AlmacenesShortDto>(almacene);
        }

        // PUT: api/Almacenes/5
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPut("{id}")]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> PutAlmacene(string id, AlmacenesDto almacene)
        {
            // The route id must equal the body's Codigo before the database is touched; for
            // example, PUT api/Almacenes/A1 with Codigo "A2" gives 400.
            if (id != almacene.Codigo)
            {
                return BadRequest();
            }

            // Attaches the mapped entity without reading it first and marks every property
            // modified, so the save writes all columns from the DTO; if no row matches, EF Core
            // raises DbUpdateConcurrencyException.
            _context.Entry(mapper.Map<Almacenes>(almacene)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // After a concurrency failure, a missing row becomes 404 and any other cause is
                // rethrown.
                if (!AlmaceneExists(id))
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

        // POST: api/Almacenes
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPost]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<Almacenes>> PostAlmacene(AlmacenesDto almacene)
        {
          if (_context.Almacenes == null)
          {
              return Problem("Entity set 'SolrelorDbContext.almacenes'  is null.");
          }
            _context.Almacenes.Add(mapper.Map<Almacenes>(almacene));
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // An insert failure becomes 409 only when a row with this Codigo already exists;
                // every other failure propagates.
                if (AlmaceneExists(almacene.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // Answers 201 with a Location header built from GetAlmacene and the new code, and
            // echoes the received DTO as the body.
            return CreatedAtAction("GetAlmacene", new { id = almacene.Codigo }, almacene);
        }

        // POST: api/Almacenes/AlmaceneShort
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPost("AlmaceneShort")]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<AlmacenesShortDto>> PostAlmaceneShort(AlmacenesShortDto almaceneDto)
        {
            if (_context.Almacenes == null)
            {
                return Problem("Entity set 'SolrelorDbContext.almacenes'  is null.");
            }
            // The mapped entity is kept so the conflict check and the Location header use the
            // Codigo that was actually saved.
            var almacene = mapper.Map<Almacenes>(almaceneDto);
            _context.Almacenes.Add(almacene);
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                if (AlmaceneExists(almacene.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // Unlike PostAlmacene, the body here is the saved entity rather than the DTO.
            return CreatedAtAction("GetAlmacene", new { id = almacene.Codigo }, almacene);
        }


        // DELETE: api/Almacenes/5
        [HttpDelete("{id}")]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteAlmacene(string id)
        {
            if (_context.Almacenes == null)
            {
                return NotFound();
            }
            var almacene = await _context.Almacenes.FindAsync(id);
            if (almacene == null)
            {
                return NotFound();
            }

            // Remove only marks the row; the DELETE is sent by SaveChangesAsync, and its failures
            // propagate.
            _context.Almacenes.Remove(almacene);
            await _context.SaveChangesAsync();

            return NoContent();
        }

        private bool AlmaceneExists(string id)
        {
            // If the set is null, the null-conditional gives null and GetValueOrDefault turns that
            // into false; otherwise Any runs as a database query.
            return (_context.Almacenes?.Any(e => e.Codigo == id)).GetValueOrDefault();
        }
    }
}
