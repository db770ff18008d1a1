/*
 * Handles Series_pedidos_compra through inherited generic base controller actions, typed by its
 * DTO and data model pair.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    /// <summary>
    /// [ApiController] requires attribute routing, which the Route attribute below supplies.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_pedidos_compraController : bases.BasesControladors<Series_pedidos_compraDto, Series_pedidos_compra>
    {
        public Series_pedidos_compraController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_pedidos_compra")
        {

        }
    }
}
