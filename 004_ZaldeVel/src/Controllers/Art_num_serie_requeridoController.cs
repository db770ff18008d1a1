/*
 * Exposes an authorized REST controller for Art_num_serie_requerido. The generic base controller
 * receives the entity name and the view name "V_Art_num_serie_requerido" and supplies the standard
 * endpoints. This controller adds a read-only query over that view, filtered by an optional date
 * window.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;

namespace ZaldeVel.Controllers;


[ApiController]
[Authorize]
[Route("api/[controller]")]
public class Art_num_serie_requeridoController(SolrelorDbContext context, IMapper mapper)  : BasesControladors<Art_num_serie_requeridoDto, Art_num_serie_requerido, V_Art_num_serie_requeridoDto>(context, mapper, nameof(Art_num_serie_requerido), "V_Art_num_serie_requerido")
{
    [HttpGet("GetPromocionesVigentes")]
    public async Task<ActionResult<IEnumerable<V_Art_num_serie_requeridoDto>>> GetPromocionesVigentes([FromQuery]DateTime? desde, [FromQuery]DateTime? hasta)
    {
        try
        {
            var value = await context.V_Art_num_serie_requerido
                .AsNoTracking()
                .Where(x=> (hasta==null || x.Fecha_inicio == null || x.Fecha_inicio <= hasta) 
                           && (desde == null || x.Fecha_fin == null ||x.Fecha_fin >= desde) )
                .OrderBy(x=>x.Fk_articulo).ThenBy(x=>x.Fecha_inicio)
                .Select(x => new V_Art_num_serie_requeridoDto
                {
                    Id= x.Id,
                    Fk_articulo = x.Fk_articulo,
                    Articulo_descripcion = x.Articulo_descripcion,
                    Fecha_inicio = x.Fecha_inicio,
                    Fecha_fin = x.Fecha_fin
                })
                .ToListAsync();
            
            return Ok(value);
        }
        catch (Exception e)
        {
            // Any query failure becomes a problem response that carries only the exception
            // message.
            return Problem(e.Message);
        }
    }
}
