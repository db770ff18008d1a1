/*
 * API controller for Series_presupuestos_venta, open only to authenticated callers. Every endpoint
 * is inherited from BasesControladors, configured with the matching DTO, entity and table name.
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
public class SeriesPresupuestosVentaController : BasesControladors<Series_presupuestos_ventaDto, Series_presupuestos_venta>
{
    public SeriesPresupuestosVentaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_presupuestos_venta")
    {
    }
}
