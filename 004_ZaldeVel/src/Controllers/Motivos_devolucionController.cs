/*
 * Exposes Motivos_devolucion records under api/Motivos_devolucion to authenticated users, with
 * every action supplied by the BasesControladors base class.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Motivos_devolucionController : BasesControladors<Motivos_devolucionDto, Motivos_devolucion>
    {
        /// <summary>
        /// Passes the context, the mapper and the name "Motivos_devolucion" on to the base class;
        /// this class adds no logic of its own.
        /// </summary>
        public Motivos_devolucionController(AgrocoopDbContext context, IMapper mapper)
            : base(context, mapper, "Motivos_devolucion")
        {
        }

    }
}
