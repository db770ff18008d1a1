/*
 * Exposes Series_facturas_venta through the generic base controller, and contributes only
 * attributes and a constructor that forwards its dependencies.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_facturas_ventaController : bases.BasesControladors<Series_facturas_ventaDto, Series_facturas_venta>
    {
        /// <summary>
        /// The name argument repeats the route's controller token.
        /// </summary>
        public Series_facturas_ventaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_facturas_venta")
        {

        }
    }
}
