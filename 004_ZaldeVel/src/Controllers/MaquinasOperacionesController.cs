/*
 * Reads machine operations from the V_MaquinasOperaciones view with Dapper, over the database
 * connection taken from the injected EF Core context instead of EF queries. One action returns
 * every row of the view; the other returns the single row whose Id matches a GUID taken from the
 * route, or 404 when none does. Neither action writes to the database.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.started;
using ZaldeVel.Util;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class MaquinasOperacionesController : ControllerBase
    {
        /// <summary>
        /// The connection belongs to the DbContext; it is fetched once in the constructor and used
        /// by both actions, and Dapper opens it for the call when it is closed.
        /// </summary>
        private readonly DbConnection dapper;
        public MaquinasOperacionesController(SolrelorDbContext context)
        {
            dapper = context.Database.GetDbConnection();
        }
        /// <summary>
        /// Obtiene toda la lista.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_MaquinasOperacionesDto>>> GetAll()
        {
            if (dapper == null) return BadRequest();
            // There is no filter or paging, so the whole view is loaded and returned in one
            // response.
            IEnumerable<V_MaquinasOperacionesDto> lista = await dapper.QueryAsync<V_MaquinasOperacionesDto>($"select * from V_MaquinasOperaciones;");
            return Ok(lista);
        }
        /// <summary>
        /// Obtiene una operación de máquina a partir del identificador
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        [HttpGet("{codigo}")]
        public async Task<ActionResult<V_MaquinasOperacionesDto>> GetMaquinaOperaciones(Guid codigo)
        {
            if (dapper == null) return BadRequest();
            // codigo is already a parsed Guid, so text that is not a GUID fails model binding
            // before this runs; the value is written into the SQL as a quoted literal in its
            // hyphenated form.
            V_MaquinasOperacionesDto? result = await dapper.QueryFirstOrDefaultAsync<V_MaquinasOperacionesDto?>($"select * from V_MaquinasOperaciones where Id = '{codigo}';");
            return result == null ? NotFound() : Ok(result);
        }
    }
}
