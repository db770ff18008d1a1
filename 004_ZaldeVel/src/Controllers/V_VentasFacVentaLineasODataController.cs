/*
 * Exposes the V_VentasFacVentaLineas view as an authorized OData GET at
 * odata/V_VentasFacVentaLineas. The constructor hands the context, mapper and that view's set to
 * BasesODataController, and Get returns the queryable from ODataGet.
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

    public class V_VentasFacVentaLineasODataController : BasesODataController<V_VentasFacVentaLineasDto, V_VentasFacVentaLineas>
    {
        public V_VentasFacVentaLineasODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.V_VentasFacVentaLineas)
        {
        }

        /// <summary>
        /// GetAll de V_VentasFacVentaLineas.
        /// </summary>
        /// <returns>Lista de V_VentasFacVentaLineas.</returns>
        [HttpGet("V_VentasFacVentaLineas")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<V_VentasFacVentaLineasDto> Get()
        {
            // EnableQuery applies the client's OData options, such as $filter and $orderby, to
            // this IQueryable, and it rejects any $top above 15000.
            return ODataGet();
        }
    }
}
