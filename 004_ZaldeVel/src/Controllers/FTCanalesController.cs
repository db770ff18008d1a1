/*
 * Exposes FT_canales under api/FTCanales for authenticated callers with no endpoints of its own;
 * the constructor hands the context, mapper and the name FT_canales to BasesControladors.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class FTCanalesController : BasesControladors<FT_canalesDto, FT_canales>
    {
        public FTCanalesController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "FT_canales")
        {
        }
    }
}
