/*
 * Provides read-only, authenticated endpoints under api/Asientos_cuentas_contables for the
 * Asientos_cuentas_contables records held in SolrelorDbContext. Results are mapped with AutoMapper
 * into either Asientos_cuentas_contablesDto or the separately named Asientos_cuentas_contablesDTO
 * type. A lookup by code returns a single record, and an Exist action checks for a code without
 * returning any data.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Asientos_cuentas_contablesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        public Asientos_cuentas_contablesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        #region Gets

        /// <summary>
        /// Loads the full set synchronously and maps it to the full DTO type.
        /// </summary>
        [HttpGet]
        public ActionResult<IEnumerable<Asientos_cuentas_contablesDto>> GetAsientos_cuentas_contables()
        {
            if (_context.Asientos_cuentas_contables == null)
            {
                return NotFound();
            }
            var Asientos_cuentas_contables = _context.Asientos_cuentas_contables.ToList();
            var a = mapper.Map<IEnumerable<Asientos_cuentas_contablesDto>>(Asientos_cuentas_contables);
            return Ok(a);
        }
        /// <summary>
        /// A missing context or set gives 400 here rather than 404, while an unknown code gives
        /// 404.
        /// </summary>
        [HttpGet("{codigo}")]
        public async Task<ActionResult<Asientos_cuentas_contablesDto>> GetAsientosCuentasContables(string codigo)
        {
            if (_context == null || _context.Asientos_cuentas_contables == null)
            {
                return BadRequest();
            }
            // The lookup filters on Codigo rather than the primary key, so if several rows share a
            // code, the one returned depends on the order the database gives.
            var Asientos_cuentas_contables = await _context.Asientos_cuentas_contables.FirstOrDefaultAsync(e => e.Codigo == codigo);

            if (Asientos_cuentas_contables == null || Asientos_cuentas_contables == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<Asientos_cuentas_contablesDto>(Asientos_cuentas_contables));
        }
       
    
        /// <summary>
        /// Returns the same rows as the plain GET, but mapped to Asientos_cuentas_contablesDTO,
        /// whose mapping profile decides which fields are kept.
        /// </summary>
        [HttpGet("Asientos_cuentas_contablesShort")]
        [ProducesResponseType(typeof(Asientos_cuentas_contablesDTO), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public ActionResult<IEnumerable<Asientos_cuentas_contablesDTO>> GetShortAsientos_cuentas_contables()
        {
            if (_context.Asientos_cuentas_contables == null)
            {
                return NotFound();
            }
            var Asientos_cuentas_contables = _context.Asientos_cuentas_contables.ToList();
            var a = mapper.Map<IEnumerable<Asientos_cuentas_contablesDTO>>(Asientos_cuentas_contables);
            return Ok(a);
        }

        // GET: api/Asientos_cuentas_contables/Exist/5
        [HttpGet("Exist/{id}")]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<bool>> Exist(string id)
        {
            if (_context.Asientos_cuentas_contables == null)
            {
                return NotFound();
            }
            // The existence test runs in the database, and the response is 200 with true or false,
            // never 404 for an unknown code.
            bool response = await _context.Asientos_cuentas_contables.AnyAsync(x => x.Codigo == id);
            return Ok(response);
        }
        #endregion

    }
}
