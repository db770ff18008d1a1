/*
 * Authorized API controller for Divisas built on BasesControladors, typed with DivisasDto and the
 * entity and given the table name.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
	[Authorize]
	[ApiController]
	[Route("api/[controller]")]
	public class DivisasController(SolrelorDbContext context, IMapper mapper) : BasesControladors<DivisasDto, Divisas>(context, mapper, "Divisas")
	{
	}
}
