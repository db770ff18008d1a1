/*
 * Returns every row of the V_FincasCultivos set as V_FincasCultivosDto for authorized callers.
 * Rows are read without change tracking, loaded into a list, then converted by AutoMapper. No
 * filter or paging is applied.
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
	public class V_FincasCultivosController : ControllerBase
	{
		private SolrelorDbContext _context;
		private IMapper mapper;

		public V_FincasCultivosController(SolrelorDbContext context,
			IMapper mapper
		)
		{
			_context = context;
			this.mapper = mapper;
		}


		/// <summary>
		/// An empty table gives 200 with an empty list, and exceptions are not caught here.
		/// </summary>
		[HttpGet]
		public async Task<ActionResult<IEnumerable<V_FincasCultivosDto>>> GetV_FincasCultivos()
		{

			//buscamos los registros
			List<V_FincasCultivos> vFincasCultivos = await _context.V_FincasCultivos.AsNoTracking().ToListAsync();
			IEnumerable<V_FincasCultivosDto> vFincasCultivosDto = mapper.Map<IEnumerable<V_FincasCultivosDto>>(vFincasCultivos);
			return Ok(vFincasCultivosDto);
		}
	}
}
