/*
 * Serves Codigos_postales data at api/CodigosPostales to authenticated callers. The route comes
 * from the class name, so it differs from the "Codigos_postales" table name handed to
 * BasesControladors.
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
    public class CodigosPostalesController : BasesControladors<Codigos_postalesDto, Codigos_postales>
    {
        public CodigosPostalesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Codigos_postales") { }
    }
}
