/*
 * Exposes FT_com_ons under api/FT_ComOns for authenticated callers with no endpoints of its own;
 * the constructor hands the context, mapper and the name FT_com_ons to BasesControladors.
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
    public class FT_ComOnsController : BasesControladors<FT_com_onsDto, FT_com_ons>
    {
        public FT_ComOnsController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "FT_com_ons")
        {
        }
    }
}
