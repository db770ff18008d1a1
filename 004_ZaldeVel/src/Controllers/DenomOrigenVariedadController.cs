/*
 * Serves an authorized controller at api/DenomOrigenVariedad that adds nothing to the generic
 * base, which gets the context, the mapper and the entity name.
 */
using BelteFen;
using ZaldeVel.bases;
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
    public class DenomOrigenVariedadController : BasesControladors<Denom_origen_variedadDto, Denom_origen_variedad>
    {
        public DenomOrigenVariedadController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Denom_origen_variedad))
        {
        }
    }
}
