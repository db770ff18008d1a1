/*
 * Adds to the generic Cargo actions one lookup: the Cargo rows whose Codigo appears as Fk_cargo in
 * Personas_contactos_cargos for a given Fk_persona.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class CargoController : BasesControladors<CargoDto, Cargo>
    {
        public CargoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Cargo")
        {
        }

        [HttpGet("frompersona")]
        public async Task<ActionResult<IEnumerable<CargoDto>>> GetCargosFromPersona([FromQuery] string codigo)
        {
            // The IN subquery returns each Cargo once even if it is linked several times; a codigo
            // with no links yields an empty list with 200.
            return Ok(await feq.QueryAsync<CargoDto>("select * from Cargo where Codigo in (select Fk_cargo from Personas_contactos_cargos where Fk_persona = @codigo)", new { codigo }));
        }
    }
}
