/*
 * Exposes FT_CustServ under api/FT_CustServ for authenticated callers with no endpoints of its
 * own; the constructor hands the context, mapper and the name FT_CustServ to BasesControladors.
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
    public class FT_CustServController : BasesControladors<FT_CustServDto, FT_CustServ>
    {
        public FT_CustServController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "FT_CustServ")
        {
        }
    }
}
