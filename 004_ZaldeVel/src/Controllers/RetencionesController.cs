/*
 * Serves Retenciones to authenticated callers. The generic operations are inherited from
 * BasesControladors. Two extra GET routes query the Retenciones table directly with Dapper, over
 * the connection behind the EF Core context, and map rows to RetencionesDto. One finds a single
 * row by AuxCodigo. The other filters by Fk_seccion and Tipo_liq, with an optional Fk_campaña.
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

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public class RetencionesController : BasesControladors<RetencionesDto, Retenciones>
    {
        private readonly System.Data.Common.DbConnection? dapper;

        public RetencionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Retenciones")
        {
            // This is the same connection the base context uses, so both see one database.
            this.dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetByAuxCodigo")]
        public async Task<ActionResult<RetencionesDto>> GetByAuxCodigo([FromQuery] string auxCodigo)
        {
            // A null or empty code gets 400 before any query runs.
            if (string.IsNullOrEmpty(auxCodigo))
            {
                return BadRequest();
            }

            var result = await this.dapper.QueryFirstOrDefaultAsync<RetencionesDto>(
                "SELECT * FROM Retenciones WHERE AuxCodigo = @auxCodigo",
                new { auxCodigo }
            );

            if (result == null)
            {
                // When no row has that AuxCodigo, the action returns 404 and the body is the null
                // result.
                return NotFound(result);
            }

            return Ok(result);
        }

        [HttpGet("GetBySeccionTipoLiq")]
        public async Task<ActionResult<IEnumerable<RetencionesDto>>> GetBySeccionTipoLiq(
            [FromQuery] int fkSeccion,
            [FromQuery] short tipoLiq,
            [FromQuery] int? fkCampana = null)
        {
            string sql = "SELECT * FROM Retenciones WHERE Fk_seccion = @fkSeccion AND Tipo_liq = @tipoLiq";

            // The parameter object always carries fkCampana, but the SQL uses it only when it has
            // a value. For example, fkSeccion=3 and tipoLiq=1 with no campaign return matching
            // rows from every campaign.
            if (fkCampana.HasValue)
            {
                sql += " AND Fk_campaña = @fkCampana";
            }

            var result = await this.dapper.QueryAsync<RetencionesDto>(sql, new
            {
                fkSeccion,
                tipoLiq,
                fkCampana
            });

            // No match gives an empty list with 200, not 404.
            return Ok(result);
        }
    }
}
