/*
 * Exposes screen-control records through the generic BasesControladors base, typed by their DTO
 * and entity classes.
 */
namespace ZaldeVel.Controllers
{
    using BelteFen;
    using ZaldeVel.DataContext;
    using ZaldeVel.DataModels;
    using AutoMapper;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using ZaldeVel.bases;

    /// <summary>
    /// WEBApi Controles por pantallas
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class ControlesPantallasController : BasesControladors<Controles_pantallasDto, Controles_pantallas>
    {
        /// <summary>
        /// The base receives the context, the mapper and the string Controles_pantallas.
        /// </summary>
        public ControlesPantallasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Controles_pantallas") { }
    }
}
