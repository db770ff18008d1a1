/*
 * Exposes the V_Visitas view as an authorized OData GET at odata/V_Visitas. The constructor passes
 * the context, the mapper and the V_Visitas set to BasesODataController.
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

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class V_VisitasODataController : BasesODataController<V_VisitasDto, V_Visitas>
    {
        public V_VisitasODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.V_Visitas)
        {
        }

        /// <summary>
        /// GetAll de V_Visitas.
        /// </summary>
        /// <returns>Lista de V_Visitas.</returns>
        [HttpGet("V_Visitas")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<V_VisitasDto> Get()
        {
            // EnableQuery applies the OData options to this queryable and caps $top at 15000.
            return ODataGet();
        }
    }
}
