/*
 * Serves the Centros API as a subclass of BasesControladors. The constructor passes the context,
 * the mapper and the names "Centros" and "V_Centros" to that base class. The class adds one
 * authorized GET at shortAppDto, which returns every Centros row as a CentrosShortAppDto.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.Edm;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class CentrosController : BasesControladors<CentrosDto, Centros,V_CentrosDto>
    {
        public CentrosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Centros", "V_Centros")
        {
        }

        [HttpGet("shortAppDto")]
        public async Task<ActionResult<List<CentrosShortAppDto>>> getAllShortAppDto()
        {
            if (context == null)
            {
                return NotFound();
            }

            // ProjectTo turns the DTO mapping into the query's select, so only the short DTO's
            // mapped columns are read from the database.
            List<CentrosShortAppDto>? ll = await context.Centros
                .ProjectTo<CentrosShortAppDto>(fer.ConfigurationProvider)
                .ToListAsync(); // Sin filtrado por centro
            if (ll == null)
            {
                return BadRequest();
            }
            else return Ok(ll!);
        }

    }
}
