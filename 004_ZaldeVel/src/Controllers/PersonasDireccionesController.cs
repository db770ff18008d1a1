/*
 * Serves person addresses to authorized callers. It adds two lookups by person code on top of the
 * generic operations the base controller provides for Personas_direcciones and its view DTO. Both
 * lookups read without change tracking and return AutoMapper-mapped DTOs: one returns a single
 * address, the other a list that can leave out inactive addresses.
 */
using System.Collections;
using System.Collections.Generic;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador de DM Personas_direcciones
    /// </summary>
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public class PersonasDireccionesController : BasesControladors<Personas_direccionesDto, Personas_direcciones, V_PersonasDireccionesDto>
    {
        /// <summary>
        /// This is the same context instance passed to the base constructor, kept here so the
        /// lookups can query Personas_direcciones directly.
        /// </summary>
        private SolrelorDbContext _context;
        private readonly IMapper mapper;
        public PersonasDireccionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_direcciones", "V_PersonasDirecciones")
        {
            _context = context;
            this.mapper = mapper;
        }
        /// <summary>
        /// Lee un DM concreto a traves de un codigo_persona
        /// </summary>
        [HttpGet("GetByCodPersona")]
        public async Task<ActionResult<Personas_direccionesDto>> GetByCodPersona([FromQuery] string id)
        {
            Personas_direcciones? fila;
            // Only the first matching address is taken, so a person with several addresses still
            // gets a single DTO, and a person with none gets 404.
            fila = await _context.Personas_direcciones.AsNoTracking().FirstOrDefaultAsync(e =>
                             e.Codigo_persona == id);
            if (fila == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<Personas_direccionesDto>(fila));
        }

        /// <summary>
        /// Lee los DM's de una persona (para mostrar desplegable de direcciones en SQlite)
        /// </summary>
        [HttpGet("GetAllByCodPersona/{incluirInactivas}")]
        public async Task<ActionResult<IEnumerable<Personas_direccionesDto>>> GetAllByCodPersona([FromQuery] string id, bool incluirInactivas)
        {
            try
            {
                // incluirInactivas comes from the route and id from the query string. With true,
                // the OR short-circuits and every address of the person passes. With false, only
                // rows whose Inactiva is false pass: for example, address 1 (active) and address 2
                // (inactive) yield just address 1. Results are sorted by Codigo.
                IEnumerable<Personas_direcciones> items = _context.Personas_direcciones.AsNoTracking().Where(e =>
                     e.Codigo_persona == id && ((incluirInactivas == true) || e.Inactiva == false))
                    .OrderBy(e => e.Codigo)
                    .AsEnumerable();

                return Ok(mapper.Map<IEnumerable<Personas_direccionesDto>>(items));
            }
            catch (Exception ex)
            {
                // The query runs while AutoMapper maps it inside the try, so database errors come
                // back here as a problem response that carries the exception message.
                return Problem(ex.Message);
            }
        }
    }
}
