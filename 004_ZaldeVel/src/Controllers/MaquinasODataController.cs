/*
 * Publishes machines as an OData feed at odata/Maquinas by handing the context's Maquinas set to
 * BasesODataController, whose ODataGet supplies the MaquinasDto query that OData then filters,
 * sorts and pages.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using AutoMapper;
namespace ZaldeVel.Controllers
{

    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class MaquinasODataController : BasesODataController<MaquinasDto, Maquinas>
    {

        public MaquinasODataController(SolrelorDbContext context, AutoMapper.IMapper mapper)
            : base(context, mapper, context.Maquinas) { }

        /// <summary>
        /// MaxTop caps a client's $top at 15000; a larger $top fails query validation.
        /// </summary>
        [EnableQuery(MaxTop = 15000)]
        [HttpGet("Maquinas")]
        public IQueryable<MaquinasDto> Get()
        {
            return ODataGet();
        }
    }
}
