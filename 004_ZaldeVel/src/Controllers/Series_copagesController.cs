/*
 * Exposes Series_copages through the actions inherited from the generic base controller; the
 * generic arguments fix the DTO and data model types it handles.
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
    public class Series_copagesController : bases.BasesControladors<Series_copagesDto, Series_copages>
    {
        /// <summary>
        /// Both dependencies come from dependency injection.
        /// </summary>
        public Series_copagesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_copages")
        {

        }
    }
}
