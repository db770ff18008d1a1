/*
 * Exposes Series_pedidos_venta through the generic base controller; the attribute order here
 * differs from the sibling controllers, but the order has no effect on behaviour.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]

    [ApiController]
    [Authorize]
    public class Series_pedidos_ventaController : bases.BasesControladors<Series_pedidos_ventaDto, Series_pedidos_venta>
    {
        /// <summary>
        /// Forwards the injected dependencies and the entity name.
        /// </summary>
        public Series_pedidos_ventaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_pedidos_venta")
        {

        }
    }
}
