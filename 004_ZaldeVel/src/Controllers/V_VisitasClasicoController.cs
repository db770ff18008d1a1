/*
 * Publishes the V_Visitas view at api/V_Visitas by passing the context and the name V_Visitas to
 * BasesControladorsView; it adds no actions of its own.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/V_Visitas")]
    public class V_VisitasClasicoController : BasesControladorsView<V_VisitasDto>
    {
        public V_VisitasClasicoController(SolrelorDbContext context) : base(context, "V_Visitas")
        {
        }
    }
}
