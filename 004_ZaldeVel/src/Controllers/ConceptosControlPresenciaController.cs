/*
 * Serves Conceptos_control_presencia data at api/ConceptosControlPresencia to authenticated
 * callers. It adds nothing beyond passing the context, mapper and table name to BasesControladors.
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
    public class ConceptosControlPresenciaController : BasesControladors<Conceptos_control_presenciaDto, Conceptos_control_presencia>
    {
        public ConceptosControlPresenciaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Conceptos_control_presencia") { }
    }
}
