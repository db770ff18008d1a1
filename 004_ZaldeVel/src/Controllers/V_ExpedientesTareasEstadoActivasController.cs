/*
 * Exposes V_ExpedientesTareasEstadoActivasDto under api/V_ExpedientesTareasEstadoActivas for
 * authorized callers through the shared view controller base, given the context and the view name.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.bases;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using AutoMapper;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class V_ExpedientesTareasEstadoActivasController : BasesControladorsView<V_ExpedientesTareasEstadoActivasDto>
{
  public V_ExpedientesTareasEstadoActivasController(SolrelorDbContext context, IMapper mapper)
    : base(context, "V_ExpedientesTareasEstadoActivas")
  {
  }
}
