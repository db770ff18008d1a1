/*
 * Publishes V_OportunidadesDescripciones rows as V_OportunidadesDescripcionesDto over OData for
 * authenticated users. The base controller receives the context, the mapper and the entity set.
 * Get hands its ODataGet query to EnableQuery, which applies the client's query options.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using BelteFen;
using ZaldeVel.DataModels;
using System.Linq;

namespace ZaldeVel.Controllers
{


    [Authorize]
    [ODataAttributeRoutingAttribute]
    [Route("odata")]
    public class V_OportunidadesDescripcionesODataController : BasesODataController<V_OportunidadesDescripcionesDto, V_OportunidadesDescripciones>
    {

        public V_OportunidadesDescripcionesODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.V_OportunidadesDescripciones)
        {
        }

        /// <summary>
        /// Served at odata/V_OportunidadesDescripciones. MaxTop rejects any $top above 15000.
        /// </summary>
        [HttpGet("V_OportunidadesDescripciones")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<V_OportunidadesDescripcionesDto> Get()
        {
            return this.ODataGet();

        }
        
    }
    
}
