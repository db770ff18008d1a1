/*
 * Serves the CRM_Intereses table through the shared OData base controller at odata/CRM_Intereses,
 * and only to authenticated callers. Each of the four verbs forwards its CRM_InteresesDto to the
 * matching base helper. The base was given the context's CRM_Intereses set in the constructor.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using ZaldeVel.DataModels;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class CRM_InteresesODataController : BasesODataController<CRM_InteresesDto, CRM_Intereses>
    {
        public CRM_InteresesODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.CRM_Intereses)
        {
        }

        [HttpGet("CRM_Intereses")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_InteresesDto> Get()
        {
            return this.ODataGet();
        }

        [HttpPost("CRM_Intereses")]
        public Task<ActionResult<CRM_InteresesDto>> Create([FromBody] CRM_InteresesDto dto)
        {
            return this.ODataCreate(dto);
        }

        [HttpPut("CRM_Intereses")]
        public Task<ActionResult<CRM_InteresesDto>> Update([FromBody] CRM_InteresesDto dto)
        {
            return this.ODataUpdate(dto);
        }

        [HttpDelete("CRM_Intereses")]
        public Task<ActionResult> Delete([FromBody] CRM_InteresesDto dto)
        {
            // Like Create and Update, Delete takes the whole DTO from the body instead of an id in
            // the route.
            return this.ODataDelete(dto);
        }
    }
}
