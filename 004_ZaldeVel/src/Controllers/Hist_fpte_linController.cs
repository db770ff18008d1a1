/*
 * Gives read-only access to Hist_fpte_lin lines: all lines, the lines of one campaign, or one page
 * of lines. GetAllNPages counts the pages for a page size, and GetAllPaged returns one 1-based
 * page of that size. Callers should pass the same pageSize to both so the numbers line up.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Hist_fpte_linController : ControllerBase
    {
        private SolrelorDbContext _context;
        private readonly IMapper mapper;

        public Hist_fpte_linController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<Hist_fpte_linDto>>> GetHist_fpte_lin()
        {
            if (_context == null)
                return NotFound();

            var dto = await _context.Hist_fpte_lin.ProjectTo<Hist_fpte_linDto>(mapper.ConfigurationProvider).ToListAsync();
            return Ok(dto);
        }

        [ProducesResponseType(200, Type = typeof(DisposicionesCosechasDTO))]
        [ProducesResponseType(404)]
        // Get líneas por campaña(campanya)
        [HttpGet("GetByCampanya/{campanya}")]
        public ActionResult<IEnumerable<Hist_fpte_linDto>> GetByCampanya(int campanya)
        {
            if (_context == null)
                return NotFound();

            // The Fk_campana filter runs in the database. This action is synchronous and blocks on
            // ToList.
            var dto = _context.Hist_fpte_lin
            .Where(x => x.Fk_campana == campanya)
            .ProjectTo<Hist_fpte_linDto>(mapper.ConfigurationProvider).ToList();

            return Ok(dto);
        }


        // Cantidad de paginas definidos
        [HttpGet("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize)
        {
            if (_context == null)
                return NotFound();

            int totalRegistros = await _context.Hist_fpte_lin.CountAsync();
            // Pages round up: 45 rows with pageSize 20 give 2.25, so 3 pages, and the last page
            // holds 5 rows.
            return Ok((long)Math.Ceiling((double)totalRegistros / pageSize));
        }


        // Traer registros paginados
        [HttpGet("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<Hist_fpte_linDto>>> GetAllPaged(ushort pageSize, ushort nPage)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                    return NotFound();

                // Ordering by IdAuto keeps pages stable: nPage 3 with pageSize 20 gives OFFSET 40
                // ROWS FETCH NEXT 20, which is rows 41 to 60. Both values are ushort numbers
                // written straight into the text.
                StringBuilder textoSql = new StringBuilder();
                textoSql.AppendLine("SELECT *");
                textoSql.AppendLine("FROM Hist_fpte_lin");
                textoSql.AppendLine("ORDER BY IdAuto");
                textoSql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                textoSql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                // The current timeout is kept, raised to 600 seconds for this query, then restored
                // so later commands on the context use it again.
                int? commandTimeOutAux = _context.Database.GetCommandTimeout();
                _context.Database.SetCommandTimeout(600);

                // The raw query loads untracked entities, which are then mapped to DTOs in memory.
                IEnumerable<Hist_fpte_linDto> auxDto = mapper.Map<IEnumerable<Hist_fpte_linDto>>(
                    await _context.Hist_fpte_lin.FromSqlRaw(textoSql.ToString()).AsNoTracking().ToListAsync());

                _context.Database.SetCommandTimeout(commandTimeOutAux);
                return Ok(auxDto);
            }
            catch (Exception ex)
            {
                // Any failure becomes a problem response that carries the exception message.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

    }
}
