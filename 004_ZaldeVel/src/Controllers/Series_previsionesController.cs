/*
 * Serves Series_previsiones records using the actions inherited from the generic base controller,
 * typed by its DTO and data model types.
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
    public class Series_previsionesController : bases.BasesControladors<Series_previsionesDto, Series_previsiones>
    {
        /// <summary>
        /// The name passed to the base equals the route token.
        /// </summary>
        public Series_previsionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_previsiones")
        {

        }
    }
}
