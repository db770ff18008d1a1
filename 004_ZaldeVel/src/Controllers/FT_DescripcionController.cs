/*
 * Exposes FT_Descripcion under api/FT_Descripcion through BasesControladors, and adds a Full
 * endpoint that returns one description together with its linked documentation, each mapped to its
 * own DTO.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class FT_DescripcionController : BasesControladors<FT_DescripcionDto, FT_Descripcion>
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        public FT_DescripcionController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "FT_Descripcion")
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet("Full")]
        public async Task<ActionResult<FT_DescripcionFullDto>> GetFull([FromQuery] string codigo)
        {
            // Include loads the documentation navigation in the same query, so the mapping below
            // sees it populated; FirstOrDefaultAsync yields null when no row has this Codigo,
            // which becomes 404.
            var entity = await _context.FT_Descripcion
                .Include(x => x.Fk_documentacionNavigation)
                .FirstOrDefaultAsync(x => x.Codigo == codigo);
            if (entity == null) return NotFound();

            var dto = new FT_DescripcionFullDto
            {
                FT_Descripcion = _mapper.Map<FT_DescripcionDto>(entity),
                Documentacion = entity.Fk_documentacionNavigation != null
                    ? _mapper.Map<DocumentacionDto>(entity.Fk_documentacionNavigation)
                    : null
            };
            return Ok(dto);
        }
    }
}
