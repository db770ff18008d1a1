/*
 * Records portal web log entries: one endpoint inserts a new entry and one overwrites an existing
 * entry by Id, each saving immediately and returning the stored entry mapped back to
 * Portal_WebLogDto. Unlike the other controllers it derives from ControllerBase directly.
 */
using System;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.RateLimiting;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.Utils;

namespace ZaldeVel.Controllers;

[Route("api/[controller]")]
[ApiController]
[Authorize]
public class Portal_WebLogController(SolrelorDbContext context, IMapper mapper) : ControllerBase
{
    private readonly SolrelorDbContext _context = context;
    private readonly IMapper mapper = mapper;

    [HttpPost]
    [ProducesResponseType(201)]
    [ProducesResponseType(400)]
    public async Task<ActionResult<Portal_WebLogDto>> PostEntrada(Portal_WebLogDto portal_weblog)
    {
        if(portal_weblog.Fecha_inicio == null)//no se ponen siempre porque lo hace el portalWeb xa
        {
            // Uses the server's local time.
            portal_weblog.Fecha_inicio = DateTime.Now;
        }

        var result = await _context.Portal_WebLog.AddAsync(mapper.Map<Portal_WebLog>(portal_weblog));
        await _context.SaveChangesAsync();

        if (result.Entity==null)
        {
            return BadRequest();
        }

        return  Created("",mapper.Map<Portal_WebLogDto>(result.Entity));
    }
    
    [HttpPut("ByCodigo")]
    [ProducesResponseType(200)]
    [ProducesResponseType(400)] 
    public async Task<ActionResult<Portal_WebLogDto>> PutEntrada([FromQuery]long id, Portal_WebLogDto portal_Weblog)
    {
        if (id != portal_Weblog.Id)
        {
            return BadRequest();
        }
        // Update attaches the mapped entry as modified, so every column is written from the body;
        // if no row has that Id, the save throws a concurrency exception.
        var result =_context.Portal_WebLog.Update(mapper.Map<Portal_WebLog>(portal_Weblog));
        await _context.SaveChangesAsync();

        if (result.Entity==null)
        {
            return BadRequest();
        }

        return Ok(mapper.Map<Portal_WebLogDto>(result.Entity));
    }

}
