/*
 * Publishes the context's Operaciones set as the OData entity set at odata/Operaciones, handing it
 * to the generic base that pairs Operaciones with OperacionesDto.
 */
using System.Linq;
using AutoMapper;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using BelteFen;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.OData.Edm;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class OperacionesODataController
    : BasesODataController<OperacionesDto, Operaciones>
    {
        public OperacionesODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Operaciones) { }

        /// <summary>
        /// The client's OData options, such as filter and orderby, are applied to the returned
        /// queryable, and a $top above 15000 is refused.
        /// </summary>
        [HttpGet("Operaciones")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<OperacionesDto> Get()
        {
            return ODataGet();
        }
    }
}
