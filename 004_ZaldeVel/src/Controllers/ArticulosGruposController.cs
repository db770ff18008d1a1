/*
 * Authorized API controller for article groups. It inherits the standard endpoints and adds two
 * that work on the Articulos_agrupaciones links between articles and groups.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ArticulosGruposController : BasesControladors<Articulos_gruposDto, Articulos_grupos>
    {
        public ArticulosGruposController(AgrocoopDbContext context, IMapper mapper) : base(context, mapper, "Articulos_grupos")
        {
        }

        /// <summary>
        /// Deletes only the link between one article and one group, never the group or the article.
        /// The group code comes from the route and the article code from the query string. If no
        /// link exists, nothing is saved and 404 is returned.
        /// </summary>
        [HttpDelete("BorrarArticuloGrupo/{codigoGrupo}")]
        public async Task<ActionResult<bool>> BorrarArticuloGrupo([FromQuery] String codigoArticulo, int codigoGrupo)
        {
            var entity = await context.Articulos_agrupaciones.FirstOrDefaultAsync(x => 
            x.Codigo_articulo == codigoArticulo && x.Codigo_grupo== codigoGrupo);

            if (entity == null)
            {
                return NotFound();
            }

            context.Articulos_agrupaciones.Remove(entity);
            await context.SaveChangesAsync();

            return Ok(true);
        }

        [HttpGet("GetArticulosPertenecientesAGrupo/{codigo}")]
        public async Task<ActionResult<IEnumerable<ArticulosNombre>>> GetArticulosPertenecientesAGrupo(int codigo)
        {
            // Picks articles with at least one link row for this group and returns only their code
            // and description. No linked articles gives an empty list.
            var entitys = await context.Articulos
                .Where(x => x.Articulos_agrupaciones.Any(y=>y.Codigo_grupo ==  codigo))
                .Select(x=> new ArticulosNombre { Codigo = x.Codigo, Descripcion = x.Descripcion })
                .ToListAsync();

            return Ok(entitys);
        }
    }
}
