/*
 * Serves authenticated HTTP endpoints under api/Idiomas that read and write language rows and the
 * per-language translations of articles and article groups. Besides what BasesControladors
 * provides, each action here runs raw parameterized SQL through Dapper on the Entity Framework
 * context's own connection, mapping result columns to DTO properties by name. The two save actions
 * count rows with the entity's Id first, then choose UPDATE or INSERT.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Dapper;
using System.Data.Common;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The class-level Authorize applies to every action declared here, so unauthenticated callers
    /// never reach the SQL.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class IdiomasController : BasesControladors<IdiomasDto, Idiomas>
    {
        /// <summary>
        /// Shared by all Dapper calls in this instance; Dapper opens it for a call when it is
        /// closed and closes it again afterwards.
        /// </summary>
        private readonly DbConnection dapper;

        public IdiomasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Idiomas")
        {
            // GetDbConnection returns the context's existing connection rather than a new one, so
            // it is not disposed here.
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetByAuxCodigo")]
        public async Task<ActionResult<IdiomasDto>> GetByAuxCodigo([FromQuery] string auxCodigo)
        {
            // A null or empty code gets 400 without a query; whitespace such as " " still passes
            // and is searched.
            if (string.IsNullOrEmpty(auxCodigo))
            {
                return BadRequest();
            }

            // Yields the first matching row or null; the anonymous property auxCodigo binds to
            // @auxCodigo.
            var idioma = await dapper.QueryFirstOrDefaultAsync<IdiomasDto>(
                "SELECT * FROM Idiomas WHERE Aux_codigo = @auxCodigo",
                new { auxCodigo }
            );

            // No match gives 404 with a null body.
            if (idioma == null)
            {
                return NotFound(idioma);
            }

            return Ok(idioma);
        }

        [HttpGet("ArticulosDescByIdioma")]
        public async Task<ActionResult<IEnumerable<Articulos_desc_idiomaDto>>> GetArticulosDescByIdioma([FromQuery] string idioma)
        {
            // Returns 200 with an empty list when nothing matches; a null idioma binds as NULL,
            // and Fk_idioma = NULL matches no row.
            var articulosDesc = await dapper.QueryAsync<Articulos_desc_idiomaDto>(
                "SELECT * FROM Articulos_desc_idioma WHERE Fk_idioma = @idioma",
                new { idioma }
            );

            return Ok(articulosDesc);
        }

        [HttpGet("ExistsArticuloDescIdioma")]
        public async Task<ActionResult<bool>> ExistsArticuloDescIdioma([FromQuery] string idioma, [FromQuery] string articulo)
        {
            // COUNT(*) always returns exactly one row, so QueryFirstAsync never sees an empty
            // result.
            var count = await dapper.QueryFirstAsync<int>(
                "SELECT COUNT(*) FROM Articulos_desc_idioma WHERE Fk_idioma = @idioma AND Fk_articulo = @articulo",
                new { idioma, articulo }
            );

            // Any positive count is true, e.g. 2 duplicates give true, 0 gives false.
            return Ok(count > 0);
        }

        [HttpPost("SaveArticuloDescIdioma")]
        public async Task<ActionResult> SaveArticuloDescIdioma([FromBody] Articulos_desc_idiomaDto entity)
        {
            // A count of 1 sends the UPDATE, 0 the INSERT; the DTO's Id, Fk_idioma, Fk_articulo
            // and Traduccion fill the matching @ parameters by name.
            var count = await dapper.QueryFirstAsync<int>(
                "SELECT COUNT(*) FROM Articulos_desc_idioma WHERE Id = @Id",
                new { entity.Id }
            );

            if (count > 0)
            {
                await dapper.ExecuteAsync(
                    "UPDATE Articulos_desc_idioma SET Fk_idioma = @Fk_idioma, Fk_articulo = @Fk_articulo, Traduccion = @Traduccion WHERE Id = @Id",
                    entity
                );
            }
            else
            {
                await dapper.ExecuteAsync(
                    "INSERT INTO Articulos_desc_idioma (Id, Fk_idioma, Fk_articulo, Traduccion) VALUES (@Id, @Fk_idioma, @Fk_articulo, @Traduccion)",
                    entity
                );
            }

            return Ok();
        }

        [HttpDelete("DeleteArticuloDescIdioma/{id}")]
        public async Task<ActionResult> DeleteArticuloDescIdioma(Guid id)
        {
            // Answers 200 even when no row had this id, since the affected-row count is ignored.
            await dapper.ExecuteAsync(
                "DELETE FROM Articulos_desc_idioma WHERE Id = @id",
                new { id }
            );

            return Ok();
        }

        [HttpGet("ArticulosGruposDescByIdioma")]
        public async Task<ActionResult<IEnumerable<Articulos_grupos_desc_idiomaDto>>> GetArticulosGruposDescByIdioma([FromQuery] string idioma)
        {
            var gruposDesc = await dapper.QueryAsync<Articulos_grupos_desc_idiomaDto>(
                "SELECT * FROM Articulos_grupos_desc_idioma WHERE Fk_idioma = @idioma",
                new { idioma }
            );

            return Ok(gruposDesc);
        }

        [HttpPost("SaveArticuloGrupoDescIdioma")]
        public async Task<ActionResult> SaveArticuloGrupoDescIdioma([FromBody] Articulos_grupos_desc_idiomaDto entity)
        {
            // Same count-then-write choice as SaveArticuloDescIdioma, with the group key
            // Fk_articulos_grupos.
            var count = await dapper.QueryFirstAsync<int>(
                "SELECT COUNT(*) FROM Articulos_grupos_desc_idioma WHERE Id = @Id",
                new { entity.Id }
            );

            if (count > 0)
            {
                await dapper.ExecuteAsync(
                    "UPDATE Articulos_grupos_desc_idioma SET Fk_articulos_grupos = @Fk_articulos_grupos, Fk_idioma = @Fk_idioma, Traduccion = @Traduccion WHERE Id = @Id",
                    entity
                );
            }
            else
            {
                await dapper.ExecuteAsync(
                    "INSERT INTO Articulos_grupos_desc_idioma (Id, Fk_articulos_grupos, Fk_idioma, Traduccion) VALUES (@Id, @Fk_articulos_grupos, @Fk_idioma, @Traduccion)",
                    entity
                );
            }

            return Ok();
        }

        [HttpDelete("DeleteArticuloGrupoDescIdioma/{id}")]
        public async Task<ActionResult> DeleteArticuloGrupoDescIdioma(Guid id)
        {
            // Like DeleteArticuloDescIdioma, returns 200 whether or not a row was removed.
            await dapper.ExecuteAsync(
                "DELETE FROM Articulos_grupos_desc_idioma WHERE Id = @id",
                new { id }
            );

            return Ok();
        }
    }
}
