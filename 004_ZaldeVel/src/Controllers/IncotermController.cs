/*
 * Serves Incoterm data to authorized callers, with all request handling inherited from the generic
 * base controller.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The route token [controller] becomes Incoterm, the class name without its Controller suffix.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class IncotermController : BasesControladors<IncotermDto, Incoterm>
    {
        public IncotermController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Incoterm")
        {
        }
    }
}
