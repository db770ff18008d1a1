/*
 * Serves Clases_grupos_articulos data at api/ClasesGruposArticulos to authenticated callers. It
 * adds no actions of its own and passes the database context, mapper and table name to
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
    public class ClasesGruposArticulosController : BasesControladors<Clases_grupos_articulosDto, Clases_grupos_articulos>
    {
        public ClasesGruposArticulosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Clases_grupos_articulos") { }
    }
}
