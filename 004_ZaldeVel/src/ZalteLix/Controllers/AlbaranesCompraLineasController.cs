/*
 * Serves paged reads of AlbaranesCompraLineas rows through POST endpoints that take a
 * FiltroBusquedaServicio body. GetAllNPages returns how many pages of a given size the filter
 * matches, and GetAllPaged returns one of those pages. Both build their WHERE clause and Dapper
 * parameters through GetSqlFiltro, so the count and the pages agree only when the same filter and
 * pageSize are sent to both. All queries run through Dapper on the EF context's own database
 * connection.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlbaranesCompraLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public AlbaranesCompraLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs on the DbConnection taken from the EF context, so both share one
            // connection string; Dapper opens the connection for a call if it is closed.
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
                return NotFound();

            try
            {
                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                // The FROM alias and the filter match GetAllPaged, so the number of pages returned
                // here fits the pages that endpoint serves.
                sql.AppendLine("SELECT COUNT (*) as cuenta");
                sql.AppendLine("FROM AlbaranesCompraLineas AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));

                var tCuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

                // The count is rounded up so a partial last page still counts: 45 rows with
                // pageSize 20 gives 2.25, then 3 pages.
                return Ok((long)Math.Ceiling(((double)tCuenta / pageSize)));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<AlbaranesCompraLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                    return NotFound();

                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM AlbaranesCompraLineas AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // OFFSET/FETCH needs an ORDER BY, and sorting on Serie, Numero, Linea keeps rows
                // in the same order between calls so pages do not shift.
                sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                // nPage is 1-based: with nPage 3 and pageSize 20 the query skips (3-1)*20 = 40
                // rows and returns rows 41 to 60.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var res = await dapperConn.QueryAsync<AlbaranesCompraLineasDto>(sql.ToString(), parametros, commandTimeout: 180);

                return Ok(res);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns a clause that starts with "WHERE 1=1" so every condition can be appended with a
        /// plain AND. It also adds named parameters to parametros, so the caller must pass that
        /// same object to the query.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var filtreSql = new StringBuilder();
            filtreSql.AppendLine("WHERE 1=1");
            // A TipoFecha of 1 filters on Fecha; any other value filters on Fecha_alb_proveedor.
            // Start and end bounds apply separately, so either one may be given alone.
            if (filtro.TipoFecha == 1)
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                    filtreSql.AppendLine("AND Fecha >= " + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()));
                if (Funciones.IsDate(filtro.FechaFin))
                    filtreSql.AppendLine("AND Fecha <= " + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()));
            }
            else
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                    filtreSql.AppendLine("AND Fecha_alb_proveedor >= " + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()));
                if (Funciones.IsDate(filtro.FechaFin))
                    filtreSql.AppendLine("AND Fecha_alb_proveedor <= " + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()));
            }
            if (filtro.Centro.HasValue)
                filtreSql.AppendLine($"AND Fk_centro = {filtro.Centro}");

            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
            {
                filtreSql.AppendLine("AND Serie=@SerieAlbCompra");
                parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
            }
            // This can combine with SerieAlbCompra through AND. Dapper expands "IN @ListaSeries"
            // into one parameter per element, and an empty list is skipped because "IN ()" is not
            // valid SQL.
            if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
            {
                filtreSql.AppendLine("AND Serie IN @ListaSeries");
                parametros.Add("ListaSeries", filtro.ListaSeries);
            }
            // Any non-null Terminal adds an equality condition as a parameter.
            if (filtro.Terminal != null)
            {
                filtreSql.AppendLine("AND Terminal=@Terminal");
                parametros.Add("Terminal", filtro.Terminal);
            }

            return filtreSql.ToString();
        }
    }
}
