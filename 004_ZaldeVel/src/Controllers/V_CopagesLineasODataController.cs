/*
 * Serves the V_CopagesLineas set over OData. The constructor passes the database context, the
 * mapper and that set to the shared base controller, and the single GET action returns the base
 * controller's ODataGet result.
 */
using System.Linq;
using System.Linq.Expressions;

using AutoMapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using BelteFen;
using SolrelorNetCoreFunciones;
using ZaldeVel;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Callers must be authenticated, and this endpoint is reached at odata/V_CopagesLineas.
    /// </summary>
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class V_CopagesLineasODataController : bases.BasesODataController<V_CopagesLineasDto, DataModels.V_CopagesLineas>
    {
        /// <inheritdoc/>
        public V_CopagesLineasODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.V_CopagesLineas)
        {
        }

        /// <summary>
        /// Endpoint para listado de V_CopagesLineasDtos con soporte para querysets
        /// </summary>
        /// <returns> DTO del objeto.</returns>
        [HttpGet("V_CopagesLineas")]
        [EnableQueryAttribute(MaxTop=15000)]
        public IQueryable<V_CopagesLineasDto> Get()
        {
            // EnableQuery applies the client's query options to this IQueryable after it is
            // returned; a $top above 15000 fails validation.
            return ODataGet();
        }
        
    }
}
