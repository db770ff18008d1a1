/*
 * API controller for Series_albaranes_venta, open only to authenticated callers. Every endpoint is
 * inherited from BasesControladors, configured with the matching DTO, entity and table name.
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
[Authorize]
[Route("api/[controller]")]
public class Series_albaranes_ventaController : BasesControladors<Series_albaranes_ventaDto, Series_albaranes_venta>
{
    public Series_albaranes_ventaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_albaranes_venta")
    {
    }
}
