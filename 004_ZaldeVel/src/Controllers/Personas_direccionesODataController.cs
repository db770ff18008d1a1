/*
 * Publishes Personas_direcciones as an OData collection at odata/Personas_direcciones for
 * authenticated callers. The context's Personas_direcciones set goes to the generic OData base,
 * and Get returns its ODataGet queryable for OData to query.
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
    public class Personas_direccionesODataController : BasesODataController<Personas_direccionesDto, Personas_direcciones>
    {
        public Personas_direccionesODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Personas_direcciones)
        {
        }

        [HttpGet("Personas_direcciones")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<Personas_direccionesDto> Get()
        {
            // Same pattern as the contacts controller: returns the base's queryable, which OData
            // filters and pages.
            return ODataGet();
        }
    }
}
