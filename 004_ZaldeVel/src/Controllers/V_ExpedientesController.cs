/*
 * Returns every row of the V_Expedientes view to authorized GET callers. Entity Framework loads
 * the rows without change tracking, and AutoMapper then converts the whole list to
 * V_ExpedientesDto.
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
public class V_ExpedientesController : ControllerBase
{
    private SolrelorDbContext _context;
    private readonly IMapper mapper;

    public V_ExpedientesController(SolrelorDbContext context, IMapper mapper)
    {
      _context = context;
      this.mapper = mapper;
    }
    
 
    // GET: api/V_Expedientes
    [HttpGet]
    public async Task<ActionResult<IEnumerable<V_ExpedientesDto>>> GetV_Expedientes()
    {
      var cl = await _context.V_Expedientes.AsNoTracking().ToListAsync(); 
      // The mapping happens in memory after the query, so an empty view still returns 200 with an
      // empty list.
      return Ok(mapper.Map<IEnumerable<V_ExpedientesDto>>(cl));
    }
  }
