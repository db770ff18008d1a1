/*
 * Serves Articulos_centros records through the shared BasesControladors base, which receives the
 * context, the mapper and the table name. It adds one authenticated lookup that returns the
 * records of a single article.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Timeouts;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.UriParser;


namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class ArticulosCentrosController : BasesControladors<Articulos_centrosDto, Articulos_centros>
{    
    public ArticulosCentrosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Articulos_centros")
    {
    }
    /// <summary>
    /// ProjectTo builds the DTO projection into the SQL, so only the mapped columns are read; an
    /// unknown code returns 200 with an empty list.
    /// </summary>
    [HttpGet("GetListByArticulo")]
    public async Task<ActionResult<IEnumerable<Articulos_centrosDto>>> GetListByArticulo([FromQuery] string codigoArticulo)
    {
        var list = await context.Articulos_centros
            .Where(x => x.Fk_articulo == codigoArticulo)
            .ProjectTo<Articulos_centrosDto>(fer.ConfigurationProvider)            
            .ToListAsync();
        return Ok(list);
    }

}
