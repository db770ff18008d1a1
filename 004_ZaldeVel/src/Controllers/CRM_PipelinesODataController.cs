/*
 * Exposes the CRM_Pipelines table as an OData endpoint at odata/CRM_Pipelines. GET, POST, PUT and
 * DELETE share that one path and are told apart only by HTTP verb. Each action hands straight to
 * the generic base, which is built with the context, the mapper and the context's CRM_Pipelines
 * set.
 */
using AutoMapper;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using BelteFen;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class CRM_PipelinesODataController : BasesODataController<CRM_PipelinesDto, CRM_Pipelines>
    {
        public CRM_PipelinesODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.CRM_Pipelines) { }

        /// <summary>
        /// EnableQuery applies the caller's OData query options to the returned query, and any $top
        /// above 15000 fails validation.
        /// </summary>
        [HttpGet("CRM_Pipelines")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_PipelinesDto> Get() => ODataGet();

        [HttpPost("CRM_Pipelines")]
        public async Task<ActionResult<CRM_PipelinesDto>> Create([FromBody] CRM_PipelinesDto dto) => await ODataCreate(dto);

        [HttpPut("CRM_Pipelines")]
        public async Task<ActionResult<CRM_PipelinesDto>> Update([FromBody] CRM_PipelinesDto dto) => await ODataUpdate(dto);

        [HttpDelete("CRM_Pipelines")]
        public async Task<ActionResult> Delete([FromBody] CRM_PipelinesDto dto) => await ODataDelete(dto);
    }
}
