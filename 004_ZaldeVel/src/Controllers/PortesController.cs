/*
 * Serves Portes through an authorized API route under its controller name, with all behaviour from
 * BasesControladors given the DTO type, entity type and entity name.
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
public class PortesController(SolrelorDbContext context, IMapper mapper) : BasesControladors<PortesDto,Portes>(context, mapper, nameof(Portes) )
{
}
