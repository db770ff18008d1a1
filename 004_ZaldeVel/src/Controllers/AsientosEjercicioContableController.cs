/*
 * Serves an authenticated GET that reads one accounting-year entry by its codigo through a raw SQL
 * query on feq and returns it as a DTO.
 */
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
    public class AsientosEjercicioContableController(SolrelorDbContext context, IMapper mapper) : bases.BasesControladors<BelteFen.Asientos_ejercicio_contableDto, DataModels.Asientos_ejercicio_contable>(context, mapper, "Asientos_ejercicio_contable")
    {
        //GET: api/[controller]/id
        [HttpGet("{codigo:int}")]
        public async Task<ActionResult<BelteFen.Asientos_ejercicio_contableDto>> GetAsientosEjercicioContable(short codigo)
        {
            // Without feq no query can run, so the request gets a 400 response.
            if (feq is null || feq == null) return BadRequest();
            // codigo is passed as the @codigo parameter, and only the first matching row is kept.
            BelteFen.Asientos_ejercicio_contableDto? cd = await feq.QueryFirstOrDefaultAsync<BelteFen.Asientos_ejercicio_contableDto?>("select * from Asientos_ejercicio_contable where codigo = @codigo;", new { codigo }, commandTimeout: 300);
            // No matching row gives null and a 404.
            if (cd is null || cd == null) return NotFound();
            return Ok(cd);
        }
    }
}
