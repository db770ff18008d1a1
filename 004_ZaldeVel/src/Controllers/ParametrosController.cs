/*
 * Reads and saves the Parametros settings, treating the table as holding one record. Reading uses
 * Dapper on the connection taken from the EF context and returns the first row. Saving goes
 * through EF: it inserts the record when the table is empty and otherwise overwrites the first
 * existing row with the posted values.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using ZaldeVel.DataModels;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ParametrosController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// This connection belongs to the EF context and is reused for raw Dapper queries, so both
        /// work against the same database.
        /// </summary>
        private readonly DbConnection dapperConn;

        public ParametrosController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<ParametrosDto>> GetParametros()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // With no ORDER BY, TOP 1 returns whichever row the database yields first, and an
            // empty table yields null; the timeout is 180 seconds.
            var dto = await dapperConn.QueryFirstOrDefaultAsync<ParametrosDto>("SELECT TOP 1 * FROM Parametros", commandTimeout: 180);
            return Ok(dto);
        }

        [HttpPut]
        public ActionResult<ApiResp> Guardar([FromBody] ParametrosDto dto)
        {
            var r = new ApiResp();
            if (dto == null)
            {
                r.AddError("No hay parámetros que guardar.");
                return BadRequest(r);
            }
            try
            {
                var aEditar = _context.Parametros.FirstOrDefault();
                if (aEditar == null)
                {
                    // On insert, a non-positive Codigo becomes 1: a posted 0 is saved as 1, while
                    // a posted 5 is kept.
                    if (dto.Codigo <= 0)
                    {
                        dto.Codigo = 1;
                    }
                    _context.Parametros.Add(mapper.Map<Parametros>(dto));
                }
                else
                {
                    // Codigo is forced to the stored row's key before mapping, so copying the
                    // posted values never changes the key of the tracked entity.
                    dto.Codigo = aEditar.Codigo;
                    mapper.Map(dto, aEditar);
                }
                _context.SaveChanges();
                r.AddInfo("Parámetros guardados correctamente.");
                return Ok(r);
            }
            catch (Exception ex)
            {
                // The inner exception message is added as well, because errors raised by
                // SaveChanges usually keep their database detail there.
                r.AddError("Error guardando los parámetros: " + ex.Message);
                if (ex.InnerException != null)
                {
                    r.AddError(ex.InnerException.Message);
                }
                return BadRequest(r);
            }
        }

    }
}
