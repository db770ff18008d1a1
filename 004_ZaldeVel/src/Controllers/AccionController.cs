/*
 * Exposes Accion records under api/Accion to authenticated callers, handing the context, mapper
 * and the name "Accion" to the shared generic controller base.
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
    public class AccionController : BasesControladors<AccionDto, Accion>
    {
        /// <summary>
        /// The string passed to the base is the only thing that differs from the sibling
        /// controllers.
        /// </summary>
        public AccionController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Accion")
        {
        }
    }
}
