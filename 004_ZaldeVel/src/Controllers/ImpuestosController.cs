/*
 * Exposes Impuestos records through an authenticated API controller that declares no actions
 * itself and inherits all its behaviour from the generic base, bound to ImpuestosDto and
 * Impuestos.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.Design;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The [controller] token takes the class name without its Controller suffix, so routes start
    /// at api/Impuestos.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ImpuestosController : BasesControladors< ImpuestosDto, Impuestos >
    {
        public ImpuestosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Impuestos")
        {
           
        }
      
    }
}
