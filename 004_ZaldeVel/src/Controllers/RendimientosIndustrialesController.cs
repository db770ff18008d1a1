/*
 * Authenticated API controller for Rendimientos_industriales that adds nothing of its own. Its
 * endpoints come from BasesControladors, parameterised by the DTO and entity types.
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
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public class RendimientosIndustrialesController : BasesControladors<Rendimientos_industrialesDto, Rendimientos_industriales>
    {
        /// <summary>
        /// The third base argument names the table the base class works on.
        /// </summary>
        public RendimientosIndustrialesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Rendimientos_industriales")
        {
        }
    }
}
