/*
 * Serves invoice sale lines as OData for authenticated callers. Both reads project
 * FacturasVentaLineas entities to FacturasVentaLineasDto inside the database query, so only DTO
 * columns are fetched. The collection read returns an unexecuted queryable, and OData then applies
 * filters, sorting and paging before it runs. The keyed read finds one line by its three-part key
 * (Serie, Numero, Linea).
 */
using BelteFen;
using SolrelorNetCoreFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.EntityFrameworkCore;
using System.Data;

namespace ZaldeVel.Controllers
{
    [Authorize]
    public class FacturasVentaLineasDynamicController : ODataController
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        public FacturasVentaLineasDynamicController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;


        }

        /// <summary>
        /// EnableQuery applies the request's OData options to the returned queryable and limits
        /// each page to 10 items, with a next link for the rest.
        /// </summary>
        [EnableQuery(PageSize = 10)]
        public IActionResult Get(ODataQueryOptions<FacturasVentaLineasDto> options)
        {
            // ProjectTo turns the mapping into SQL, so the DTO is built in the query rather than
            // by loading whole entities.
            var query = _context.FacturasVentaLineas.ProjectTo<FacturasVentaLineasDto>(_mapper.ConfigurationProvider);

            var queryResults = query;

            return Ok(queryResults);
        }


        /// <summary>
        /// The route spells out the composite key, e.g.
        /// /odata/FacturasVentaLineasDynamic(Serie='A',Numero=15,Linea=2).
        /// </summary>
        [HttpGet("/odata/FacturasVentaLineasDynamic(Serie={Serie},Numero={Numero},Linea={Linea})")]
        [EnableQuery]
        public SingleResult<FacturasVentaLineasDto> Get([FromODataUri] string Serie, [FromODataUri] long Numero, [FromODataUri] short Linea)
        {

            // AsNoTracking skips change tracking because the result is only read and projected.
            var facturasVentaLineasDynamic = _context.FacturasVentaLineas.AsNoTracking().Where(x => x.Serie == Serie && x.Numero == Numero && x.Linea == Linea).ProjectTo<FacturasVentaLineasDto>(_mapper.ConfigurationProvider);

            // SingleResult lets OData send 404 when no line matches and still apply $select or
            // $expand to the single item.
            return SingleResult.Create(facturasVentaLineasDynamic);
        }
    }
}
