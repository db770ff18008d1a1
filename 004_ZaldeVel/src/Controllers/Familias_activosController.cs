/*
 * Declares an authorized API controller that adds no members beyond a constructor; its behaviour
 * comes from BasesControladors, typed with Familias_activosDto and Familias_activos.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.bases;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Familias_activosController : BasesControladors<Familias_activosDto, Familias_activos>
    {
        

        /// <summary>
        /// Passes the context and mapper unchanged to the base, along with the fixed string
        /// "Familias_activos".
        /// </summary>
        public Familias_activosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Familias_activos") { }

    }
}
