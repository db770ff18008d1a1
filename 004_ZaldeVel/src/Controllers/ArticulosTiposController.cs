/*
 * Exposes Articulos_tipos through the generic base controller, which receives the context, the
 * mapper and the entity name. No endpoints are added beyond those the base provides.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ArticulosTiposController : BasesControladors<Articulos_tiposDto, Articulos_tipos>
    {
        public ArticulosTiposController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Articulos_tipos))
        {
        }
    }
}
