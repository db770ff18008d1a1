/*
 * Serves two authorized POST endpoints over the view V_AlbLiqLinParametrosFijosSociosColumnas. One
 * returns how many pages a filtered result spans, and the other returns one page of rows. Both
 * build SQL text in a StringBuilder and let GetSqlFiltro append the WHERE clause while it fills
 * the DynamicParameters bag handed to Dapper, so the clause and its values travel together.
 * Queries run through Dapper on the EF Core context's own connection with a 180-second timeout.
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
using System.Text;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbLiqLinParametrosFijosSociosColumnasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly System.Data.Common.DbConnection dapperConn;

        public V_AlbLiqLinParametrosFijosSociosColumnasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        // POST: api/V_AlbLiqLinParametrosFijosSociosColumnas/GetAllNPages/{pageSize}
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context is null)
            {
                return NotFound();
            }

            try
            {
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT COUNT (*) as cuenta");
                sql.AppendLine("FROM V_AlbLiqLinParametrosFijosSociosColumnas AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));

                long registros = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

                // The cast to double keeps the fraction so a partial last page counts: 45 rows
                // with pageSize 20 gives 2.25, rounded up to 3 pages, and 0 rows gives 0.
                return Ok((long)Math.Ceiling((double)registros / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }

        }

        // POST: api/V_AlbLiqLinParametrosFijosSociosColumnas/GetAllPaged/{pageSize}/{nPage}
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbLiqLinParametrosFijosSociosColumnasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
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
                sql.AppendLine("FROM V_AlbLiqLinParametrosFijosSociosColumnas AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // SQL Server needs an ORDER BY for OFFSET/FETCH, and this fixed key order keeps
                // page boundaries the same between calls.
                sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                // Pages are numbered from 1: nPage 3 with pageSize 20 skips 40 rows and returns
                // rows 41 to 60.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var dtoRegs = await dapperConn.QueryAsync<V_AlbLiqLinParametrosFijosSociosColumnasDto>(sql.ToString(), parametros, commandTimeout: 180);

                return Ok(dtoRegs);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }

        }

        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new();

            // The always-true condition lets every optional filter below begin with AND, whichever
            // of them are present.
            sql.AppendLine("WHERE 1=1");

            // Each date bound applies on its own when Funciones.IsDate accepts it, and it is
            // written into the SQL as text from the Funciones helpers rather than as a parameter.
            if (Funciones.IsDate(filtro.FechaInicio))
                sql.AppendLine($"AND Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            if (Funciones.IsDate(filtro.FechaFin))
                sql.AppendLine($"AND Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            if (filtro.Centro.HasValue)
                sql.AppendLine($"AND Fk_centro = {filtro.Centro}");
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
            {
                sql.AppendLine("AND Serie=@SerieAlbLiq");
                parametros.Add("SerieAlbLiq", filtro.SerieAlbLiq);
            }
            // This is ANDed with the single-series filter, so when both are set the series must
            // also be in the list. Dapper expands IN @ListaSeries into one parameter per element,
            // and an empty list adds no condition.
            if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
            {
                sql.AppendLine("AND Serie IN @ListaSeries");
                parametros.Add("ListaSeries", filtro.ListaSeries);
            }
            // Section and campaign, like Centro, are added only when they have a value, as
            // literals in the SQL text.
            if (filtro.Seccion.HasValue)
                sql.AppendLine($"AND Fk_seccion={filtro.Seccion}");
            if (filtro.Campaña.HasValue)
                sql.AppendLine($"AND Fk_campaña={filtro.Campaña}");
            return sql.ToString();
        }
    }
}
