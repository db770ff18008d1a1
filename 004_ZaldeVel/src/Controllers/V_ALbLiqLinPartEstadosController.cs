/*
 * Serves paged, filtered reads of the V_ALbLiqLinPartEstados view to authorized callers. A client
 * posts the same filter to GetAllNPages to learn the page count, then to GetAllPaged to fetch one
 * page. Both endpoints build their SQL around the WHERE clause from GetSqlFiltro, which also fills
 * the Dapper parameter bag that the caller then sends with the query. Because both use the same
 * clause, the page count matches the pages that can be fetched.
 */
using BelteFen;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;
using static AppFunciones.Funciones;
namespace ZaldeVel.Controllers {
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_ALbLiqLinPartEstadosController : ControllerBase
    {
        private readonly DataContext.SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public V_ALbLiqLinPartEstadosController(DataContext.SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs on the EF Core context's own connection. Dapper opens a closed
            // connection for each call and closes it again afterwards.
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] BelteFen.FiltroBusquedaServicio filtro) {
            if (_context == null)
            {
                return NotFound();
            }
            try {
                var sql = new StringBuilder();
                var parametros = new DynamicParameters();
                sql.AppendLine("SELECT COUNT (*) as cuenta");
                sql.AppendLine("FROM V_ALbLiqLinPartEstados AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));
                var cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // Partial pages are rounded up. For example, 45 matching rows with pageSize 20
                // give 2.25, so 3 pages. Zero rows give 0 pages.
                return Ok((long)Math.Ceiling(cuenta / (double)pageSize));
            }
            catch (Exception ex) {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<BelteFen.V_ALbLiqLinPartEstadosDto>>> GetAllPaged(
            ushort pageSize,
            ushort nPage,
            [FromBody] BelteFen.FiltroBusquedaServicio filtro) {
            try {
                if (_context?.FacturasVenta == null) {
                    return NotFound();
                }
                var sql = new StringBuilder();
                var parametros = new DynamicParameters();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM V_ALbLiqLinPartEstados AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // SQL Server requires ORDER BY before OFFSET/FETCH. Sorting by series, number,
                // line and person gives the pages a fixed sequence.
                sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Linea, REGS.Persona");
                // nPage counts from 1. Page 1 skips no rows, while page 3 with pageSize 20 skips
                // 40 rows and takes the next 20.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                var filas = await dapperConn.QueryAsync<BelteFen.V_ALbLiqLinPartEstadosDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(filas);
            }
            catch (Exception ex) {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        private string GetSqlFiltro(BelteFen.FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var sql = new StringBuilder();
            // The always-true start lets every optional condition begin with AND, whichever ones
            // apply. It also leaves a valid WHERE when none apply.
            sql.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Both date bounds are inclusive. They are inserted into the SQL text as formatted
                // by DTSqlServerHoraMin and DTSqlServerHoraMax.
                sql.AppendLine($"AND Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sql.AppendLine($"AND Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro.HasValue)
            {
                sql.AppendLine($"AND Fk_centro = {filtro.Centro}");
            }
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
            {
                sql.AppendLine("AND Serie=@SerieAlbLiq");
                parametros.Add("SerieAlbLiq", filtro.SerieAlbLiq);
            }
            if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
            {
                // Dapper expands the list into one parameter per element inside IN (...). The
                // Any() check leaves the clause out when the list is null or empty.
                sql.AppendLine("AND Serie IN @ListaSeries");
                parametros.Add("ListaSeries", filtro.ListaSeries);
            }
            if (filtro.Seccion.HasValue)
            {
                sql.AppendLine($"AND Fk_seccion={filtro.Seccion}");
            }
            if (filtro.Campaña.HasValue)
            {
                sql.AppendLine($"AND Fk_campaña={filtro.Campaña}");
            }
            return sql.ToString();

        }
    }
}
