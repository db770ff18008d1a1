/*
 * Exposes authorized HTTP endpoints over the Movimientos_aportaciones table, using two data paths
 * that share one database connection. Listing, lookup by id and bulk delete run raw SQL through
 * Dapper on the connection taken from the EF context. Updates, inserts and single deletes go
 * through the EF change tracker after AutoMapper turns the incoming DTO into the entity. Ids
 * arrive as strings in the query string and are matched against the string form of the entity key,
 * except in the single delete, which converts the id with ToGuid.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Dapper;
using ZaldeVel.bases;
using static AppFunciones.Extensores;
using static AppFunciones.Funciones;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Movimientos_aportacionesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// This is the EF context's own connection, so Dapper commands run on the same connection
        /// the context uses; nothing in this class disposes it.
        /// </summary>
        private readonly System.Data.Common.DbConnection dapperConn;

        public Movimientos_aportacionesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

        // GET: api/Movimientos_aportaciones
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Movimientos_aportacionesDto>>> GetMovimientos_aportaciones()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // Returns every row with no filter, mapping columns to DTO properties by name, with a
            // command timeout of 180 seconds.
            IEnumerable<Movimientos_aportacionesDto> _session = await dapperConn.QueryAsync<Movimientos_aportacionesDto>(@"SELECT * FROM Movimientos_aportaciones", null, commandTimeout: 180);
            return Ok(_session);
        }

        // GET: api/Movimientos_aportaciones/ByCodigo?id=5
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(Movimientos_aportacionesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<Movimientos_aportacionesDto>> GetMovimientos_aportaciones([FromQuery] string id)
        {
            if (_context.Movimientos_aportaciones == null)
            {
                return NotFound();
            }
            // The id is sent as a bound parameter rather than spliced into the SQL text; when no
            // row matches, the result is null and the action answers 404.
            Movimientos_aportacionesDto? Movimientos_aportaciones = await dapperConn.QueryFirstOrDefaultAsync<Movimientos_aportacionesDto>(@"SELECT * FROM Movimientos_aportaciones WHERE Id = @Id", new { Id = id });
            if (Movimientos_aportaciones == null)
            {
                return NotFound();
            }
            return Ok(Movimientos_aportaciones);
        }


        // PUT: api/Movimientos_aportaciones/ByCodigo?id=5
        [HttpPut("ByCodigo")]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> PutMovimientos_aportaciones([FromQuery] string id, Movimientos_aportacionesDto Movimientos_aportaciones)
        {
            // Rejects the request when the query id differs from the string form of the body's Id,
            // so a body for one record cannot be saved under another record's id.
            if (id != Movimientos_aportaciones.Id.ToString())
            {
                return BadRequest();
            }

            // Attaches a freshly mapped entity marked Modified without loading the stored row, so
            // SaveChanges writes every mapped column from the DTO.
            _context.Entry(mapper.Map<ZaldeVel.DataModels.Movimientos_aportaciones>(Movimientos_aportaciones)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
                return Ok();
            }
            catch (DbUpdateConcurrencyException)
            {
                // When the update fails with a concurrency error and no row with this id exists,
                // the action answers 404; otherwise the exception propagates.
                if (!Movimientos_aportacionesExists(id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }
        }


        // POST: api/Movimientos_aportaciones

        [HttpPost]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<ZaldeVel.DataModels.Movimientos_aportaciones>> PostMovimientos_aportaciones(Movimientos_aportacionesDto Movimientos_aportaciones)
        {
            if (_context.Movimientos_aportaciones == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Movimientos_aportaciones'  is null.");
            }
            _context.Movimientos_aportaciones.Add(mapper.Map<ZaldeVel.DataModels.Movimientos_aportaciones>(Movimientos_aportaciones));
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // After a failed insert, an existing row with the same Id is treated as a
                // duplicate key and answered with 409; any other failure is rethrown.
                if (Movimientos_aportacionesExists(Movimientos_aportaciones.Id.ToString()))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // The Location header points at the GetMovimientos_aportaciones action with the new
            // id, and the response body echoes the posted DTO.
            return CreatedAtAction("GetMovimientos_aportaciones", new { id = Movimientos_aportaciones.Id.ToString() }, Movimientos_aportaciones);
        }

        // DELETE: api/Movimientos_aportaciones/ByCodigo?id=5
        [HttpDelete("ByCodigo")]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteMovimientos_aportaciones([FromQuery] string id)
        {
            if (_context.Movimientos_aportaciones == null)
            {
                return NotFound();
            }
            // FindAsync looks among tracked entities first and queries the database only when none
            // matches.
            ZaldeVel.DataModels.Movimientos_aportaciones? Movimientos_aportaciones = await _context.Movimientos_aportaciones.FindAsync(id.ToGuid());
            if (Movimientos_aportaciones == null)
            {
                return NotFound();
            }

            _context.Movimientos_aportaciones.Remove(Movimientos_aportaciones);
            await _context.SaveChangesAsync();

            return NoContent();
        }


        // POST: api/Movimientos_aportaciones/1,2,3
        [HttpPost("{ids}")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<ApiResp>> DeleteByIds(List<Guid> ids)
        {
            if (_context.Movimientos_aportaciones == null)
            {
                return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext.Movimientos_aportaciones'  is null."));
            }
            // Builds the IN list from the Guids with GetAggregateListSql and removes them all in a
            // single statement; the affected-row count picks the message, so three matching ids
            // give "Se han borrado 3 movimientos de aportaciones."
            int retorno = await dapperConn.ExecuteAsync(@$"DELETE FROM Movimientos_aportaciones WHERE Id IN ({GetAggregateListSql(ids, false)})", commandTimeout: 180);
            if (retorno == 0)
            {
                return Ok(new ApiResp(true, "No se ha encontrado ningún registro para borrar"));
            }
            return Ok(new ApiResp(false, $"Se han borrado {retorno} movimientos de aportaciones."));
        }

        // GET: api/Movimientos_aportaciones/Exist?id=5
        [HttpGet("Exist")]
        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<bool>> Exist([FromQuery] string id)
        {
            if (_context.Movimientos_aportaciones == null)
            {
                return NotFound();
            }
            // The key is compared with the id through its string form inside the query.
            bool retorno = await _context.Movimientos_aportaciones.AnyAsync(x => x.Id.ToString() == id);
            return Ok(retorno);
        }

        private bool Movimientos_aportacionesExists(string id)
        {
            // A synchronous lookup used on the PUT and POST error paths; a null entity set yields
            // false.
            return _context.Movimientos_aportaciones?.Any(e => e.Id.ToString() == id)??false;
        }
    }
}
