/*
 * Serves Series_op data through the generic base controller's actions, and supplies only
 * attributes and constructor wiring.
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
    public class Series_opController : bases.BasesControladors<Series_opDto, Series_op>
    {
        /// <summary>
        /// The base receives "Series_op" alongside both injected dependencies.
        /// </summary>
        public Series_opController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_op")
        {

        }
    }
}
