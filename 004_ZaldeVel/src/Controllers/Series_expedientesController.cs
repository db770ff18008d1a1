/*
 * Serves Series_expedientes records using only the generic base controller's actions; renaming the
 * class would change its route.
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
    public class Series_expedientesController : bases.BasesControladors<Series_expedientesDto, Series_expedientes>
    {
        /// <summary>
        /// The context and mapper are handed unchanged to the base.
        /// </summary>
        public Series_expedientesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_expedientes")
        {

        }
    }
}
