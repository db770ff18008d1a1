/*
 * Exposes Actividades records under api/Actividades to authenticated callers through the shared
 * generic base, which receives the context, mapper and name "Actividades".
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
    public class ActividadesController : BasesControladors<ActividadesDto, Actividades>
    {
        /// <summary>
        /// The name string is the per-entity value the base receives.
        /// </summary>
        public ActividadesController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Actividades")
        {
        }
    }
}
