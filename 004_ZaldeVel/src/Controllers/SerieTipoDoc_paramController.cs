/*
 * Serves SerieTipoDoc_param data through the actions inherited from the generic base controller,
 * and adds only routing, authorization and constructor wiring.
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
    public class SerieTipoDoc_paramController : bases.BasesControladors<SerieTipoDoc_paramDto, SerieTipoDoc_param>
    {
        /// <summary>
        /// Passes the same name that the route uses to the base.
        /// </summary>
        public SerieTipoDoc_paramController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "SerieTipoDoc_param")
        {

        }
    }
}
