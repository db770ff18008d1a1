/*
 * Serves Unidades records through the inherited BasesControladors actions and adds one lookup by
 * auxiliary code. That lookup skips EF queries and runs raw SQL with Dapper on the connection
 * taken from the same context.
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
    public class UnidadesController : BasesControladors<UnidadesDto, Unidades>
    {
        private readonly DbConnection? dapper;

        public UnidadesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Unidades")
        {
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetByAuxCodigo")]
        public async Task<ActionResult<UnidadesDto>> GetByAuxCodigo([FromQuery] string auxCodigo)
        {
            if (dapper == null || dapper is null)
            {
                return BadRequest();
            }
            // Dapper maps columns onto UnidadesDto by name and returns null when no row matches.
            // When several rows match, only the first is kept.
            var dto = await dapper.QueryFirstOrDefaultAsync<UnidadesDto>("select * from Unidades where Aux_codigo = @auxCodigo;", new { auxCodigo });

            if (dto == null || dto is null)
            {
                return NotFound(dto);
            }
            return Ok(dto);
        }
    }
}
