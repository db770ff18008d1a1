/*
 * Makes Series_facturas_compra available by inheriting the generic base controller's actions for
 * its DTO and data model pair.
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
    /// [ApiController] turns invalid model state into automatic 400 responses.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class Series_facturas_compraController : bases.BasesControladors<Series_facturas_compraDto, Series_facturas_compra>
    {
        public Series_facturas_compraController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_facturas_compra")
        {

        }
    }
}
