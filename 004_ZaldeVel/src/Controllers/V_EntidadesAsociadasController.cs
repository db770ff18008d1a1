/*
 * Exposes V_EntidadesAsociadasDto under api/V_EntidadesAsociadas through the shared view
 * controller base, passing it the context and the view name.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.bases;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class V_EntidadesAsociadasController : BasesControladorsView<V_EntidadesAsociadasDto>
{
  public V_EntidadesAsociadasController(SolrelorDbContext context)
    : base(context, "V_EntidadesAsociadas")
  {
  }
}
