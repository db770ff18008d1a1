/*
 * Serves commission data at api/ComisionesGruposArticulosPersona to authenticated callers. The
 * table name passed to BasesControladors uses the singular "articulo", so it does not mirror the
 * route.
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
    public class ComisionesGruposArticulosPersonaController : BasesControladors<Comisiones_grupos_articulo_personaDto, Comisiones_grupos_articulo_persona>
    {
        public ComisionesGruposArticulosPersonaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper,"Comisiones_grupos_articulo_persona") { }
    }
}
