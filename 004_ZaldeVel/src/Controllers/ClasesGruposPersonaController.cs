/*
 * Serves Clases_grupos_persona data at api/ClasesGruposPersona to authenticated callers. It adds
 * no actions of its own and hands the context, mapper and table name to BasesControladors.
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
    public class ClasesGruposPersonaController : BasesControladors<Clases_grupos_personaDto, Clases_grupos_persona>
    {
        public ClasesGruposPersonaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Clases_grupos_persona") { }
    }
}
