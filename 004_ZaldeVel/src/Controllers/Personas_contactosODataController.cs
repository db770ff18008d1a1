/*
 * Publishes Personas_contactos as an OData collection at odata/Personas_contactos for
 * authenticated callers. The context's Personas_contactos set goes to the generic OData base, and
 * Get returns that base's ODataGet queryable for OData to query.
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
    public class Personas_contactosODataController : BasesODataController<Personas_contactosDto, Personas_contactos>
    {
        /// <summary>
        /// The base gets the entity set itself instead of a name string.
        /// </summary>
        public Personas_contactosODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Personas_contactos)
        {
        }

        /// <summary>
        /// MaxTop rejects requests whose $top exceeds 15000.
        /// </summary>
        [HttpGet("Personas_contactos")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<Personas_contactosDto> Get()
        {
            return ODataGet();
        }
    }
}
