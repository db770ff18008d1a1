/*
 * Serves messages through the generic BasesControladors endpoints for the Mensaje table and adds a
 * filter returning every row in which a caller-named flag column equals 1.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class MensajeController : BasesControladors<MensajeDto, Mensaje>
    {
        public MensajeController(SolrelorDbContext context, AutoMapper.IMapper mapper) : base(context, mapper, "Mensaje")
        {

        }
        [HttpGet("GetByTipo")]
        public async Task<ActionResult<IEnumerable<MensajeDto>>> GetByTipo([FromQuery] string tipo)
        {
            // tipo goes into the SQL text rather than a parameter, so it must appear in the
            // inherited columns collection; otherwise the 400 response names the rejected field.
            if (!columns.Contains(tipo))
            {
                return BadRequest($"El campo '{tipo}' no existe en la tabla Mensaje.");
            }
            
            string query = $"SELECT * FROM Mensaje WHERE {tipo} = 1";

            // The query has no paging, and its timeout is raised to 300 seconds.
            var resultados = await feq.QueryAsync<MensajeDto>(query, commandTimeout: 300);
            return Ok(resultados);
        }
    }
}
