/*
 * API controller for Series_contratos_venta, open only to authenticated callers. Every endpoint is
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
public class Series_contratos_ventaController : BasesControladors<Series_contratos_ventaDto, Series_contratos_venta>
{
    public Series_contratos_ventaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_contratos_venta")
    {
    }
}
