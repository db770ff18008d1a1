/*
 * Exposes an authorized API controller at api/Denom_origen_sellos whose actions all come from the
 * generic base class.
 */
using Microsoft.AspNetCore.Authorization;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Denom_origen_sellosController : BasesControladors<Denom_origen_sellosDto, Denom_origen_sellos, V_Denom_origen_sellosDto>
    {
        /// <summary>
        /// The base receives the context, the mapper and two names, one for the table and one for
        /// the view.
        /// </summary>
        public Denom_origen_sellosController(SolrelorDbContext context,AutoMapper.IMapper mapper) : base(context, mapper, "Denom_origen_sellos", "V_Denom_origen_sellos")
        {

        }
    }
}
