/*
 * Records update runs through an authorized API, where a POST opens a log entry and a PUT to its
 * cerrar route closes it. Create maps the incoming DTO to an entity, resets the server-controlled
 * fields to an open state, saves it and returns the mapped result with status 201. Cerrar loads an
 * entry by id, stamps its end time and outcome, and saves it. Both use the injected database
 * context and mapper. Cerrar needs an id that exists, such as one returned by Create, or it
 * answers 404.
 */
using BelteFen;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class LogActualizacionesController : ControllerBase
    {
        private readonly BeldeDexDbContext _context;
        private readonly IMapper _mapper;

        public LogActualizacionesController(BeldeDexDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        [ProducesResponseType(typeof(LogActualizacionesDto), 201)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<LogActualizacionesDto>> Create([FromBody] LogActualizacionesDto dto)
        {
            if (dto == null || string.IsNullOrWhiteSpace(dto.Aplicacion))
                return BadRequest("Aplicacion is required");

            var entity = _mapper.Map<LogActualizaciones>(dto);
            // Setting Id to 0 lets the database assign the key instead of using a client-supplied
            // id.
            entity.Id = 0;
            // A start time left out of the body maps to DateTime's default (0001-01-01), so it is
            // replaced with the server's local time.
            if (entity.Fecha_inicio == default)
            {
                entity.Fecha_inicio = DateTime.Now;
            }
            // Any end time or outcome sent by the client is discarded, so the entry stays open
            // until Cerrar runs.
            entity.Fecha_fin = null;
            entity.Exito = null;

            _context.LogActualizaciones.Add(entity);
            await _context.SaveChangesAsync();

            var result = _mapper.Map<LogActualizacionesDto>(entity);
            return CreatedAtAction(nameof(Create), new { id = result.Id }, result);
        }

        [HttpPut("{id:int}/cerrar")]
        [ProducesResponseType(typeof(LogActualizacionesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<LogActualizacionesDto>> Cerrar(int id, [FromBody] LogActualizacionesCierreDto dto)
        {
            var entity = await _context.LogActualizaciones.FirstOrDefaultAsync(x => x.Id == id);
            if (entity == null)
                return NotFound();

            entity.Fecha_fin = DateTime.Now;
            // If the body is null, Exito and Mensaje_error become null, but Fecha_fin is still
            // set.
            entity.Exito = dto?.Exito;
            entity.Mensaje_error = dto?.Mensaje_error;
            // A blank or missing new version keeps the value already stored.
            if (!string.IsNullOrWhiteSpace(dto?.Version_nueva))
            {
                entity.Version_nueva = dto.Version_nueva;
            }

            await _context.SaveChangesAsync();

            var result = _mapper.Map<LogActualizacionesDto>(entity);
            return Ok(result);
        }
    }
}
