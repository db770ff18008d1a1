/*
 * Exposes the opportunity stage-change history as a queryable OData collection for authorized
 * callers. The base controller is bound to the CRM_Oportunidades_Historial set, and only a GET
 * route is declared.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using System.Linq;

namespace ZaldeVel.Controllers
{
	[Authorize]
	[ODataAttributeRouting]
	[Route("odata")]

	public class CRM_Oportunidades_HistorialODataController : BasesODataController<CRM_Oportunidades_HistorialDto, CRM_Oportunidades_Historial>
	{
		public CRM_Oportunidades_HistorialODataController(SolrelorDbContext context, IMapper mapper)
			: base(context, mapper, context.CRM_Oportunidades_Historial)
		{
		}

		[HttpGet("CRM_Oportunidades_Historial")]
		[EnableQuery(MaxTop = 15000)]
		public IQueryable<CRM_Oportunidades_HistorialDto> Get() => ODataGet();

		// El historial es de sólo lectura: lo escribe MoverEtapa, no el cliente.
	}
}
