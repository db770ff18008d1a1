/*
 * Returns every row of the V_ExpedientesSinPreFact view to authorized GET callers. Entity
 * Framework loads them untracked, since they are only read, and AutoMapper converts the list to
 * V_ExpedientesSinPreFactDto.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;

namespace ZaldeVel.Controllers;


[Route("api/[controller]")]
[ApiController]
[Authorize]
public class V_ExpedientesSinPreFactController : ControllerBase
{
    private SolrelorDbContext _context;
    private readonly IMapper mapper;

    public V_ExpedientesSinPreFactController(SolrelorDbContext context, IMapper mapper)
    {
      _context = context;
      this.mapper = mapper;
    }
    
 
    // GET: api/V_ExpedientesSinPreFact
    [HttpGet]
    public async Task<ActionResult<IEnumerable<V_ExpedientesSinPreFactDto>>> GetV_ExpedientesSinPreFact()
    {
      // The whole view is read into memory with no filter or paging before it is mapped.
      var cl = await _context.V_ExpedientesSinPreFact.AsNoTracking().ToListAsync(); 
      return Ok(mapper.Map<IEnumerable<V_ExpedientesSinPreFactDto>>(cl));
    }
  }
