/*
 * Exposes an authorized API under api/Zonas_reparto that defines no actions of its own. Any
 * behaviour comes from the base controller for the Zonas_repartoDto and Zonas_reparto pair, which
 * receives the name "Zonas_reparto".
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
    public class Zonas_repartoController : BasesControladors<Zonas_repartoDto, Zonas_reparto>
    {
        public Zonas_repartoController(SolrelorDbContext context, IMapper mapper)
             : base(context, mapper, "Zonas_reparto")
        {

        }

    }
}
