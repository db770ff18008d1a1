/*
 * Gives read-only access to Hist_fpte_cab rows: the whole set projected to DTOs, or one row looked
 * up by its campaign.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class Hist_fpte_cabController : ControllerBase
    {
        private SolrelorDbContext _context;
        private readonly IMapper mapper;

        public Hist_fpte_cabController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<Hist_fpte_cabDto>>> GetHist_fpte_cab()
        {
            // The whole table is returned, with no paging or filter.
            var dto = await _context.Hist_fpte_cab.ProjectTo<Hist_fpte_cabDto>(mapper.ConfigurationProvider).ToListAsync();
            return Ok(dto);
        }

        [HttpGet("ByCodigo")]
        [ProducesResponseType(200, Type = typeof(Hist_fpte_cabDto))]
        [ProducesResponseType(404)]
        public async Task<ActionResult<Hist_fpte_cabDto>> GetHist_fpte_cabById([FromQuery] int id)
        {
            if (_context.Hist_fpte_cab == null)
            {
                return NotFound();
            }

            // The query value id is compared with Campaña. If several rows share that campaign,
            // only the first one the database returns is used; AsNoTracking keeps it read-only.
            var model = await _context.Hist_fpte_cab.AsNoTracking().FirstOrDefaultAsync(x => x.Campaña == id);

            if (model == null)
            {
                return NotFound();
            }

            var dto = mapper.Map<Hist_fpte_cabDto>(model);
            return Ok(dto);
        }
    }
}
