/*
 * Exposes Articulos_referencia_persona through the generic base controller, supplying the context,
 * the mapper and the entity name. All behaviour comes from the base, and this class defines no
 * extra endpoints.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using BelteFen;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Articulos_referencia_personaController : BasesControladors<Articulos_referencia_personaDto, Articulos_referencia_persona>
    {
        public Articulos_referencia_personaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Articulos_referencia_persona))
        {
        }
    }
}
