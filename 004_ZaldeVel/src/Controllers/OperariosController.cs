/*
 * Manages workers: a short list of all of them, links between a worker and operations, copying one
 * worker's yearly calendar to others, listing calendars, a lookup by identification number that
 * can suggest a new ETT code, and recording hire and leave together with history rows. Reads use
 * either the EF context or raw SQL through feq. AsignacionMasivaCalendario, Alta and Baja open a
 * transaction on the context, and when they fail they roll back and still answer 200, with the
 * ApiResp Error flag set and the exception message added as an error literal.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZaldeVel.bases;
using BelteFen;
using ZaldeVel.DataModels;
using System.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataContext;
using AutoMapper;
using System.Data.Common;
using Dapper;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.VisualBasic;



namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class OperariosController : BasesControladors<OperariosDto, Operarios, V_OperariosDto>
    {
        public OperariosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Operarios", "V_Operarios")
        {
            
        }   
        [HttpGet("shortApp")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<OperariosShortAppDto>>> GetAllShortOperaria()
        {
            // All workers are loaded without change tracking, because they are only read and then
            // mapped to the short DTO.
            List<Operarios> listaOperarios = context.Operarios.AsNoTracking().ToList();
            if (listaOperarios == null)
            {
                return NotFound();
            }



            return Ok(fer.Map<IEnumerable<OperariosShortAppDto>>(listaOperarios));
        }

        // GET: api/Operarios/Operaciones/?codigo
        [HttpGet("Operaciones")]
        public async Task<ActionResult<IEnumerable<OperariosOperacionesDisplayDto>>> GetOperaciones([FromQuery] string codigo)
        {
            if (feq == null)
                return BadRequest();

            // The LEFT JOIN keeps a link row even when its operation code has no match in
            // Operaciones; Desc_operacion is then null.
            var sql = @"SELECT oo.Id, oo.Fk_operario, oo.Fk_operacion, o.Descripcion as Desc_operacion
                        FROM Operarios_operaciones oo
                        LEFT JOIN Operaciones o ON oo.Fk_operacion = o.Codigo
                        WHERE oo.Fk_operario = @codigo";

            var result = await feq.QueryAsync<OperariosOperacionesDisplayDto>(sql, new { codigo });
            return Ok(result);
        }

        // POST: api/Operarios/Operaciones/
        [HttpPost("Operaciones")]
        public async Task<ActionResult> AddOperacion([FromQuery] string codigo, [FromBody] Operarios_operacionesDto dto)
        {
            // The worker code from the query string overrides whatever the body carries, and an
            // empty Id gets a fresh Guid, so a client may send its own Id or leave it out.
            var op = fer.Map<Operarios_operaciones>(dto);
            op.Fk_operario = codigo;
            if (op.Id == Guid.Empty)
                op.Id = Guid.NewGuid();

            context.Operarios_operaciones.Add(op);
            await context.SaveChangesAsync();
            return Ok();
        }

        // DELETE: api/Operarios/Operaciones/{id}
        [HttpDelete("Operaciones/{id}")]
        public async Task<ActionResult> DeleteOperacion(Guid id)
        {
            // FindAsync looks up by primary key and returns null when nothing matches, which gives
            // 404.
            var op = await context.Operarios_operaciones.FindAsync(id);
            if (op == null)
                return NotFound();

            context.Operarios_operaciones.Remove(op);
            await context.SaveChangesAsync();
            return Ok();
        }

        /// <summary>
        /// Copies the origin worker's calendar for dto.Anyo to every destination worker: each
        /// destination's calendars for that year are removed and a new header is built with new
        /// Ids, copying the date and day profile of each origin line. For example, an origin with
        /// 365 lines and three destinations adds three headers and 1095 lines. When the origin has
        /// no calendar for that year, nothing is saved or committed and an empty ApiResp is
        /// returned.
        /// </summary>
        [HttpPost("AsignacionMasivaCalendario")]
        public async Task<ActionResult<ApiResp>> AsignacionMasivaCalendario([FromBody] AsignacionMasivaCalendarioDto dto)
        {
            ApiResp resp = new ApiResp();
            using var transaction = await context.Database.BeginTransactionAsync();
            try
            {
                // The origin is read untracked together with its lines, so copying from it changes
                // nothing in it.
                var calendarioOrigen = await context.Calendarios_operarios
                    .AsNoTracking()
                    .Include(c => c.Calendarios_operarios_lineas)
                    .FirstOrDefaultAsync(x => x.Fk_operario == dto.OperarioOrigen && x.Anyo == dto.Anyo);
                if (calendarioOrigen != null)
                {
                    // The current user's name is stored as the creator, or "API" when no name is
                    // available.
                    string user = User?.Identity?.Name ?? "API";
                    foreach (var operarioDestino in dto.OperariosDestino)
                    {
                        // The query runs when RemoveRange enumerates it, marking the destination's
                        // calendars for that year as deleted.
                        var calendarioExistente = context.Calendarios_operarios
                            .Where(x => x.Fk_operario == operarioDestino && x.Anyo == dto.Anyo);

                        context.Calendarios_operarios.RemoveRange(calendarioExistente);

                        var nuevoCalendario = new Calendarios_operarios
                        {
                            Id = Guid.NewGuid(),
                            Fk_operario = operarioDestino,
                            Anyo = dto.Anyo,
                            Fecha_creacion = DateTime.Now,
                            Usuario_creacion = user,
                        };
                        foreach (var linea in calendarioOrigen.Calendarios_operarios_lineas)
                        {
                            // Fk_cabecera is set to the new header's Id at the same time as the
                            // line is added to the header's collection.
                            nuevoCalendario.Calendarios_operarios_lineas.Add(new Calendarios_operarios_lineas
                            {
                                Id = Guid.NewGuid(),
                                Fk_cabecera = nuevoCalendario.Id,
                                Fecha = linea.Fecha,
                                Fk_perfil_jornada = linea.Fk_perfil_jornada,
                            });
                        }

                        context.Calendarios_operarios.Add(nuevoCalendario);
                    }
                    // One SaveChanges covers the deletes and inserts for all destinations, and the
                    // commit follows it.
                    await context.SaveChangesAsync();
                    await transaction.CommitAsync();
                }
                return Ok(resp);
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                resp.Error = true;
                resp.LiteralList.Add(new Literal { LiteralMessage = ex.Message, Type = TypeLiteralEnum.Error });

                return Ok(resp);
            }
        }

        /// <summary>
        /// Returns every year's calendar for the worker with its lines, projected into DTOs in
        /// memory; an unknown code gives an empty list.
        /// </summary>
        [HttpGet("Calendarios")]
        public async Task<ActionResult<IEnumerable<CalendarioOperarioConLineasDto>>> GetCalendarios([FromQuery] string codigo)
        {
            var calendarios = await context.Calendarios_operarios
                .AsNoTracking()
                .Include(c => c.Calendarios_operarios_lineas)
                .Where(c => c.Fk_operario == codigo)
                .ToListAsync();

            var result = calendarios.Select(c => new CalendarioOperarioConLineasDto
            {
                Id = c.Id,
                Fk_operario = c.Fk_operario,
                Anyo = c.Anyo,
                Lineas = c.Calendarios_operarios_lineas.Select(l => new CalendarioOperarioLineaDto
                {
                    Id = l.Id,
                    Fk_cabecera = l.Fk_cabecera,
                    Fecha = l.Fecha,
                    Fk_perfil_jornada = l.Fk_perfil_jornada
                }).ToList()
            }).ToList();

            return Ok(result);
        }

        //Esta API hay poder utilizarla para obtener los operarios sin el codigo, solo con el nif
        [HttpGet("ByNif")]
        public async Task<ActionResult<OperarioByNifResultDto>> GetByNif([FromQuery] string nif)
        {
            // When a worker has this identification, the result carries the worker and its
            // history, newest hire first. Otherwise Exists is false and NuevoCodigo holds the next
            // free ETT code.
            var result = new OperarioByNifResultDto();

            // 1. Buscar operario principal

            var operario = await feq.QueryFirstOrDefaultAsync<OperariosDto>(
                "SELECT * FROM Operarios WHERE Identificacion = @nif", new { nif });

            if (operario != null)
            {
                result.Exists = true;
                result.Operario = operario;

                // 2. Buscar histórico

                result.Historico = (await feq.QueryAsync<V_OperariosHistoricoDto>(
                    @"SELECT Id, Fk_operario, Fecha_alta, Fecha_baja, Observaciones FROM Operarios_historico WHERE Fk_operario = @codigo ORDER BY Fecha_alta DESC",
                    new { codigo = operario.Codigo })).ToList();
            }

            else
            {
                result.Exists = false;
                // 3. Calcular nuevo código ETT
                string ultimoCodigo = await feq.QueryFirstOrDefaultAsync<string>(
                    @"SELECT TOP 1 'ETT' + FORMAT(ISNULL(CAST(REPLACE(Codigo,'ETT','') as int),0) +1, '000000')
                                   FROM Operarios WHERE Codigo LIKE '%ETT%' ORDER BY Codigo DESC");

                // With no ETT code yet the query returns no row, so numbering starts at ETT000001.
                result.NuevoCodigo = ultimoCodigo ?? "ETT000001";
            }


            return Ok(result);
        }

        //  API de Alta y altaHistorico

        [HttpPost("Alta")]
        public async Task<ActionResult<ApiResp>> Alta([FromBody] OperarioAltaDto dto)
        {

            // Hires a worker or rehires an existing one, then inserts a history row built entirely
            // from dto.Historico, including its Id, worker and hire date, all inside one
            // transaction.
            ApiResp resp = new ApiResp();
            using var transaction = await context.Database.BeginTransactionAsync();

            try
            {
                Operarios opered = await context.Operarios.FindAsync(dto.Operario.Codigo);
                if (opered != null)
                {
                    // The DTO is mapped onto the tracked entity, so EF saves the changed values;
                    // Fecha_baja is cleared after mapping so that a rehire leaves no leave date in
                    // place.
                    fer.Map(dto.Operario, opered);
                    opered.Fecha_baja = null;
                }

                else
                {
                    Operarios operario = fer.Map<Operarios>(dto.Operario);
                    operario.Fecha_baja = null;
                    context.Operarios.Add(operario);
                }
                // The worker row is saved before the history insert is sent.
                await context.SaveChangesAsync();

                string sqlHistorico = @"INSERT INTO Operarios_historico (Id, Fk_operario, Fecha_alta, Observaciones)
                                  VALUES (@Id, @Fk_operario, @Fecha_alta, @Observaciones)";

                var historicoParams = new
                {
                    Id = dto.Historico.Id,
                    Fk_operario = dto.Historico.Fk_operario,
                    Fecha_alta = dto.Historico.Fecha_alta,
                    Observaciones = dto.Historico.Observaciones
                };

                await feq.ExecuteAsync(sqlHistorico, historicoParams);

                await transaction.CommitAsync();

                return Ok(resp);
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                resp.Error = true;
                resp.LiteralList.Add(new Literal { LiteralMessage = ex.Message, Type = TypeLiteralEnum.Error });

                return Ok(resp);
            }
        }

        /// <summary>
        /// Sets the leave date on the worker and on the history row named by HistoricoId, then
        /// commits.
        /// </summary>
        [HttpPost("Baja")]
        public async Task<ActionResult<ApiResp>> Baja([FromBody] OperarioBajaDto dto)
        {


            ApiResp resp = new ApiResp();
            using var transaction = await context.Database.BeginTransactionAsync();
            try
            {
                var operario = await context.Operarios.FindAsync(dto.CodigoOperario);
                // This return happens inside the try, so the transaction is disposed without a
                // commit.
                if (operario == null) return NotFound();

                operario.Fecha_baja = dto.FechaBaja;
                await context.SaveChangesAsync();

                // When HistoricoId matches no row the UPDATE changes nothing and raises no error,
                // so the worker's leave date is still committed.
                string sqlHistorico = @"UPDATE Operarios_historico SET Fecha_baja = @FechaBaja WHERE Id = @HistoricoId";

                var historicoParams = new
                {
                    dto.FechaBaja,
                    dto.HistoricoId
                };
                await feq.ExecuteAsync(sqlHistorico, historicoParams);
                await transaction.CommitAsync();
                return Ok(resp);

            }
            catch (Exception ex)
            {

                await transaction.RollbackAsync();
                resp.Error = true;
                resp.LiteralList.Add(new Literal { LiteralMessage = ex.Message, Type = TypeLiteralEnum.Error });

                return Ok(resp);
            }

        }
    }
}
