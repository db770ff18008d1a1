/*
 * Serves the V_Copages set over OData in the same way as the lines controller. The constructor
 * gives the base controller the context, the mapper and context.V_Copages, and GET returns the
 * base controller's queryable of DTOs.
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
    /// Only authenticated callers get through, and the route combines into odata/V_Copages.
    /// </summary>
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class V_CopagesODataController : bases.BasesODataController<V_CopagesDto, DataModels.V_Copages>
    {
        /// <inheritdoc/>
        public V_CopagesODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.V_Copages)
        {
        }

        /// <summary>
        /// Endpoint para listado de V_CopagesDtos con soporte para querysets
        /// </summary>
        /// <returns> DTO del objeto.</returns>
        [HttpGet("V_Copages")]
        [EnableQueryAttribute(MaxTop=15000)]
        public IQueryable<V_CopagesDto> Get()
        {
            // The query options ($filter, $orderby, $select, paging) run over this IQueryable
            // after return, and any $top over 15000 is refused.
            return ODataGet();
        }
        
    }
}
