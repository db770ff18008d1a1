/*
 * Serves Previsiones through BasesControladors and adds a read-only lookup of one Previsiones row
 * by its Serie and Numero.
 */
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace ZaldeVel.Controllers;

[ApiController]
[Route("api/[controller]")]
[Authorize]
public class PrevisionesController(SolrelorDbContext context, IMapper mapper) : BasesControladors<PrevisionesDto,Previsiones>(context, mapper, nameof(Previsiones) )
{
    /// <summary>
    /// The number comes from the route and the series from the query string, as in
    /// BySerieNumero/15?serie=A; no match gives 404.
    /// </summary>
    [HttpGet("BySerieNumero/{numero}")]
    [ProducesResponseType(typeof(PrevisionesDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<PrevisionesDto>> BySerieNumero([FromQuery] string serie, long numero)
    {
        // If several rows share the pair, only the first one returned is mapped.
        var entity = await context.Previsiones
            .AsNoTracking()
            .FirstOrDefaultAsync(p=>p.Serie == serie && p.Numero == numero);
       
        if (entity == null)
            return NotFound();
        return Ok(fer.Map<PrevisionesDto>(entity));
    }
}
