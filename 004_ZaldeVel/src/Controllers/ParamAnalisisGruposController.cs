/*
 * Adds two actions on Parametros_analisis to the base controller for Param_analisis_grupos, both
 * working through the EF context. One lists the parameters whose Fk_grupo equals a group code; the
 * other detaches a single parameter from its group.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Runtime.CompilerServices;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ParamAnalisisGruposController : BasesControladors<Param_analisis_gruposDto, Param_analisis_grupos>
    {
        public ParamAnalisisGruposController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Param_analisis_grupos")
        {

        }

        [HttpGet("GetParametrosPertenecientesAGrupo")]
        public async Task<ActionResult<IEnumerable<Parametros_analisisDto>>> GetParametrosPertenecientesAGrupo([FromQuery]string codigo)
        {
            // The code comes from the query string; if it is absent, EF's null comparison matches
            // parameters that have no group.
            var itemsBase = await context.Parametros_analisis.Where(x => x.Fk_grupo == codigo)
            .ToListAsync();
            var items = fer.Map<List<Parametros_analisisDto>>(itemsBase);
            return Ok(items);
        }

        [HttpPut("QuitarParametroDelGrupo/{codigoParametro}")]
        public async Task<ActionResult<bool>> QuitarParametroDelGrupo(int codigoParametro)
        {
            var item = await context.Parametros_analisis.FirstOrDefaultAsync(x => x.Codigo == codigoParametro);
            if (item == null)
                return NotFound();

            // Only the group link is cleared and the parameter row itself stays; when no parameter
            // has that Codigo, the action returns 404 instead.
            item.Fk_grupo = null;
            await context.SaveChangesAsync();
            return Ok(true);
        }
    }
}
