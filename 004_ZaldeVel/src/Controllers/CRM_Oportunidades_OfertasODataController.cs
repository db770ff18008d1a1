/*
 * Exposes CRM_Oportunidades_Ofertas records through authenticated OData endpoints at
 * odata/CRM_Oportunidades_Ofertas, with GET, POST, PUT and DELETE each forwarding to the matching
 * method of BasesODataController. The constructor gives the base the context, the mapper and the
 * context's CRM_Oportunidades_Ofertas set. The controller also overrides the base's OnBeforeCreate
 * hook to fill in a missing creation date.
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
    public class CRM_Oportunidades_OfertasODataController : BasesODataController<CRM_Oportunidades_OfertasDto, CRM_Oportunidades_Ofertas>
    {
        public CRM_Oportunidades_OfertasODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.CRM_Oportunidades_Ofertas)
        {

        }

     


        /// <summary>
        /// Consulta de CRM_Oportunidades_Ofertas
        /// </summary>
        /// <returns></returns>
        [HttpGet("CRM_Oportunidades_Ofertas")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CRM_Oportunidades_OfertasDto> Get()
        {
            // EnableQuery applies the query-string options to this IQueryable and rejects any $top
            // above 15000.
            return ODataGet();
        }

        /// <summary>
        /// Create, Update and Delete share Get's path and are told apart only by HTTP verb.
        /// </summary>
        [HttpPost("CRM_Oportunidades_Ofertas")]
        public Task<ActionResult<CRM_Oportunidades_OfertasDto>> Create([FromBody] CRM_Oportunidades_OfertasDto dto)
        {
            return ODataCreate(dto);
        }

        [HttpPut("CRM_Oportunidades_Ofertas")]
        public Task<ActionResult<CRM_Oportunidades_OfertasDto>> Update([FromBody] CRM_Oportunidades_OfertasDto dto)
        {
            return ODataUpdate(dto);
        }

        [HttpDelete("CRM_Oportunidades_Ofertas")]
        public Task<ActionResult> Delete([FromBody] CRM_Oportunidades_OfertasDto dto)
        {
            return ODataDelete(dto);
        }


        protected override Task OnBeforeCreate(CRM_Oportunidades_OfertasDto dto)
        {
            // A date the client sent is kept; only a value left at its default is replaced with
            // the server's local time.
            if (dto.Fecha_creacion == default)
            {
                dto.Fecha_creacion = DateTime.Now;
            }

            // No asynchronous work is done, so an already completed task is returned.
            return Task.CompletedTask;
        }
    }
}
