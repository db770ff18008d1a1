/*
 * Exposes Personas_tipos only through the base controller's inherited actions, behind
 * authorization, passing the table name to the base as nom_taula.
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
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Personas_tiposController : BasesControladors<Personas_tiposDto, Personas_tipos>
    {
        public Personas_tiposController (SolrelorDbContext context, IMapper mapper) : base(context, mapper, nom_taula: "Personas_tipos")
        {
        }
    }
}
