/*
 * Handles Series_facturas_venta_simpl requests at api/Series_facturas_venta_simpl, taking the path
 * from the class name and every action from the generic base controller.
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
    public class Series_facturas_venta_simplController : bases.BasesControladors<Series_facturas_venta_simplDto, Series_facturas_venta_simpl>
    {
        /// <summary>
        /// Dependencies from injection are forwarded to the base.
        /// </summary>
        public Series_facturas_venta_simplController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_facturas_venta_simpl")
        {

        }
    }
}
