/*
 * Exposes CRM_Origenes records through authenticated OData endpoints at odata/CRM_Origenes. The
 * constructor gives the base the context, the mapper and the context's CRM_Origenes set, and each
 * verb handler forwards to the matching base method. Unlike the offers controller, it overrides no
 * OnBeforeCreate hook.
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

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class CRM_OrigenesODataController : BasesODataController<CRM_OrigenesDto, CRM_Origenes>
    {
        public CRM_OrigenesODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.CRM_Origenes)
        {

        }

     


        /// <summary>
        /// Consulta de CRM_Origenes
        /// </summary>
        /// <returns></returns>
        [HttpGet("CRM_Origenes")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_OrigenesDto> Get()
        {
            // EnableQuery applies the query-string options to this IQueryable and rejects any $top
            // above 15000.
            return ODataGet();
        }

        [HttpPost("CRM_Origenes")]
        public Task<ActionResult<CRM_OrigenesDto>> Create([FromBody] CRM_OrigenesDto dto)
        {
            return ODataCreate(dto);
        }

        [HttpPut("CRM_Origenes")]
        public Task<ActionResult<CRM_OrigenesDto>> Update([FromBody] CRM_OrigenesDto dto)
        {
            return ODataUpdate(dto);
        }

        /// <summary>
        /// The record to delete is read from the request body rather than from a key in the URL, so
        /// a DELETE request must carry a body.
        /// </summary>
        [HttpDelete("CRM_Origenes")]
        public Task<ActionResult> Delete([FromBody] CRM_OrigenesDto dto)
        {
            return ODataDelete(dto);
        }
    }
}
