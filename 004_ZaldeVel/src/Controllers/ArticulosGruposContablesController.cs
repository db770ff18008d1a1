/*
 * Authorized API controller for Articulos_grupos_contables that adds nothing to the endpoints
 * inherited from BasesControladors.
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
    public class ArticulosGruposContablesController : BasesControladors<Articulos_grupos_contablesDto, Articulos_grupos_contables>
    {
        /// <summary>
        /// The table name passed here is the only thing set for this controller.
        /// </summary>
        public ArticulosGruposContablesController(AgrocoopDbContext context, IMapper mapper) : 
            base(context, mapper, "Articulos_grupos_contables")
        {
        }
    }
}
