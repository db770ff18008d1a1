/*
 * Publishes users as an OData set at odata/Users for authorized callers. The base class receives
 * context.Users, and Get returns its DTO query. EnableQuery then applies the client's query
 * options to that query and allows a $top of up to 1000.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing.Attributes;

namespace ZaldeVel.Controllers;
[Authorize]
[ODataAttributeRouting]
[Route("odata")]
public class UsersODataController : BasesODataController<UsersDto, Users>
{
    public UsersODataController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, context.Users)
    {
    }

    [EnableQuery(MaxTop = 1000)]
    [HttpGet("Users")]
    public IQueryable<UsersDto> Get()
    {
        return ODataGet();
    }
}
