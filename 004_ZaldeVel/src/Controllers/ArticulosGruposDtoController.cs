/*
 * Authorized API controller for Articulos_grupos_dto with the inherited standard endpoints plus
 * one that proposes the next unused code.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ArticulosGruposDtoController : BasesControladors<Articulos_grupos_dtoDto, Articulos_grupos_dto>
    {
        public ArticulosGruposDtoController(AgrocoopDbContext context, IMapper mapper) :
            base(context, mapper, "Articulos_grupos_dto")
        {
        }

        [HttpGet("GetNumeroLibre")]
        public async Task<ActionResult<short>> GetNumeroLibre()
        {
            // Next code is the highest existing Codigo plus one, for example 12 becomes 13. ISNULL
            // turns an empty table into 0, so the first code is 1.
            short? valor = await feq.QueryFirstOrDefaultAsync<short?>("SELECT ISNULL(MAX(Codigo), 0) + 1 FROM Articulos_grupos_dto;");

            // A null result also falls back to 1.
            return Ok(valor != null ? (short)valor : 1);
        }

    }
}
