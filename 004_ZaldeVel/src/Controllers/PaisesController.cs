/*
 * Exposes Paises under api/Paises to authorized callers, adds no actions of its own and hands the
 * EF context, the mapper and the name "Paises" to the BasesControladors base.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Runtime.CompilerServices;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class PaisesController : BasesControladors<PaisesDto, Paises>
    {
        public PaisesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Paises")
        {

        }
    }
}
