/*
 * Adds a GET at api/Conceptos/{codigo} to the Conceptos controller built on BasesControladors. It
 * reads one row with a parameterized Dapper query through feq. It answers 400 when feq is null and
 * 404 when no row matches.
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
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ConceptosController : BasesControladors<ConceptosDto, Conceptos>
    {
        public ConceptosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper,"Conceptos") { }

        [HttpGet("{codigo:int}")]
        public async Task<ActionResult<ConceptosDto>> GetConcepto(Int16 codigo)
        {
            if (feq == null ) { return BadRequest(); }

            // The anonymous object binds codigo to the @codigo parameter. QueryFirstOrDefaultAsync
            // returns null when the query yields no row.
            var userDto = await feq.QueryFirstOrDefaultAsync<ConceptosDto>("select * from Conceptos where Codigo = @codigo;", new { codigo });

            if (userDto == null || userDto == null)
            {
                return NotFound();
            }

            return userDto;
        }
    }
}
