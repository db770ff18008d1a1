/*
 * Exposes URLs records over HTTP to authorized callers and leaves all the work to
 * BasesControladors, which maps between URLs and URLsDto under the name "URLs".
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
    public class URLsController : BasesControladors<URLsDto, URLs>
    {
        public URLsController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "URLs")
        {
        }    
    }
}
