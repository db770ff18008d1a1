/*
 * Exposes the V_AlbLiqLinParametrosFijosSociosColumnas view to authorized callers as a filtered,
 * paged list. A caller first posts a filter to GetAllNPages to get the number of pages for a
 * chosen page size. It then posts the same filter to GetAllPaged with a page number to receive
 * that page's rows. Both endpoints share GetSqlFiltro, which returns the WHERE text and adds
 * matching values to the Dapper parameter bag. That bag must be filled before the query runs.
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
    public class V_AlbLiqLinParametrosFijosSociosColumnasController : ControllerBase
    {
        private readonly DataContext.SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public V_AlbLiqLinParametrosFijosSociosColumnasController(DataContext.SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Taking the connection from the injected context means Dapper talks to the same
            // database that EF Core is configured for.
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
                sql.AppendLine("FROM V_AlbLiqLinParametrosFijosSociosColumnas AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));
                // QueryFirstAsync reads the single COUNT value from the first row. The count query
                // uses the filter alone, with no ordering or paging.
                var cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // The count is rounded up to whole pages. For example, 101 rows with pageSize 25
                // give 4.04, so 5 pages, and exactly 100 rows give 4.
                return Ok((long)Math.Ceiling(cuenta / (double)pageSize));
            }
            catch (Exception ex) {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<BelteFen.V_AlbLiqLinParametrosFijosSociosColumnasDto>>> GetAllPaged(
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
                sql.AppendLine("FROM V_AlbLiqLinParametrosFijosSociosColumnas AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // The ORDER BY is required for the OFFSET/FETCH lines below. Series, number and
                // line decide which rows land on each page.
                sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                // nPage is 1-based. For example, nPage 4 with pageSize 25 skips 75 rows and
                // fetches 25.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                var filas = await dapperConn.QueryAsync<BelteFen.V_AlbLiqLinParametrosFijosSociosColumnasDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(filas);
            }
            catch (Exception ex) {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        private string GetSqlFiltro(BelteFen.FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var sql = new StringBuilder();
            // The always-true start lets each filter that is present add its own AND condition, in
            // any combination.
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
                sql.AppendLine("AND Serie=@SerieAlbLiq");
                parametros.Add("SerieAlbLiq", filtro.SerieAlbLiq);
            }
            if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
            {
                sql.AppendLine("AND Serie IN @ListaSeries");
                // Dapper turns the list into one parameter per element in the IN list. Null or
                // empty lists skip this condition entirely.
                parametros.Add("ListaSeries", filtro.ListaSeries);
            }
            if (filtro.Seccion.HasValue)
            {
                sql.AppendLine($"AND Fk_seccion={filtro.Seccion}");
            }
            if (filtro.Campaña.HasValue)
            {
                // Section and campaign, like centre, are inserted as their numeric values only
                // when the nullable field has a value.
                sql.AppendLine($"AND Fk_campaña={filtro.Campaña}");
            }
            return sql.ToString();

        }
    }
}
