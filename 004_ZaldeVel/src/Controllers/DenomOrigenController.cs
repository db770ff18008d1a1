/*
 * Serves an authorized controller at api/DenomOrigen whose behaviour comes entirely from the
 * generic base, set up for Denom_origen and its DTO.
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
    public class DenomOrigenController : BasesControladors<Denom_origenDto, Denom_origen>
    {
        public DenomOrigenController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Denom_origen))
        {
        }
    }
}
