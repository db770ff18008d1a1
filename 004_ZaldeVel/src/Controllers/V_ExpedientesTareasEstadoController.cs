/*
 * Exposes V_ExpedientesTareasEstadoDto under api/V_ExpedientesTareasEstado for authorized callers
 * through the shared view controller base, given the context and the view name.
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
public class V_ExpedientesTareasEstadoController : BasesControladorsView<V_ExpedientesTareasEstadoDto>
{
  public V_ExpedientesTareasEstadoController(SolrelorDbContext context, IMapper mapper)
    : base(context, "V_ExpedientesTareasEstado")
  {
  }
}
