/*
 * Serves Incidencia records over OData under the odata route prefix, with every request requiring
 * an authenticated user. Each action is a one-line forward to a base-class helper that works on
 * the Incidencia set taken from the context, so querying and saving logic lives in the base.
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
using System.Security.Claims;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class IncidenciaODataController : BasesODataController<IncidenciaDto, Incidencia>
    {
        /// <summary>
        /// The base receives context.Incidencia as its entity set, which ties this controller to
        /// that table.
        /// </summary>
        public IncidenciaODataController(
            SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Incidencia)
        {
           
        }

        /// <summary>
        /// EnableQuery applies the caller's OData options, such as $filter and $orderby, to the
        /// returned IQueryable, and rejects a $top above 15000.
        /// </summary>
        [HttpGet("Incidencia")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<IncidenciaDto> Get() => ODataGet();

        [HttpPost("Incidencia")]
        public Task<ActionResult<IncidenciaDto>> Create([FromBody] IncidenciaDto dto)
            => ODataCreate(dto);

        /// <summary>
        /// PUT and DELETE share the bare Incidencia route with no key segment, so the record to
        /// change is identified only by the DTO in the body.
        /// </summary>
        [HttpPut("Incidencia")]
        public Task<ActionResult<IncidenciaDto>> Update([FromBody] IncidenciaDto dto)
            => ODataUpdate(dto);

        [HttpDelete("Incidencia")]
        public Task<ActionResult> Delete([FromBody] IncidenciaDto dto)
            => ODataDelete(dto);
    }
}
