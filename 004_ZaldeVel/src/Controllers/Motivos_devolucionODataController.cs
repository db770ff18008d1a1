/*
 * Publishes Motivos_devolucion as an authenticated OData collection at odata/Motivos_devolucion,
 * returned as Motivos_devolucionDto objects.
 */
using System.Linq;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class Motivos_devolucionODataController : BasesODataController<Motivos_devolucionDto, Motivos_devolucion>
    {
        /// <summary>
        /// Hands the Motivos_devolucion DbSet from the injected context to the base class.
        /// </summary>
        public Motivos_devolucionODataController(AgrocoopDbContext context, IMapper mapper)
            : base(context, mapper, context.Motivos_devolucion)
        {
        }

        /// <summary>
        /// EnableQuery applies the client's OData query options, such as $filter and $orderby, to
        /// the returned IQueryable. MaxTop makes a request with $top above 15000 fail validation.
        /// </summary>
        [HttpGet("Motivos_devolucion")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<Motivos_devolucionDto> Get()
        {
            return ODataGet();
        }
    }
}
