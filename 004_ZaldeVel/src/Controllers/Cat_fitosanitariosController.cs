/*
 * Adds two Dapper reads, run on the EF context's connection, to the generic Cat_fitosanitarios
 * actions: fetching one row by Aux_codigo, and computing the next code number.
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
    public class Cat_fitosanitariosController : BasesControladors<Cat_fitosanitariosDto, Cat_fitosanitarios>
    {
        private readonly DbConnection dapper;
        public Cat_fitosanitariosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Cat_fitosanitarios")
        {
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetByAuxCodigo")]
        public async Task<ActionResult<Cat_fitosanitariosDto>> GetByAuxCodigo([FromQuery] string auxCodigo)
        {
            // A null or empty auxCodigo is rejected with 400 before any query runs.
            if (string.IsNullOrEmpty(auxCodigo))
            {
                return BadRequest();
            }

            // If several rows share this Aux_codigo, only the first returned is used.
            var results = await dapper.QueryFirstOrDefaultAsync<Cat_fitosanitariosDto>(
                "SELECT * FROM Cat_fitosanitarios WHERE Aux_codigo = @auxCodigo", new { auxCodigo });

            if (results == null)
            {
                return NotFound(results);
            }

            return Ok(results);
        }

        [HttpGet("GetNumeroLibre")]
        public async Task<ActionResult<short>> GetNumeroLibre()
        {
            // Takes the highest Codigo plus one, or 1 for an empty table; codes 1, 2 and 7 give 8,
            // so gaps are never reused.
            var results = await dapper.QueryFirstOrDefaultAsync<short?>(
                "SELECT ISNULL(MAX(Codigo), 0) + 1 FROM Cat_fitosanitarios");

            return Ok(results.GetValueOrDefault(1));
        }
    }
}
