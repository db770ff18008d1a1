/*
 * Routes api/WebPersonasSocios to BasesControladors with the context, the mapper and the name
 * Web_personas_socios, and declares no actions of its own. The [controller] token takes the full
 * class name because it has no Controller suffix.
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
    public class WebPersonasSocios : BasesControladors<Web_personas_sociosDto, Web_personas_socios>
    {
        public WebPersonasSocios(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Web_personas_socios")
        {
        }
    }
}
