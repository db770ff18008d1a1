/*
 * Provides Series_liquidaciones endpoints entirely through the generic base controller; only
 * routing, authorization and constructor forwarding live here.
 */
using BelteFen;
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
    public class Series_liquidacionesController : bases.BasesControladors<Series_liquidacionesDto, Series_liquidaciones>
    {
        /// <summary>
        /// The entity name passed here matches the route token.
        /// </summary>
        public Series_liquidacionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_liquidaciones")
        {

        }
    }
}
