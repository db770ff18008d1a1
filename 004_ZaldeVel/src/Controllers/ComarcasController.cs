/*
 * Serves Comarcas data at api/Comarcas to authenticated callers. It adds no actions and passes the
 * context, mapper and table name to BasesControladors.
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
    public class ComarcasController : BasesControladors<ComarcasDto, Comarcas>
    {
        public ComarcasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Comarcas") { }
    }
}
