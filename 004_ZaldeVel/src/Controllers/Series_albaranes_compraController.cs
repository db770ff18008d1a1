/*
 * API controller for Series_albaranes_compra, open only to authenticated callers. Every endpoint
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
public class Series_albaranes_compraController : BasesControladors<Series_albaranes_compraDto, Series_albaranes_compra>
{
    public Series_albaranes_compraController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_albaranes_compra")
    {
    }
}
