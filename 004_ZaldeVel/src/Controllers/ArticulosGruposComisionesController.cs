/*
 * Authorized API controller for Articulos_grupos_comisiones that gets its standard endpoints from
 * BasesControladors and adds one lookup of the articles that use a commission group.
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
    public class ArticulosGruposComisionesController : BasesControladors<Articulos_grupos_comisionesDto, Articulos_grupos_comisiones>
    {
        public ArticulosGruposComisionesController(AgrocoopDbContext context, IMapper mapper) :
            base(context, mapper, "Articulos_grupos_comisiones")
        {
        }

        /// <summary>
        /// Returns code and description for each article whose sales or purchases commission group
        /// equals codigo. An article in both groups still appears once, because each article row is
        /// tested once. No matches gives an empty list with 200.
        /// </summary>
        [HttpGet("ArticulosPorGrupo/{codigo}")]
        public ActionResult<List<ArticulosNombre>> GetArticulosPorGrupo(short codigo)
        {
            var articulos = context.Articulos
                .Where(x => x.Fk_grupo_comisiones_ventas == codigo || x.Fk_grupo_comisiones_compras == codigo)
                .Select(x => new ArticulosNombre { Codigo = x.Codigo, Descripcion = x.Descripcion }).ToList();

            return Ok(articulos);
        }
    }
}
