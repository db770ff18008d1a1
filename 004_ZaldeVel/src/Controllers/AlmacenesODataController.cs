/*
 * Exposes the Almacenes set as an OData endpoint at odata/Almacenes. The context, the mapper and
 * the set are handed to BasesODataController, which supplies the AlmacenesDto query.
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
using System.Linq;

namespace ZaldeVel.Controllers;

[Authorize]
[ODataAttributeRouting]
[Route("odata")]
public class AlmacenesODataController : BasesODataController<AlmacenesDto, Almacenes>
{
    public AlmacenesODataController(AgrocoopDbContext context, IMapper mapper)
        : base(context, mapper, context.Almacenes)
    {
    }

    /// <summary>
    /// EnableQuery applies client OData options to the returned query and rejects a $top above
    /// 15000.
    /// </summary>
    [HttpGet("Almacenes")]
    [EnableQuery(MaxTop = 15000)]

    public IQueryable<AlmacenesDto> Get()
    {
        return ODataGet();
    }
}
