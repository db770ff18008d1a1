/*
 * Reads the V_PersonasDireccionFiscal view through Entity Framework, either as a full list or as
 * one entry by person code, and maps each result to its DTO with AutoMapper. No raw SQL or paging
 * is involved.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_PersonasDireccionFiscalController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        public V_PersonasDireccionFiscalController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        // GET: api/V_PersonasDireccionFiscal
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_PersonasDireccionFiscalDto>>> GetV_PersonasDireccionFiscal()
        {
            if (_context.V_PersonasDireccionFiscal == null)
            {
                return NotFound();
            }

            // Loads the entire view with tracking left on, so the context keeps the loaded
            // entities in its change tracker.
            var ret = mapper.Map<IEnumerable<V_PersonasDireccionFiscalDto>>(await _context.V_PersonasDireccionFiscal.ToListAsync());

            return Ok(ret);
        }

        // GET: api/V_PersonasDireccionFiscal/5
        [HttpGet("{codigo_persona}")]
        [ProducesResponseType(typeof(V_PersonasDireccionFiscalDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<V_PersonasDireccionFiscalDto>> GetV_PersonasDireccionFiscal(string codigo_persona)
        {
            if (_context.V_PersonasDireccionFiscal == null)
            {
                return NotFound();
            }

            // If several rows share the code, FirstOrDefaultAsync returns one of them with no
            // ordering applied. If none matches, it returns null, which gives 404.
            var doc = await _context.V_PersonasDireccionFiscal.FirstOrDefaultAsync(x => x.Codigo_persona == codigo_persona);
            if (doc == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<V_PersonasDireccionFiscalDto>(doc));
        }

    }
}
