/*
 * API controller for Series_calidad, open only to authenticated callers. Every endpoint is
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
public class Series_calidadController : BasesControladors<Series_calidadDto, Series_calidad>
{
    public Series_calidadController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_calidad")
    {
    }
}
