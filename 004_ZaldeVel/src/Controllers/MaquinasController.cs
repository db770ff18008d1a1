/*
 * Exposes machine records over REST, inheriting the generic endpoints of BasesControladors for the
 * Maquinas table and adding a lookup by machine code. The lookup runs a parameterized Dapper query
 * on the inherited feq member and maps the first matching row to MaquinasDto, answering 404 when
 * no row matches.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class MaquinasController : BasesControladors<MaquinasDto, Maquinas>
    {
        public MaquinasController(SolrelorDbContext context, AutoMapper.IMapper mapper) : base(context, mapper, "Maquinas")
        {

        }
        /// <summary>
        /// Obtiene las maquinas
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        [HttpGet("ByCodigo")]
        public async Task<ActionResult<MaquinasDto>> GetMaquina([FromQuery] string codigo)
        {
            // Returns 400 before any query is attempted when the inherited feq member is null.
            if (feq == null) return BadRequest();
            // codigo is bound as the @codigo parameter; with no matching row the result is null,
            // and if several rows share the code only the first is returned.
            MaquinasDto? result = await feq.QueryFirstOrDefaultAsync<MaquinasDto?>("select * from Maquinas where Codigo = @codigo;", new { codigo });
            return result == null ? NotFound() : Ok(result);
        }
    }
}
