/*
 * Publishes Centros at odata/Centros as a queryable CentrosDto set, which BasesODataController
 * builds from context.Centros.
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
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public class CentrosODataController : BasesODataController<CentrosDto, Centros>
    {
        public CentrosODataController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, context.Centros)
        {
        }

        [HttpGet("Centros")]
        [EnableQuery(MaxTop = 15000)]
        public IQueryable<CentrosDto> Get()
        {
            return ODataGet();
        }
    }
}
