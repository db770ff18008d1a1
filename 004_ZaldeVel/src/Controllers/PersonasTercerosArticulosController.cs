/*
 * Serves Personas_terceros_articulos at api/PersonasTercerosArticulos to authorized callers,
 * giving BasesControladors, typed with Personas_terceros_articulosDto, the context, the mapper and
 * "Personas_terceros_articulos"; no actions are declared here.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonasTercerosArticulosController : BasesControladors<Personas_terceros_articulosDto, Personas_terceros_articulos>
    {
        public PersonasTercerosArticulosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_terceros_articulos")
        {
        }
    }
}
