/*
 * Lists all V_FincasMunicipios records for authorized callers as V_FincasMunicipiosDto objects.
 * The query reads without change tracking, loads the whole set, and AutoMapper converts the list
 * before it is returned.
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
	public class V_FincasMunicipiosController : ControllerBase
	{
		private SolrelorDbContext _context;
		private IMapper mapper;

		public V_FincasMunicipiosController(SolrelorDbContext context,
			IMapper mapper
		)
		{
			_context = context;
			this.mapper = mapper;
		}


		/// <summary>
		/// No filtering or paging, so the response grows with the table, and an empty table returns
		/// an empty list.
		/// </summary>
		[HttpGet]
		public async Task<ActionResult<IEnumerable<V_FincasMunicipiosDto>>> GetV_FincasMunicipios()
		{

			//buscamos los registros
			List<V_FincasMunicipios> vFincasMunicipios = await _context.V_FincasMunicipios.AsNoTracking().ToListAsync();
			IEnumerable<V_FincasMunicipiosDto> vFincasMunicipiosDto = mapper.Map<IEnumerable<V_FincasMunicipiosDto>>(vFincasMunicipios);
			return Ok(vFincasMunicipiosDto);
		}
	}
}
