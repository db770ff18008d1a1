/*
 * Serves read-only HTTP endpoints over the V_MovsAportaciones view, querying it through Dapper on
 * the database connection of the injected EF Core context. One endpoint returns every row. The
 * paged endpoints share GetSqlFiltro, which builds the WHERE clause and fills the Dapper
 * parameters. A client calls GetAllNPages with a filter and page size to learn the page count,
 * then calls GetAllPaged with the same values and 1-based page numbers. Every query allows 180
 * seconds.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_MovsAportacionesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_MovsAportacionesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper reuses the connection EF Core already holds for this context, so queries
            // reach the same database without a second connection string.
            dapperConn = context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesDto>>> GetV_MovsAportaciones()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // Dapper maps each returned column onto the DTO property with the same name.
            var reg = await dapperConn.QueryAsync<V_MovsAportacionesDto>("SELECT * FROM V_MovsAportaciones", commandTimeout: 180);

            // enviar los resultados como DTO
            IEnumerable<V_MovsAportacionesDto>? registro = reg;
            if (registro == null)
            {
                return NotFound();
            }

            return Ok(registro);
        }

        // POST lista paginada
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] BelteFen.FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                // The count uses the same filter as GetAllPaged, so the page count matches the
                // pages that call can return.
                sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_MovsAportaciones REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));

                var cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // Rounds up so a partial last page still counts: 45 rows with pageSize 20 gives
                // 2.25, which becomes 3.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception e)
            {
                // Problem turns the exception message into a problem-details response.
                return Problem(e.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM V_MovsAportaciones AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // SQL Server needs an ORDER BY before OFFSET/FETCH, and ordering by Id keeps page
                // contents stable between calls.
                sql.AppendLine("ORDER BY REGS.Id");
                // Pages are 1-based: nPage 3 with pageSize 20 skips (3-1)*20 = 40 rows, and the
                // next line returns rows 41 to 60.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var reg = await dapperConn.QueryAsync<V_MovsAportacionesDto>(sql.ToString(), parametros, commandTimeout: 180);

                // enviar los resultados como DTO
                IEnumerable<V_MovsAportacionesDto>? movpagoDtos = reg;
                return Ok(movpagoDtos);
            }
            catch (Exception e)
            {
                return Problem("Error en el controlador: " + e.Message);
            }
        }


        // string SQL filtro where
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder filtrar = new();
            // The always-true condition lets each optional filter start with AND. With an empty
            // filter, every row matches.
            filtrar.AppendLine("WHERE 1=1");

            // compruebo si tiene datos el filtro
            if (AppFunciones.Funciones.IsDate(filtro.FechaInicio))
            {
                // A date bound is added only when IsDate accepts the value. The AppFunciones
                // helpers then format it and insert it into the SQL text.
                filtrar.AppendLine($"AND REGS.Fecha >= {AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (AppFunciones.Funciones.IsDate(filtro.FechaFin))
            {
                filtrar.AppendLine($"AND REGS.Fecha <= {AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                filtrar.AppendLine("AND REGS.Fk_persona=@Persona");
                // The person value goes in as the @Persona parameter of the caller's
                // DynamicParameters, so the caller must run its query with that same object.
                parametros.Add("Persona", filtro.Persona);
            }
            return filtrar.ToString();
        }
    }
}
