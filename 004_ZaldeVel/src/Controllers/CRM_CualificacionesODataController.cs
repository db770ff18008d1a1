/*
 * Serves the CRM_Cualificaciones table as an authenticated OData endpoint at
 * odata/CRM_Cualificaciones. GET, POST, PUT and DELETE each pass straight to the matching
 * BasesODataController helper. That base class gets the context, the mapper and the context's
 * CRM_Cualificaciones set at construction, and it works with CRM_CualificacionesDto.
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
    public class CRM_CualificacionesODataController : BasesODataController<CRM_CualificacionesDto, CRM_Cualificaciones>
    {
        public CRM_CualificacionesODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.CRM_Cualificaciones)
        {
        }

        [HttpGet("CRM_Cualificaciones")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_CualificacionesDto> Get()
        {
            return this.ODataGet();
        }

        [HttpPost("CRM_Cualificaciones")]
        public Task<ActionResult<CRM_CualificacionesDto>> Create([FromBody] CRM_CualificacionesDto dto)
        {
            return this.ODataCreate(dto);
        }

        [HttpPut("CRM_Cualificaciones")]
        public Task<ActionResult<CRM_CualificacionesDto>> Update([FromBody] CRM_CualificacionesDto dto)
        {
            return this.ODataUpdate(dto);
        }

        [HttpDelete("CRM_Cualificaciones")]
        public Task<ActionResult> Delete([FromBody] CRM_CualificacionesDto dto)
        {
            // The record to delete comes from the request body, not from a key in the URL.
            return this.ODataDelete(dto);
        }
    }
}
