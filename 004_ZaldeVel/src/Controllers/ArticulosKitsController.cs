/*
 * Authorized API controller for Articulos_kits with no endpoints beyond those inherited from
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
    public class ArticulosKitsController : BasesControladors<Articulos_kitsDto, Articulos_kits>
    {
        /// <summary>
        /// Only the table name is set here.
        /// </summary>
        public ArticulosKitsController(AgrocoopDbContext context, IMapper mapper) : base(context, mapper, "Articulos_kits")
        {
        }

    }
}
