/*
 * Exposes Articulos_codigos_barras through the generic base controller, passing the context, the
 * mapper and the entity name. The controller defines no endpoints of its own beyond the inherited
 * ones.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using BelteFen;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Articulos_codigos_barrasController : BasesControladors<Articulos_codigos_barrasDto, Articulos_codigos_barras>
    {
        public Articulos_codigos_barrasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Articulos_codigos_barras))
        {
        }
    }
}
