/*
 * Serves authorized read endpoints for analysis lines, adding two Dapper queries to the base
 * controller. Both run raw SQL on the EF context's connection and map rows straight into the DTO:
 * one filters by analysis, the other by lot through a join.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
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
    public class LotesAnalisisLineasController : BasesControladors
    <BelteFen.Lotes_analisis_lineasDto, ZaldeVel.DataModels.Lotes_analisis_lineas>
    {
        private readonly DbConnection dapper;
        public LotesAnalisisLineasController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, nameof(ZaldeVel.DataModels.Lotes_analisis_lineas))
        {
            // Dapper reuses the connection the EF context owns, so it is never opened or disposed
            // here.
            dapper= context.Database.GetDbConnection();
        }
        [HttpGet("GetByAnalisis")]
        public async Task<ActionResult<IEnumerable<BelteFen.Lotes_analisis_lineasDto>>> GetByAnalisis(Guid fk_lotes_analisis)
        {
            // The anonymous property name must match @fk_lotes_analisis; no matching rows still
            // returns Ok with an empty list.
            IEnumerable<BelteFen.Lotes_analisis_lineasDto> lineasDto = await dapper.QueryAsync<BelteFen.Lotes_analisis_lineasDto>(
               @"SELECT * FROM Lotes_analisis_lineas WHERE Fk_lotes_analisis = @fk_lotes_analisis",
               new { fk_lotes_analisis });
            return Ok(lineasDto);

        }

        [HttpGet("GetByLote")]
        public async Task<ActionResult<IEnumerable<BelteFen.Lotes_analisis_lineasDto>>> GetByLote(Guid fk_id_lotes)
        {
            // The join collects the lines of every analysis of the lot, so a lot with two analyses
            // returns both sets in one list.
            IEnumerable<BelteFen.Lotes_analisis_lineasDto> lineasDto = await dapper.QueryAsync<BelteFen.Lotes_analisis_lineasDto>(
                @"SELECT lal.* FROM Lotes_analisis_lineas lal
                  INNER JOIN Lotes_analisis la ON la.Id = lal.Fk_lotes_analisis
                  WHERE la.Fk_id_lotes = @fk_id_lotes",
                new { fk_id_lotes });
            return Ok(lineasDto);

        }
    }
}
