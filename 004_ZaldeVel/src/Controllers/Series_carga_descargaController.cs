/*
 * API controller for Series_carga_descarga, open only to authenticated callers. Every endpoint is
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
public class Series_carga_descargaController : BasesControladors<Series_carga_descargaDto, Series_carga_descarga>
{
    public Series_carga_descargaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_carga_descarga")
    {
    }
}
