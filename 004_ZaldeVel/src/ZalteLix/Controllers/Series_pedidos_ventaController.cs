using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Obtiene los datos de las series asociadas a un pedido de venta
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Series_pedidos_ventaController : BasesControladors<Series_pedidos_ventaDto, Series_pedidos_venta>
    {
        /// <summary>
        /// Constructor del controlador Series_pedidos_ventaController
        /// </summary>
        /// <param name="context">Contexto de la base de datos</param>
        /// <param name="mapper">Mapper de la base de datos</param>
        public Series_pedidos_ventaController(AgrocoopDbContext context, IMapper mapper) : base(context, mapper, nameof(Series_pedidos_venta))
        {

        }
    }
}
