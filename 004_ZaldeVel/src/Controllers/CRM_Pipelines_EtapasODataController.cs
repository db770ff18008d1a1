/*
 * Serves the CRM_Pipelines_Etapas table over OData at odata/CRM_Pipelines_Etapas in the same shape
 * as the pipelines controller. It has one path and four verbs, and each verb forwards to the
 * generic base built over the context's CRM_Pipelines_Etapas set.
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
    public class CRM_Pipelines_EtapasODataController : BasesODataController<CRM_Pipelines_EtapasDto, CRM_Pipelines_Etapas>
    {
        public CRM_Pipelines_EtapasODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.CRM_Pipelines_Etapas) { }

        /// <summary>
        /// Because Get returns an IQueryable, EnableQuery can apply the caller's filter, sort and
        /// paging to the query itself, with $top capped at 15000.
        /// </summary>
        [HttpGet("CRM_Pipelines_Etapas")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_Pipelines_EtapasDto> Get() => ODataGet();

        [HttpPost("CRM_Pipelines_Etapas")]
        public async Task<ActionResult<CRM_Pipelines_EtapasDto>> Create([FromBody] CRM_Pipelines_EtapasDto dto) => await ODataCreate(dto);

        [HttpPut("CRM_Pipelines_Etapas")]
        public async Task<ActionResult<CRM_Pipelines_EtapasDto>> Update([FromBody] CRM_Pipelines_EtapasDto dto) => await ODataUpdate(dto);

        /// <summary>
        /// Delete finds the row from the DTO in the request body, not from a key in the URL.
        /// </summary>
        [HttpDelete("CRM_Pipelines_Etapas")]
        public async Task<ActionResult> Delete([FromBody] CRM_Pipelines_EtapasDto dto) => await ODataDelete(dto);
    }
}
