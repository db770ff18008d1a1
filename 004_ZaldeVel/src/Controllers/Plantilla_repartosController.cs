/*
 * Serves Plantilla_repartos through an authorized API route. Its behaviour comes from
 * BasesControladors, plus one endpoint that returns every template with its
 * Plantilla_repartos_desglose children.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers;

[ApiController]
[Authorize]
[Route("api/[controller]")]
public class Plantilla_repartosController(SolrelorDbContext context, IMapper mapper) : BasesControladors<Plantilla_repartosDto,Plantilla_repartos>(context, mapper, nameof(Plantilla_repartos) )
{


	[HttpGet("GetAllIncludes")]
	public async Task<ActionResult<IEnumerable<Plantilla_repartosDto>>> GetAllIncludes()
	{
		// Children load in the same query without change tracking, since the rows are only read;
		// an empty table yields 200 with an empty list.
		var plantillas = await context.Plantilla_repartos
			.Include(x => x.Plantilla_repartos_desglose)
			.AsNoTracking()
			.ToListAsync();

		return Ok(fer.Map<List<Plantilla_repartosDto>>(plantillas));
	}



}
