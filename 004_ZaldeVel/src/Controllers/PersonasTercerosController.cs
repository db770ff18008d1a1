/*
 * Serves Personas_terceros records behind authorization, reusing the shared base controller and
 * adding a lookup of every row linked to one person. The constructor hands the base the database
 * context, the mapper and the table name.
 */
using BelteFen;
using ZaldeVel.bases;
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

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador REST para Personas terceras.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonasTercerosController : BasesControladors<Personas_tercerosDto, Personas_terceros>
    {
        public PersonasTercerosController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Personas_terceros")
        {
        }

        // GET by person
        [HttpGet("GetByPersona")]
        public async Task<ActionResult<IEnumerable<Personas_tercerosDto>>> GetByPersona([FromQuery] string id_persona)
        {
            try
            {
                // AsNoTracking fits these read-only rows. The query is deferred and runs when the
                // mapper walks the sequence, which is still inside the try.
                var parts = context.Personas_terceros.AsNoTracking().Where(e => e.Fk_persona == id_persona).AsEnumerable();
                return Ok(fer.Map<IEnumerable<Personas_tercerosDto>>(parts));
            }
            catch (Exception ex)
            {
                // Any exception becomes a 400 carrying only its message text.
                return BadRequest(ex.Message);
            }
        }
    }
}
