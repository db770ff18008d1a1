/*
 * Exposes the V_Visitas view as an authorized API controller. It declares no endpoints of its own,
 * and BasesControladorsView receives the context and the view name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class V_VisitasController : BasesControladorsView<V_VisitasDto>
    {
        public V_VisitasController(SolrelorDbContext context) : base(context, "V_Visitas")
        {
        }
    }
}
