/*
 * Serves Plantilla_repartos_desglose through an authorized API route under its controller name,
 * relying entirely on BasesControladors given the DTO type, entity type and entity name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class Plantilla_repartos_desgloseController(SolrelorDbContext context, IMapper mapper) : BasesControladors<Plantilla_repartos_desgloseDto,Plantilla_repartos_desglose>(context, mapper, nameof(Plantilla_repartos_desglose) )
{
}
