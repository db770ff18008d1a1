/*
 * Exposes Personas_grupos_articulos through the generic base controller with no endpoints of its
 * own, so all of its routes come from the base class.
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
    /// <summary>
    /// Controlador de DM Personas_grupos_articulos
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonasGruposArticulosController : BasesControladors<Personas_grupos_articulosDto, Personas_grupos_articulos>
    {
        /// <summary>
        /// Uses the base variant with two type arguments, which receives a table name and no view
        /// name.
        /// </summary>
        public PersonasGruposArticulosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_grupos_articulos")
        {
        }
    }

}
