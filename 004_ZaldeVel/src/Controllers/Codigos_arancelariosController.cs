/*
 * Serves Codigos_arancelarios data to authenticated callers through BasesControladors. Because the
 * class name keeps its underscore, the route is api/Codigos_arancelarios.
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
    public class Codigos_arancelariosController : BasesControladors<Codigos_arancelariosDto, Codigos_arancelarios>
    {
        public Codigos_arancelariosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Codigos_arancelarios") { }
    }
}
