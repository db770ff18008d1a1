/*
 * Exposes the V_VentasMesCliente view as an authorized OData GET at odata/V_VentasMesCliente. The
 * constructor passes the context, the mapper and that view's set to BasesODataController.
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
    public class V_VentasMesClienteODataController : BasesODataController<V_VentasMesClienteDto, V_VentasMesCliente>
    {
        public V_VentasMesClienteODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.V_VentasMesCliente)
        {
        }

        /// <summary>
        /// GetAll de V_VentasMesCliente.
        /// </summary>
        /// <returns>Lista de V_VentasMesCliente.</returns>
        [HttpGet("V_VentasMesCliente")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<V_VentasMesClienteDto> Get()
        {
            // EnableQuery applies the client's OData options to the returned queryable and refuses
            // any $top above 15000.
            return ODataGet();
        }
    }
}
