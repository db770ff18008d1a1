/*
 * Serves authorized CRUD over the Denom_origen_ediciones entity set and uses the injected
 * AutoMapper mapper to translate between the entity and its DTO. Reads either project straight to
 * DTOs or load without tracking. Writes map the incoming DTO to an entity and save through the
 * shared context. Identifiers arrive as query strings converted by ToGuid, except in the update,
 * which binds a Guid directly that must match the body's Id. Save failures become 404 or 409 by
 * rechecking whether the row exists afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Authorization;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using BelteFen;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Denom_origen_edicionesController : ControllerBase
    {
        /// <summary>
        /// Injected context; every action reads and writes through this instance.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        public Denom_origen_edicionesController(SolrelorDbContext context,IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        // GET: api/Denom_origen_ediciones
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Denom_origen_edicionesDto>>> GetDenom_origen_ediciones()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // ProjectTo builds the DTO shape into the query, so only mapped columns are fetched
            // and no entities are tracked. An empty table still yields 200 with an empty list.
            var res = await _context.Denom_origen_ediciones.ProjectTo<Denom_origen_edicionesDto>(mapper.ConfigurationProvider).ToListAsync();
            return Ok(res);
        }

        // GET: api/Denom_origen_ediciones/GetDenom_origen_edicionesByDo/5
        [HttpGet("GetDenom_origen_edicionesByDo/{denomOrigen}")]
        [ProducesResponseType(typeof(Denom_origen_edicionesDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<IEnumerable<Denom_origen_edicionesDto>>> GetDenom_origen_edicionesByDo(short denomOrigen)
        {
            if (_context.Denom_origen_ediciones == null)
            {
                return NotFound();
            }
            // Keeps only rows whose Fk_Do equals the route value. When nothing matches, the answer
            // is 200 with an empty list, not 404.
            var res = await _context.Denom_origen_ediciones.Where(x=>x.Fk_Do==denomOrigen).ProjectTo<Denom_origen_edicionesDto>(mapper.ConfigurationProvider).ToListAsync();
            return Ok(res);
        }

        // GET: api/Denom_origen_ediciones/ByCodigo?id=...
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(Denom_origen_edicionesDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<Denom_origen_edicionesDto>> GetDenom_origen_ediciones([FromQuery] string id)
        {
            if (_context.Denom_origen_ediciones == null)
            {
                return NotFound();
            }
            // AsNoTracking keeps this read-only result out of the change tracker. The first row
            // whose Id equals the converted query value is returned.
            var denom_origen_ediciones = await _context.Denom_origen_ediciones
                 .AsNoTracking()
                 .FirstOrDefaultAsync(x => x.Id == id.ToGuid());

            if (denom_origen_ediciones == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<Denom_origen_edicionesDto>(denom_origen_ediciones));
        }

        [HttpGet("Exist")]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<bool>> Exist([FromQuery] string id)
        {
            if (_context.Denom_origen_ediciones == null)
            {
                return NotFound();
            }
            // Answers 200 with false for an absent row, whereas the lookup actions answer 404.
            var res = await _context.Denom_origen_ediciones.AnyAsync(x => x.Id == id.ToGuid());

            return Ok(res);
        }


        // PUT: api/Denom_origen_ediciones/ByCodigo?id=...
        // To protect from overposting attacks, enable the specific properties you want to bind to, for
        // more details, see https://go.microsoft.com/fwlink/?linkid=2123754.
        [HttpPut("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> PutDenom_origen_ediciones([FromQuery] Guid id, Denom_origen_edicionesDto denomOrigen)
        {
            // The query id must equal the body's Id. For example, ?id=A with a body Id of B
            // returns 400 before the database is touched.
            if (id != denomOrigen.Id)
            {
                return BadRequest();
            }

            // Attaching the mapped entity as Modified makes SaveChanges update its columns from
            // the DTO without loading the stored row first.
            _context.Entry(mapper.Map<Denom_origen_ediciones>(denomOrigen)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // An update that affects no row raises the concurrency exception. If the row no
                // longer exists this becomes 404; otherwise the error propagates to the caller.
                if (!Denom_origen_edicionesExists(id))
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

        // POST: api/Denom_origen_ediciones
        // To protect from overposting attacks, enable the specific properties you want to bind to, for
        // more details, see https://go.microsoft.com/fwlink/?linkid=2123754.
        [HttpPost]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        public async Task<ActionResult<Denom_origen_ediciones>> PostDenom_origen_ediciones(Denom_origen_edicionesDto denomOrigen)
        {
          if (_context.Denom_origen_ediciones == null)
          {
              return Problem("Entity set 'SolrelorDbContext.Denom_origen_ediciones'  is null.");
          }
            // Add only marks the mapped entity for insert; nothing reaches the database until
            // SaveChangesAsync runs.
            _context.Denom_origen_ediciones
                .Add(mapper.Map<Denom_origen_ediciones>(denomOrigen));
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // A failed insert whose Id is already stored is reported as 409 Conflict; any
                // other database failure is rethrown.
                if (Denom_origen_edicionesExists(denomOrigen.Id))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // Responds 201 with the DTO exactly as received, passing its Id as the route value.
            return CreatedAtAction("PostDenom_origen_ediciones", new { id = denomOrigen.Id }, denomOrigen);
        }

        // DELETE: api/Denom_origen_ediciones/ByCodigo?id=...
        [HttpDelete("ByCodigo")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> DeleteDenom_origen_ediciones([FromQuery] string id)
        {
            if (_context.Denom_origen_ediciones == null)
            {
                return NotFound();
            }
            // FindAsync looks up by key and returns an entity this context already tracks without
            // issuing a query.
            var denom_origen_ediciones = await _context.Denom_origen_ediciones.FindAsync(id.ToGuid());
            if (denom_origen_ediciones == null)
            {
                return NotFound();
            }

            // Remove only marks the entity for deletion; the save on the next line issues the
            // delete.
            _context.Denom_origen_ediciones.Remove(denom_origen_ediciones);
            await _context.SaveChangesAsync();

            return NoContent();
        }

        private bool Denom_origen_edicionesExists(Guid id)
        {
            // Runs a synchronous query. If the entity set is null, the null-conditional yields
            // null and GetValueOrDefault turns that into false.
            return (_context.Denom_origen_ediciones?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
