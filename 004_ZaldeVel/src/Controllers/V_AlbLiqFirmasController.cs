/*
 * Gives authorized callers paged, filtered access to the V_AlbLiqFirmas view. GetAllNPages counts
 * the matching rows and turns that count into a number of pages. GetAllPaged returns one page of
 * those rows as V_AlbLiqFirmasDto objects. Both endpoints take the same filter body and get their
 * WHERE text from GetSqlFiltro. GetSqlFiltro also adds named values to the DynamicParameters
 * object, which the endpoint then passes to Dapper with the finished SQL.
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
    public class V_AlbLiqFirmasController : ControllerBase
    {
        private readonly DataContext.SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public V_AlbLiqFirmasController(DataContext.SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Queries share the EF Core context's connection and go through Dapper rather than
            // through the context's entity sets.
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
                sql.AppendLine("FROM V_AlbLiqFirmas AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));
                // The 180-second command timeout applies to the count. Any failure, including a
                // timeout, becomes a problem response carrying the exception message.
                var cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // The division is done in double so it can be rounded up. For example, 41 rows
                // with pageSize 10 give 4.1, which becomes 5 pages.
                return Ok((long)Math.Ceiling(cuenta / (double)pageSize));
            }
            catch (Exception ex) {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<BelteFen.V_AlbLiqFirmasDto>>> GetAllPaged(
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
                sql.AppendLine("FROM V_AlbLiqFirmas AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // OFFSET/FETCH in SQL Server needs an ORDER BY. Series, number and line fix the
                // order the pages are cut from.
                sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                // Pages start at 1, so nPage 2 with pageSize 50 skips 50 rows and returns rows 51
                // to 100.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                var filas = await dapperConn.QueryAsync<BelteFen.V_AlbLiqFirmasDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(filas);
            }
            catch (Exception ex) {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        private string GetSqlFiltro(BelteFen.FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var sql = new StringBuilder();
            // Starting with an always-true condition means each optional filter can simply append
            // an AND line. With an empty filter, every row matches.
            sql.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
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
                // The series value travels as a named parameter rather than as literal text, and
                // only when it is not blank.
                sql.AppendLine("AND Serie=@SerieAlbLiq");
                parametros.Add("SerieAlbLiq", filtro.SerieAlbLiq);
            }
            if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
            {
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
