/*
 * Reads and writes the first stored record that matches an application name, through an authorized
 * API. GET finds it from the query string and returns it as a DTO. PUT inserts it from the request
 * body, or overwrites the user and timestamp fields of the record it finds. Both handlers use the
 * injected database context and mapper.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using AutoMapper;
using BelteFen;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class BloqueoActualizacionBDController : ControllerBase
    {
        private readonly BeldeDexDbContext _context;
        private readonly IMapper _mapper;

        public BloqueoActualizacionBDController(BeldeDexDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(typeof(BloqueoActualizacionBDDto), 200)]
        [ProducesResponseType(204)]
        public async Task<ActionResult<BloqueoActualizacionBDDto>> GetByAplicacion([FromQuery] string aplicacion)
        {
            // AsNoTracking is used because the entity is only read and mapped, never saved.
            var entity = await _context.BloqueoActualizacionBD
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Aplicacion == aplicacion);
            // A missing record returns 204 with no body rather than 404.
            if (entity == null) return NoContent();
            return Ok(_mapper.Map<BloqueoActualizacionBDDto>(entity));
        }

        [HttpPut]
        [ProducesResponseType(typeof(BloqueoActualizacionBDDto), 200)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<BloqueoActualizacionBDDto>> Upsert([FromBody] BloqueoActualizacionBDDto dto)
        {
            if (dto == null || string.IsNullOrWhiteSpace(dto.Aplicacion))
            {
                return BadRequest("Aplicacion is required");
            }

            // This query is tracked, so SaveChangesAsync detects the field assignments below.
            var existing = await _context.BloqueoActualizacionBD
                .FirstOrDefaultAsync(x => x.Aplicacion == dto.Aplicacion);

            if (existing == null)
            {
                // New rows take every mapped DTO field, while updates copy only the three fields
                // below and keep the stored Aplicacion.
                var entity = _mapper.Map<BloqueoActualizacionBD>(dto);
                _context.BloqueoActualizacionBD.Add(entity);
                await _context.SaveChangesAsync();
                // Mapping after SaveChangesAsync lets the response carry any values the database
                // set on insert.
                return Ok(_mapper.Map<BloqueoActualizacionBDDto>(entity));
            }

            existing.Id_usuario = dto.Id_usuario;
            existing.Fecha_hora_actualizacion = dto.Fecha_hora_actualizacion;
            existing.Fecha_actualizacion_completada = dto.Fecha_actualizacion_completada;
            await _context.SaveChangesAsync();
            return Ok(_mapper.Map<BloqueoActualizacionBDDto>(existing));
        }
    }
}
