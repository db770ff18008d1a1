/*
 * API controller for the Relacion_personas table, open only to authenticated callers. Every
 * endpoint is inherited from BasesControladors, which receives the context, the mapper and the
 * table name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

using AutoMapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers;

[ApiController]
[Route("api/[controller]")]
[Authorize]
public class RelacionPersonasController : BasesControladors<Relacion_personasDto, Relacion_personas>
{
    public RelacionPersonasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Relacion_personas")
    {
    }
}
