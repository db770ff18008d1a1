/*
 * Read-only HTTP endpoints for the Relacion_Conceptos_propios_banco table, open only to
 * authenticated callers. The constructor takes the connection behind the EF Core context. Each
 * action runs raw SQL on that connection through Dapper and maps every column by name onto
 * Relacion_Conceptos_propios_bancoDto.
 */
using BelteFen;

using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

using Dapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public class RelacionConceptosPropiosBancoController : ControllerBase
    {
        private readonly System.Data.Common.DbConnection? dapper;

        public RelacionConceptosPropiosBancoController(
               SolrelorDbContext context)
        {
            // Dapper queries reuse the connection string of the EF Core context. Dapper opens a
            // closed connection for the query and closes it afterwards.
            this.dapper = context.Database.GetDbConnection();
        }

        // GET: api/RelacionConceptosPropiosBanco
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Relacion_Conceptos_propios_bancoDto>>> GetAll()
        {
            if (this.dapper == null || this.dapper == null) return BadRequest();
            // No filter is applied, so an empty table gives an empty list with 200.
            var sql = "select * from Relacion_Conceptos_propios_banco;";
            var gruposConceptosPropiosBanco = await this.dapper.QueryAsync<Relacion_Conceptos_propios_bancoDto>(sql);

            return Ok(gruposConceptosPropiosBanco);

        }



        [HttpGet("{codigo}")]
        public async Task<ActionResult<Relacion_Conceptos_propios_bancoDto>> GetRelacoinConceptosPropiosBanco(long codigo)
        {
            if (this.dapper == null || this.dapper == null) return BadRequest();
            var sql = "select * from Relacion_Conceptos_propios_banco where Codigo = @codigo;";
            // Codigo is bound as a parameter. When no row matches, the result is null and the
            // action answers 404.
            var gruposConceptosPropiosBanco = await this.dapper.QueryFirstOrDefaultAsync<Relacion_Conceptos_propios_bancoDto>(sql, new { codigo });

            if (gruposConceptosPropiosBanco == null || gruposConceptosPropiosBanco == null) return NotFound();
            return Ok(gruposConceptosPropiosBanco);

        }
    }

}
