/*
 * Exposes Accion_opciones records under api/AccionOpciones to authenticated callers through the
 * shared generic base, which receives the context, mapper and the name "Accion_opciones".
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
    [Route("api/[controller]")]
    [Authorize]
    public class AccionOpcionesController : BasesControladors<Accion_opcionesDto, Accion_opciones>
    {
        /// <summary>
        /// The base receives the underscored name "Accion_opciones", while the route is taken from
        /// the class name.
        /// </summary>
        public AccionOpcionesController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Accion_opciones")
        {
        }

    }
}
