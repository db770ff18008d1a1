/*
 * Returns the whole V_FincasPersonasTercerosEntidadAgrupada set to authorized callers, converted
 * to V_FincasPersonasTercerosEntidadAgrupadaDto by AutoMapper. Each request loads every row into
 * memory before mapping, with no filter or paging.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
	[ApiController]
	[Route("api/[controller]")]
	[Authorize]
	public class V_FincasPersonasTercerosEntidadAgrupadaController : ControllerBase
	{
		private SolrelorDbContext _context;
		private IMapper mapper;

		public V_FincasPersonasTercerosEntidadAgrupadaController(SolrelorDbContext context,
			IMapper mapper
		)
		{
			_context = context;
			this.mapper = mapper;
		}


		/// <summary>
		/// AsNoTracking suits this read-only listing: the loaded entities are not tracked by the
		/// context, and nothing here saves changes.
		/// </summary>
		[HttpGet]
		public async Task<ActionResult<IEnumerable<V_FincasPersonasTercerosEntidadAgrupadaDto>>> GetV_FincasPersonasTercerosEntidadAgrupada()
		{

			//buscamos los registros
			List<V_FincasPersonasTercerosEntidadAgrupada> vFincasPersonasTercerosEntidadAgrupada = await _context.V_FincasPersonasTercerosEntidadAgrupada.AsNoTracking().ToListAsync();
			// Mapping the whole list at once gives one DTO per loaded entity, and an empty list
			// when the set has no rows.
			IEnumerable<V_FincasPersonasTercerosEntidadAgrupadaDto> vFincasPersonasTercerosEntidadAgrupadaDto = mapper.Map<IEnumerable<V_FincasPersonasTercerosEntidadAgrupadaDto>>(vFincasPersonasTercerosEntidadAgrupada);
			return Ok(vFincasPersonasTercerosEntidadAgrupadaDto);
		}
	}
}
