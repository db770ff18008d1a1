/*
 * Serves an authenticated GET endpoint that loads every row of V_Fincas_lecturas_contador from the
 * injected database context, maps the rows to V_Fincas_lecturas_contadorDto with AutoMapper and
 * returns them in a 200 response.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataLogic.ReadOnlyMethods;
using ZaldeVel.DataModels;
using ZaldeVel.DataLogic.SPs;
using ZaldeVel.DataLogic;
using BelteFen;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using AgrocoopNetCoreFunciones;

namespace ZaldeVel.Controllers
{
	[ApiController]
	[Route("api/[controller]")]
	[Authorize]
	public class V_Fincas_lecturas_contadorController : ControllerBase
	{
		private AgrocoopDbContext _context;
		private IMapper mapper;
		public V_Fincas_lecturas_contadorController(AgrocoopDbContext context, IMapper mapper)
		{
			_context = context;
			this.mapper = mapper;
		}

		[HttpGet]
		public async Task<ActionResult<IEnumerable<V_Fincas_lecturas_contadorDto>>>
		GetV_Fincas_lecturas_contador()
		{
			// AsNoTracking skips change tracking because the rows are only read and mapped, and
			// the whole set is loaded without filtering or paging.
			List<V_Fincas_lecturas_contador> LoadedResult = await _context.V_Fincas_lecturas_contador.AsNoTracking().ToListAsync();
			var result = mapper.Map<IEnumerable<V_Fincas_lecturas_contadorDto>>(LoadedResult);
			return Ok(result);
		}

	}


}
