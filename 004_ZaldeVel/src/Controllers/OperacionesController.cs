/*
 * Exposes an authorized controller at api/Operaciones whose endpoints come from BasesControladors,
 * typed on OperacionesDto and Operaciones.
 */
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using BelteFen;
using ZaldeVel.DataModels;
using ZaldeVel.bases;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class OperacionesController : BasesControladors<OperacionesDto, Operaciones>
    {
        /// <summary>
        /// Adds no members; the base receives the context, the mapper and the name "Operaciones".
        /// </summary>
        public OperacionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Operaciones") { }
    }
}
