/*
 * Serves authorized REST endpoints for the buzon_tipo_documento table. The list endpoint reads
 * every row through Entity Framework and maps the rows to DTOs with AutoMapper. The single lookup
 * by codigo bypasses the model and runs raw SQL through Dapper on the context's own connection.
 * Creation maps the DTO to an entity and saves it, answering 409 Conflict when the save fails and
 * a row with that codigo already exists.
 */
using ZalteLix.Controllers;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;


namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class buzon_tipo_documentoController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapper;

        public buzon_tipo_documentoController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Reuses the connection Entity Framework already holds, so Dapper queries share the
            // context's database and lifetime rather than opening a separate connection.
            dapper = _context.Database.GetDbConnection();
        }

        // GET: api/buzon_tipo_documento
        [HttpGet]
        public async Task<ActionResult<IEnumerable<buzon_tipo_documentoDto>>> Getbuzon_tipo_documento()
        {
            if (_context == null)
            {
                return NotFound();
            }
            return Ok(mapper.Map<IEnumerable<buzon_tipo_documentoDto>>(await _context.buzon_tipo_documento.ToListAsync()));
        }

        // GET: api/buzon_tipo_documento/5
        [HttpGet("{codigo}")]

        public async Task<ActionResult<buzon_tipo_documentoDto>> GetBuzonTipoDocumento(string codigo)
        {
            if (dapper == null)
            {
                return BadRequest();
            }

            // Binding codigo as a parameter keeps it out of the SQL text; only the first matching
            // row is mapped, and the 300-second timeout applies to this query alone.
            var result = await dapper.QueryFirstOrDefaultAsync<buzon_tipo_documentoDto>("select * from buzon_tipo_documento where codigo = @codigo;", new { codigo }, commandTimeout: 300);

            if (result == null)
            {
                return NotFound();
            }
            return Ok(result);
        }

        [HttpPost]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]

        public async Task<ActionResult<buzon_tipo_documento>> Postbuzon_tipo_documento(buzon_tipo_documentoDto buzon_tipo_documento)
        {
            if (_context.buzon_tipo_documento == null)
            {
                return Problem("Entity set 'SolrelorDbContext.buzon_tipo_documento'  is null.");
            }

            _context.buzon_tipo_documento.Add(mapper.Map<buzon_tipo_documento>(buzon_tipo_documento));
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // A failed save is checked against the table: an existing codigo means a duplicate
                // key and returns 409, while any other failure is rethrown unchanged.
                if (buzon_tipo_documentoExists(buzon_tipo_documento.codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            return CreatedAtAction("Postbuzon_tipo_documento", new { codigo = buzon_tipo_documento.codigo }, buzon_tipo_documento);
        }

        private bool buzon_tipo_documentoExists(string codigo)
        {
            // When the set is null, the null-conditional yields null, and GetValueOrDefault turns
            // that into false.
            return (_context.buzon_tipo_documento?.Any(e => e.codigo == codigo)).GetValueOrDefault();
        }
    }
}
