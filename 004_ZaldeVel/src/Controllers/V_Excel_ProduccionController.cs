/*
 * Exposes V_Excel_ProduccionDto under api/V_Excel_Produccion through the shared view controller
 * base, handing it the context and the view name.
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
public class V_Excel_ProduccionController : BasesControladorsView<V_Excel_ProduccionDto>
{
  public V_Excel_ProduccionController(SolrelorDbContext context, IMapper mapper)
    : base(context, "V_Excel_Produccion")
  {
  }
}
