/*
 * Exposes Formas_de_pago under api/Formas_de_pago through BasesControladors and adds a lookup by
 * Aux_codigo, run with Dapper over the context's own connection.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using Dapper;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Formas_de_pagoController : BasesControladors<Formas_de_pagoDto, Formas_de_pago>
    {
        private readonly DbConnection dapper;

        public Formas_de_pagoController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Formas_de_pago")
        {
            // GetDbConnection returns the connection EF Core uses for this context, so Dapper
            // reaches the same database without its own connection string.
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetByAuxCodigo")]
        public async Task<ActionResult<Formas_de_pagoDto>> GetByAuxCodigo([FromQuery] string auxCodigo)
        {
            if (string.IsNullOrEmpty(auxCodigo)) return BadRequest();
            // Dapper maps columns to DTO properties by name and returns null when no row matches;
            // if several rows share the code, only the first is returned.
            var result = await dapper.QueryFirstOrDefaultAsync<Formas_de_pagoDto>("SELECT * FROM Formas_de_pago WHERE Aux_codigo = @auxCodigo", new { auxCodigo });
            if (result == null) return NotFound(result);
            return Ok(result);
        }
    }
}
