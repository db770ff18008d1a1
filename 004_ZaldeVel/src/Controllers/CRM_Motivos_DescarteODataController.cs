/*
 * Serves CRM_Motivos_Descarte as an OData entity set at odata/CRM_Motivos_Descarte, behind
 * authentication. The controller holds no logic of its own. Reads, creates, updates and deletes
 * all go to BasesODataController, typed over CRM_Motivos_DescarteDto and the entity, and bound to
 * context.CRM_Motivos_Descarte in the constructor.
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
    public class CRM_Motivos_DescarteODataController : BasesODataController<CRM_Motivos_DescarteDto, CRM_Motivos_Descarte>
    {
        public CRM_Motivos_DescarteODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.CRM_Motivos_Descarte)
        {
        }

        [HttpGet("CRM_Motivos_Descarte")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_Motivos_DescarteDto> Get()
        {
            return this.ODataGet();
        }

        [HttpPost("CRM_Motivos_Descarte")]
        public Task<ActionResult<CRM_Motivos_DescarteDto>> Create([FromBody] CRM_Motivos_DescarteDto dto)
        {
            return this.ODataCreate(dto);
        }

        [HttpPut("CRM_Motivos_Descarte")]
        public Task<ActionResult<CRM_Motivos_DescarteDto>> Update([FromBody] CRM_Motivos_DescarteDto dto)
        {
            return this.ODataUpdate(dto);
        }

        [HttpDelete("CRM_Motivos_Descarte")]
        public Task<ActionResult> Delete([FromBody] CRM_Motivos_DescarteDto dto)
        {
            // The DTO for deletion is bound from the request body, so clients must send a body
            // with the DELETE.
            return this.ODataDelete(dto);
        }
    }
}
