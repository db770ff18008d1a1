/*
 * Serves Boletines_plantillas through the generic BasesControladors actions plus Dapper calls on
 * the EF context's own connection. Two reads split the rows by whether Fk_persona is set. Save
 * gives the DTO an id and timestamp, then picks UPDATE or INSERT from a row count. DeleteById
 * removes one row by id. Save and DeleteById return failures as 400 with the inner exception's
 * message, or the outer one when there is none.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class BoletinesPlantillasController : BasesControladors<Boletines_plantillasDto, Boletines_plantillas>
    {
        /// <summary>
        /// Taken from the EF context, so these Dapper queries use the same connection string as the
        /// base controller's EF calls.
        /// </summary>
        private readonly DbConnection dapper;

        public BoletinesPlantillasController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Boletines_plantillas")
        {
            dapper = context.Database.GetDbConnection();
        }

        [HttpGet("GetPlantillesArticle")]
        public async Task<ActionResult<IEnumerable<Boletines_plantillasDto>>> GetPlantillesArticle()
        {
            // Returns only the rows with no Fk_persona; GetPlantillesClient returns exactly the
            // rows this leaves out.
            var results = await dapper.QueryAsync<Boletines_plantillasDto>(
                "SELECT * FROM Boletines_plantillas WHERE Fk_persona IS NULL");
            return Ok(results);
        }

        [HttpGet("GetPlantillesClient")]
        public async Task<ActionResult<IEnumerable<Boletines_plantillasDto>>> GetPlantillesClient()
        {
            var results = await dapper.QueryAsync<Boletines_plantillasDto>(
                "SELECT * FROM Boletines_plantillas WHERE Fk_persona IS NOT NULL");
            return Ok(results);
        }

        [HttpPost("Save")]
        public async Task<ActionResult<Boletines_plantillasDto>> Save([FromBody] Boletines_plantillasDto dto)
        {
            try
            {
                // An empty Id marks a new template, so a fresh one is generated and sent back in
                // the response body.
                if (dto.Id == Guid.Empty)
                {
                    dto.Id = Guid.NewGuid();
                }
                // Server local time overwrites any value the client sent, on both the insert and
                // the update path.
                dto.Fecha_modificacion = DateTime.Now;

                // The count alone picks the branch: a client-supplied Id that is not yet in the
                // table takes the INSERT path, just like a generated one.
                var count = await dapper.QueryFirstAsync<int>(
                    "SELECT COUNT(*) FROM Boletines_plantillas WHERE Id = @Id", new { dto.Id });

                if (count > 0)
                {
                    // Every listed column is overwritten from the DTO, so a property the client
                    // left out is written as its default value.
                    await dapper.ExecuteAsync(
                        @"UPDATE Boletines_plantillas
                          SET Fk_persona = @Fk_persona, Fk_articulo = @Fk_articulo, Fk_parametro = @Fk_parametro,
                              Tipo_parametro = @Tipo_parametro, Fk_grupo = @Fk_grupo, Valor = @Valor,
                              Valor_min = @Valor_min, Valor_max = @Valor_max, Especificacion = @Especificacion,
                              Fecha_modificacion = @Fecha_modificacion, Visualizacion = @Visualizacion
                          WHERE Id = @Id", dto);
                }
                else
                {
                    await dapper.ExecuteAsync(
                        @"INSERT INTO Boletines_plantillas (Id, Fk_persona, Fk_articulo, Fk_parametro, Tipo_parametro,
                              Fk_grupo, Valor, Valor_min, Valor_max, Especificacion, Fecha_modificacion, Visualizacion)
                          VALUES (@Id, @Fk_persona, @Fk_articulo, @Fk_parametro, @Tipo_parametro,
                              @Fk_grupo, @Valor, @Valor_min, @Valor_max, @Especificacion, @Fecha_modificacion, @Visualizacion)", dto);
                }

                return Ok(dto);
            }
            catch (Exception ex)
            {
                return BadRequest((ex.InnerException?.Message ?? ex.Message));
            }
        }

        [HttpDelete("DeleteById/{id}")]
        public async Task<ActionResult> DeleteById(Guid id)
        {
            try
            {
                // An id with no matching row affects nothing and still returns 200.
                await dapper.ExecuteAsync(
                    "DELETE FROM Boletines_plantillas WHERE Id = @id", new { id });
                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest((e.InnerException?.Message ?? e.Message));
            }
        }
    }
}
