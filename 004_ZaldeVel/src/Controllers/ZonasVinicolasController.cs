/*
 * Exposes an authorized API for wine zones and their campaigns, built on the generic base
 * controller for the zone DTO and entity. The Full endpoints read, create and replace a zone
 * together with its campaign list as one unit, and DELETE removes a zone along with its campaigns.
 * Each action looks up the zone by Codigo, maps between entities and DTOs with fer, and saves
 * through the context. ZonaExists is checked only after a failed save, to decide between returning
 * a status code and rethrowing.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Http;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ZonasVinicolasController : BasesControladors<Zonas_vinicolasDto, Zonas_vinicolas>
    {
        public ZonasVinicolasController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Zonas_vinicolas")
        {

        }

        // GET: api/ZonasVinicolas/Full?codigo=XXX
        [HttpGet("Full")]
        [ProducesResponseType(typeof(Zonas_vinicolasFullDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<Zonas_vinicolasFullDto>> GetZonaFull([FromQuery] string codigo)
        {
            // The query includes the campaigns so the Full DTO can carry them. It uses no tracking
            // because nothing is saved here. When no zone has the code, the result is null and the
            // action returns 404.
            var zona = await context.Zonas_vinicolas
                .Include(x => x.Zonas_vinicolas_campanyas)
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Codigo == codigo);

            if (zona == null)
            {
                return NotFound();
            }

            return Ok(fer.Map<Zonas_vinicolasFullDto>(zona));
        }

        // POST: api/ZonasVinicolas/Full
        [HttpPost("Full")]
        [ProducesResponseType(typeof(Zonas_vinicolasFullDto), 201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<Zonas_vinicolasFullDto>> PostZonaFull(Zonas_vinicolasFullDto dto)
        {
            var zona = fer.Map<Zonas_vinicolas>(dto);

            // Each campaign gets Fk_zona set to the zone's code so that the child rows point at
            // the new parent. A null campaign list throws here.
            foreach (var campanyaDto in dto.Zonas_vinicolas_campanyas)
            {
                var campanya = fer.Map<Zonas_vinicolas_campanyas>(campanyaDto);
                campanya.Fk_zona = zona.Codigo;
                zona.Zonas_vinicolas_campanyas.Add(campanya);
            }

            context.Zonas_vinicolas.Add(zona);

            try
            {
                await context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // A failed save is reported as 409 only when a zone with this code already exists,
                // which is taken to mean a duplicate key. Any other failure is rethrown.
                if (await ZonaExists(dto.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // The Location header points at GetZonaFull with the new zone's code.
            return CreatedAtAction("GetZonaFull", new { codigo = zona.Codigo }, fer.Map<Zonas_vinicolasFullDto>(zona));
        }

        // PUT: api/ZonasVinicolas/Full?codigo=XXX
        [HttpPut("Full")]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> PutZonaFull([FromQuery] string codigo, Zonas_vinicolasFullDto dto)
        {
            // The code in the query must match the code in the body, and this is checked before
            // the database is touched.
            if (codigo != dto.Codigo)
            {
                return BadRequest();
            }

            // The deletes, updates and inserts below commit together. If the transaction is
            // disposed without a commit, as on the early NotFound return, it does not commit.
            using var transaction = await context.Database.BeginTransactionAsync();

            try
            {
                // The zone is loaded with tracking so that the mapped changes are detected by
                // SaveChangesAsync.
                var zona = await context.Zonas_vinicolas
                    .Include(x => x.Zonas_vinicolas_campanyas)
                    .FirstOrDefaultAsync(x => x.Codigo == codigo);

                if (zona == null)
                {
                    return NotFound();
                }

                fer.Map(dto, zona);

                // Update campanyas
                var campanyaIds = dto.Zonas_vinicolas_campanyas.Select(c => c.Id).ToList();
                // ToList materializes the list before removal starts. Example: stored Ids 1,2,3
                // and DTO Ids 2,3,9 give 1 removed, 2 and 3 updated, and 9 added.
                var campanyasToRemove = zona.Zonas_vinicolas_campanyas
                    .Where(c => !campanyaIds.Contains(c.Id))
                    .ToList();

                foreach (var campanyaToRemove in campanyasToRemove)
                {
                    context.Zonas_vinicolas_campanyas.Remove(campanyaToRemove);
                }

                foreach (var campanyaDto in dto.Zonas_vinicolas_campanyas)
                {
                    var existingCampanya = zona.Zonas_vinicolas_campanyas
                        .FirstOrDefault(c => c.Id == campanyaDto.Id);

                    if (existingCampanya != null)
                    {
                        fer.Map(campanyaDto, existingCampanya);
                    }
                    else
                    {
                        var newCampanya = fer.Map<Zonas_vinicolas_campanyas>(campanyaDto);
                        newCampanya.Fk_zona = codigo;
                        context.Zonas_vinicolas_campanyas.Add(newCampanya);
                    }
                }

                await context.SaveChangesAsync();
                await transaction.CommitAsync();

                return NoContent();
            }
            catch (DbUpdateConcurrencyException)
            {
                await transaction.RollbackAsync();
                if (!await ZonaExists(codigo))
                {
                    return NotFound();
                }
                throw;
            }
            catch (Exception)
            {
                await transaction.RollbackAsync();
                throw;
            }
        }

        // DELETE: api/ZonasVinicolas/ByCodigo?codigo=XXX
        [HttpDelete("ByCodigo")]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteZona([FromQuery] string codigo)
        {
            // The campaigns are loaded so they can be removed before their zone, in the same
            // SaveChangesAsync.
            var zona = await context.Zonas_vinicolas
                .Include(x => x.Zonas_vinicolas_campanyas)
                .FirstOrDefaultAsync(x => x.Codigo == codigo);

            if (zona == null)
            {
                return NotFound();
            }

            context.Zonas_vinicolas_campanyas.RemoveRange(zona.Zonas_vinicolas_campanyas);
            context.Zonas_vinicolas.Remove(zona);
            
            await context.SaveChangesAsync();

            return NoContent();
        }

        private async Task<bool> ZonaExists(string codigo)
        {
            return await context.Zonas_vinicolas.AnyAsync(e => e.Codigo == codigo);
        }
    }
}
