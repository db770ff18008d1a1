/*
 * Exposes FT_articulos under api/FTArticulos through BasesControladors for authenticated callers,
 * and adds one lookup that tells whether any article refers to a given description code.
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

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class FTArticulosController : BasesControladors<FT_articulosDto, FT_articulos>
    {
        private readonly SolrelorDbContext _context;
        public FTArticulosController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "FT_articulos")
        {
            _context = context;
        }

        [HttpGet("ExistByFkDescripcion")]
        public async Task<ActionResult<bool>> ExistByFkDescripcion([FromQuery] string codigo)
        {
            // AnyAsync runs an existence query, so no article rows are loaded; the answer is true
            // once any row has Fk_FT_descripcion equal to codigo.
            var exist = await _context.FT_articulos.AnyAsync(x => x.Fk_FT_descripcion == codigo);
            return Ok(exist);
        }
    }
}
