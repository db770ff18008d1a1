/*
 * Manages brands through the generic BasesControladors endpoints for the Marca table, plus the
 * links between people and brands kept in Persona_marca. The read action lists the brands whose
 * Codigo appears among a person's Fk_marca links; the write actions insert or delete one link row
 * with parameterized Dapper commands. Both link changes answer 200 only when exactly one row is
 * affected, and 400 for any other count.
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
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class MarcaController : BasesControladors<MarcaDto, Marca>
    {
        public MarcaController(SolrelorDbContext context, AutoMapper.IMapper mapper) : base(context, mapper, "Marca")
        {

        }
        [HttpGet("fromPersona")]
        public async Task<ActionResult<IEnumerable<MarcaDto>>> GetMarcasFromPersona([FromQuery] string codigo)
        {
            // The IN subquery returns each brand once even when a person has repeated links; a
            // person with no links gets an empty list with 200.
            string select = "select * from Marca where Codigo in (select Fk_marca from Persona_marca where Fk_persona = @codigo)";
            var result = await feq.QueryAsync<MarcaDto>(select, new { codigo });
            return Ok(result);
        }
        [HttpPost("addmarcapersona")]
        public async Task<ActionResult> AddMarcaPersona([FromQuery] string codigo_persona, MarcaDto marca)
        {
            // Only marca.Codigo from the posted body is used; the other brand fields are ignored.
            // An exception from the insert is not caught here.
            int resultado = await feq.ExecuteAsync("insert into Persona_marca (Fk_persona, Fk_marca) values (@codigo_persona, @codigo_marca)", new { codigo_persona, codigo_marca = marca.Codigo });
            if (resultado == 1)
            {
                return Ok();
            }
            return BadRequest();

        }
        [HttpDelete("deletemarcapersona/{codigo_marca}")]
        public async Task<ActionResult> DeleteMarcaPersona([FromQuery] string codigo_persona, int codigo_marca)
        { 
            // codigo_marca comes from the route and codigo_persona from the query string; a link
            // that does not exist affects 0 rows and yields 400.
            int resultado = await feq.ExecuteAsync("delete from Persona_marca where Fk_persona = @codigo_persona and Fk_marca = @codigo_marca", new { codigo_persona, codigo_marca });
            if (resultado == 1)
            {
                return Ok();
            }
            return BadRequest();
        }
    }
}
