/*
 * Serves Asientos_codigos_reparto through the generic base controller and adds three read
 * endpoints that run raw SQL with Dapper. One endpoint lists the codes that any person references
 * as Fk_cargo_habitual. The other two return the Fk_cargo_habitual of a single person or project,
 * looked up by its code.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using Dapper;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class AsientosCodigosRepartoController : BasesControladors<Asientos_codigos_repartoDto, Asientos_codigos_reparto>
    {
        /// <summary>
        /// This is the injected context's own connection, so the Dapper queries hit the same
        /// database as the base controller's EF queries.
        /// </summary>
        private readonly DbConnection dapper;

        public AsientosCodigosRepartoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Asientos_codigos_reparto))
        {
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetEnUso")]
        public async Task<ActionResult<IEnumerable<Asientos_codigos_repartoDto>>> GetEnUso ()
        {
            // Consulta de aquellos codigos que se usen en personas como grupo de reparto habitual
            string sql = @"SELECT * FROM Asientos_codigos_reparto
                        WHERE codigo IN (SELECT DISTINCT Fk_cargo_habitual FROM Personas WHERE Fk_cargo_habitual IS NOT NULL)";
            // The command timeout is 300 seconds, and result columns map onto the DTO by name.
            var datosDTO = await dapper.QueryAsync<Asientos_codigos_repartoDto>(sql, commandTimeout: 300);
            return Ok(datosDTO);
        }
     
        [HttpGet("GetByPersona")]
        public async Task<ActionResult<short?>> GetByPersona([FromQuery]string codigoPersona)
        {
            // An empty or missing code yields 400 before any query runs.
            if(string.IsNullOrEmpty(codigoPersona))
                return BadRequest();
            
            // The query is parameterized. It returns null both when no person has that code and
            // when the person has no habitual charge, so the two cases look the same to callers.
            var codigosRepartoPersona = await dapper.QueryFirstOrDefaultAsync<short?>("SELECT Fk_cargo_habitual FROM Personas WHERE Codigo = @codigoPersona", 
                new {codigoPersona});
            return Ok(codigosRepartoPersona);
        }

        [HttpGet("GetByProyecto")]
        public async Task<ActionResult<short?>> GetByProyecto([FromQuery]string codigoProyecto)
        {
            if (string.IsNullOrEmpty(codigoProyecto))
                return BadRequest();

            // Same lookup as for persons, against the Proyecto table, with the same null
            // ambiguity.
            var codigosRepartoProyecto = await dapper.QueryFirstOrDefaultAsync<short?>("SELECT Fk_cargo_habitual FROM Proyecto WHERE Codigo = @codigoProyecto",
                new { codigoProyecto });
            return Ok(codigosRepartoProyecto);
        }
    }
}
