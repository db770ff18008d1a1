/*
 * Authorized API controller for Articulos_maquinas with no endpoints beyond those inherited from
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
    public class ArticulosMaquinasController : BasesControladors<Articulos_maquinasDto, Articulos_maquinas>
    {
        /// <summary>
        /// Only the table name is set here.
        /// </summary>
        public ArticulosMaquinasController(AgrocoopDbContext context, IMapper mapper) : base(context, mapper, "Articulos_maquinas")
        {
        }
    }
}
