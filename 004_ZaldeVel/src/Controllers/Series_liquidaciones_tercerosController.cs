/*
 * Exposes Series_liquidaciones_terceros at api/Series_liquidaciones_terceros, with its route built
 * from the class name and its actions inherited from the generic base controller.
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
    public class Series_liquidaciones_tercerosController : bases.BasesControladors<Series_liquidaciones_tercerosDto, Series_liquidaciones_terceros>
    {
        /// <summary>
        /// The injected context and mapper go to the base unchanged.
        /// </summary>
        public Series_liquidaciones_tercerosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_liquidaciones_terceros")
        {

        }
    }
}
