/*
 * Authorized API controller for Divisas_cambios whose endpoints come from BasesControladors, typed
 * with Divisas_cambiosDto and the entity and given the table name.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.bases;
using BelteFen;

namespace ZaldeVel.Controllers
{
	[Authorize]
	[ApiController]
	[Route("api/[controller]")]
	public class DivisasCambiosController(SolrelorDbContext context, IMapper mapper) : BasesControladors<Divisas_cambiosDto, Divisas_cambios>(context, mapper, "Divisas_cambios")
	{
	}
}
