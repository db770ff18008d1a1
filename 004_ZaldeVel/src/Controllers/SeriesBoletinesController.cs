/*
 * API controller for Series_boletines, open only to authenticated callers. Every endpoint is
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
public class SeriesBoletinesController : BasesControladors<Series_boletinesDto, Series_boletines>
{
    public SeriesBoletinesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_boletines")
    {
    }
}
