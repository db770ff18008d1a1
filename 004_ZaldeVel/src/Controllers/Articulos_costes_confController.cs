/*
 * Serves Articulos_costes_conf through the generic base controller, which reads list views from
 * V_ArticulosCostesConf. It also adds a lookup of the cost configuration in force for an article
 * and centre on a given date.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class Articulos_costes_confController(SolrelorDbContext context, IMapper mapper) 
    : BasesControladors<Articulos_costes_confDto, Articulos_costes_conf, V_ArticulosCostesConfDto>(context, mapper, nameof(Articulos_costes_conf), "V_ArticulosCostesConf")
{
    [HttpGet("GetVigente")]
    public async Task<ActionResult<Articulos_costes_confDto>> GetVigente(string articulo, int centro, DateTime fecha)
    {
        if (string.IsNullOrWhiteSpace(articulo))
        {
            // A blank article returns 200 with a null body instead of an error.
            return Ok(null);
        }

        // Dropping the time of day lets a configuration starting on the requested day still match.
        var fechaDate = fecha.Date;
        
        // The latest Fecha_desde not after the date wins, and the result is null when none exists.
        var value = await context.Articulos_costes_conf
            .AsNoTracking()
            .Where(x => x.Fk_articulo == articulo &&
                        x.Fk_centro == centro &&
                        x.Fecha_desde <= fechaDate)
            .OrderByDescending(x => x.Fecha_desde)
            .ProjectTo<Articulos_costes_confDto>(mapper.ConfigurationProvider)
            .FirstOrDefaultAsync()
            ;

        return Ok(value);
    }
}
