/*
 * Manages the many-to-many links between countries and country groups stored in
 * Paises_agrupaciones, alongside the BasesControladors base, which receives the name
 * Paises_grupos. Looking up, inserting and deleting links run as parameterised SQL through feq.
 * Listing a group's countries instead goes through the EF context's Codigo_grupo navigation, and
 * fer maps the resulting entities.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class PaisesGruposController : BasesControladors<Paises_gruposDto, Paises_grupos>
    {
        public PaisesGruposController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Paises_grupos")
        {

        }

        [HttpGet("grupos/{codigo_pais}")]
        public async Task<ActionResult<IEnumerable<Paises_gruposDto>>> GetPaisesGruposFromPais(int codigo_pais)
        {
            // The subquery collects every group code linked to the country, so the result is the
            // group rows themselves, and it is empty when the country has no links.
            var result = await feq.QueryAsync<Paises_gruposDto>(@"select * from Paises_grupos pg where pg.Codigo in (select Codigo_grupo from Paises_agrupaciones where Id_isonum = @codigo_pais);", new { codigo_pais });
            return Ok(result);
        }

        [HttpGet("add_pais_grupo/{codigo_pais}/{codigo_grupo}")]
        public async Task<ActionResult<bool>> AddPaisGrupo(int codigo_pais, int codigo_grupo)
        {
            try
            {
                var result = await feq.ExecuteAsync(@"insert into Paises_agrupaciones(Id_isonum, Codigo_grupo) values(@codigo_pais, @codigo_grupo);", new { codigo_pais, codigo_grupo });
                // True only when exactly one row was inserted; any database error becomes a 400
                // response carrying the exception message.
                return result == 1;
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet("tiene_pais_grupo/{codigo_pais}/{codigo_grupo}")]
        public async Task<ActionResult<bool>> TienePaisGrupo(int codigo_pais, int codigo_grupo)
        {
            var result = await feq.QueryAsync(@"select * from Paises_agrupaciones where Id_isonum = @codigo_pais and Codigo_grupo = @codigo_grupo;", new { codigo_pais, codigo_grupo });
            // True only when exactly one matching row exists, so a pair stored twice also reports
            // false.
            return result.Count() == 1;
        }

        [HttpGet("borrar_pais_grupo/{codigo_pais}/{codigo_grupo}")]
        public async Task<ActionResult<bool>> BorrarPaisGrupo(int codigo_pais, int codigo_grupo)
        {
            // Errors are not caught here, unlike in AddPaisGrupo; the result is true only when
            // exactly one row was deleted, so a missing or duplicated pair returns false.
            var result = await feq.ExecuteAsync(@"delete from Paises_agrupaciones where Id_isonum = @codigo_pais and Codigo_grupo = @codigo_grupo;", new { codigo_pais, codigo_grupo });
            return result == 1;
        }

        [HttpGet("GetPaisesPertenecientesAGrupo/{codigo}")]
        public async Task<ActionResult<IEnumerable<PaisesDto>>> GetPaisesPertenecientesAGrupo(int codigo)
        {
            // Keeps countries whose Codigo_grupo collection holds a group with this code; a code
            // with no members gives an empty list.
            var items = await context.Paises.Where(x => x.Codigo_grupo.Any(y => y.Codigo == codigo))
            .ToListAsync();
            return Ok(fer.Map<IEnumerable<PaisesDto>>(items));
        }
    }
}
