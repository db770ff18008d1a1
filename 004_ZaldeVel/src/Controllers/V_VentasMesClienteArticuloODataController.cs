/*
 * Exposes the V_VentasMesClienteArticulo view as an authorized OData GET at
 * odata/V_VentasMesClienteArticulo. The constructor passes the context, the mapper and that view's
 * set to BasesODataController, and Get returns the queryable that ODataGet builds.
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
    public class V_VentasMesClienteArticuloODataController : BasesODataController<V_VentasMesClienteArticuloDto, V_VentasMesClienteArticulo>
    {
        public V_VentasMesClienteArticuloODataController
                                                    (SolrelorDbContext context,
                                                                        IMapper mapper) : base(context, mapper, context.V_VentasMesClienteArticulo)
        {
        }

        /// <summary>
        /// GetAll de V_VentasMesClienteArticulo.
        /// </summary>
        /// <returns>Lista de V_VentasMesClienteArticulo.</returns>
        [HttpGet("V_VentasMesClienteArticulo")]
        [EnableQuery(MaxTop = 25000)]
        public IQueryable<V_VentasMesClienteArticuloDto> Get()
        {
            // EnableQuery applies the OData query options to this queryable. Its MaxTop of 25000
            // is higher than the 15000 used by the other views here.
            return ODataGet();
        }
    }
}
