/*
 * Serves read-only person-name rows from the V_PersonasNombre view through Dapper on the
 * connection owned by the EF Core context. Both GET actions go through PersonasNombre_GET_ALL,
 * which builds an optional code range. The single-item action passes its id as both bounds.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using AppFunciones;
using System.Collections.Generic;

namespace ZaldeVel.Controllers;

[Route("api/[controller]")]
[ApiController]
[Authorize]
public class PersonasNombreController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public PersonasNombreController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper; 
        // Dapper runs on the context's own connection rather than a new one.
        dapperConn = _context.Database.GetDbConnection();
    }

    [HttpGet]
    public ActionResult<IEnumerable<PersonasNombre>> GetPersonasNombre()
    {
        if (_context == null)
        {
            return NotFound();
        }

        IEnumerable < PersonasNombre > pns = PersonasNombre_GET_ALL();

        return Ok(pns);
    }

    [HttpGet("{id}")]
    [ProducesResponseType(typeof(PersonasNombre), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<PersonasNombre>> GetPersonasNombre(string id)
    {
        if (_context == null)
        {
            return NotFound();
        }

        // The id is used as both bounds, so the range collapses to Codigo >= id AND codigo <= id.
        // For example, id "A7" matches only "A7".
        IEnumerable<PersonasNombre> pns = PersonasNombre_GET_ALL(id, id);

        // FirstOrDefault gives null when no row matches.
        return Ok(pns.FirstOrDefault());
    }

    private IEnumerable<PersonasNombre> PersonasNombre_GET_ALL(string? codigoDesde = null, string? codigoHasta = null)
    {
        // WHERE 1=1 lets each optional filter be appended as " AND ..." without tracking whether a
        // condition already exists.
        string query = @"SELECT * FROM V_PersonasNombre AS p WHERE 1=1";

        // A bound is added only when HasValue accepts it. With no arguments, the whole view is
        // returned.
        if (codigoDesde.HasValue())
        {
            query += @" AND p.Codigo >=@codigoDesde";
        }
        if (codigoHasta.HasValue())
        {
            query += @" AND p.codigo<=@codigoHasta";
        }
        // Both parameters are always passed, even when the query text does not use them. buffered
        // loads every row into memory, and commandTimeout allows the query up to 600 seconds.
        var personasNombre = dapperConn.Query< PersonasNombre > (query, new { codigoDesde, codigoHasta }, buffered:true,commandTimeout: 600).ToList();

        return personasNombre;
    }
}
