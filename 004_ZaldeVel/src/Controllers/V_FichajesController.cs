/*
 * Exposes the V_Fichajes view as an authorized API controller. It declares no endpoints of its
 * own, and BasesControladorsView receives only the context and the view name.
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
    public class V_FichajesController : BasesControladorsView<V_FichajesDto>
    {
        public V_FichajesController(SolrelorDbContext context, IMapper mapper) : base(context, "V_Fichajes")
        {
        }
    }
}
