/*
 * Serves filtered and paged reads of purchase order lines, where each line's filter conditions
 * come from its order header. Counting and line selection read Ped_compra_lineas joined to
 * Ped_compra (alias CAB) on Serie and Numero, so the date, centre, person and representative
 * criteria test header columns, while only the article tests the line. The rows returned come from
 * PedidosCompraLineas, matched to the selected lines through a text key built from Serie, Numero
 * and Linea. Both GetSqlFiltro overloads refer to CAB and REGS, so their output works only inside
 * a query that defines those aliases, and they fill the caller's DynamicParameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using AutoMapper;
using BelteFen;
using Dapper;
using System.Text;
using Microsoft.AspNetCore.Authorization;
using System.Threading.Tasks;
using System.Data.Common;
using FuncionsControladorsNamespace;
using AppFunciones;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PedidosCompraLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public PedidosCompraLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs raw SQL on the same connection that EF Core uses, opening it for each
            // query if it is closed.
            this.dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(UInt16 pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null) return NotFound();
            try
            {
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT COUNT(REGS.Id) as cuenta");
                sql.AppendLine("FROM Ped_compra_lineas AS REGS");
                // The header join is needed because the filter conditions test CAB columns;
                // without it the SQL would fail on the unknown alias.
                sql.AppendLine("INNER JOIN Ped_compra AS CAB");
                sql.AppendLine("ON REGS.Serie = CAB.Serie");
                sql.AppendLine("AND REGS.Numero = CAB.Numero");
                sql.Append(GetSqlFiltro(filtro, parametros));

                // The count is taken over the joined lines, giving the same row set that
                // GetAllPaged pages through when it gets the same filter.
                long total = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // Rounds partial pages up, e.g. 41 lines with pageSize 10 gives 4.1, which becomes
                // 5 pages.
                return Ok((long)Math.Ceiling(total / (double)pageSize));
            }
            catch (Exception ex)
            {
                // Every failure returns ProblemDetails with the bare exception message.
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<PedidosCompraLineasDto>>> GetAllPaged(UInt16 pageSize, UInt16 nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.PedidosCompraLineas == null) return NotFound();
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                // Outer query returns full rows for only those lines whose key appears in the
                // paged subquery.
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM PedidosCompraLineas AS REGS");
                // The key joins the text parts, e.g. Serie "A", Numero 12 and Linea 3 give
                // "A-12/3", and both sides build it the same way.
                sql.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                // Inside the subquery, REGS names Ped_compra_lineas and hides the outer REGS, so
                // the key and the filter refer to the joined line rows.
                sql.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                sql.AppendLine("   FROM Ped_compra_lineas AS REGS");
                sql.AppendLine("   INNER JOIN Ped_compra AS CAB");
                sql.AppendLine("   ON REGS.Serie = CAB.Serie");
                sql.AppendLine("   AND REGS.Numero = CAB.Numero");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // SQL Server allows ORDER BY in this subquery because it has OFFSET and FETCH;
                // sorting on Serie, Numero and Linea decides which lines fall on each page.
                sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                // The closing parenthesis here ends the IN subquery opened above.
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");
                var retorno = await dapperConn.QueryAsync<PedidosCompraLineasDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(retorno);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<PedidosCompraLineasDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.PedidosCompraLineas == null) return NotFound();
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM PedidosCompraLineas AS REGS");
                sql.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                sql.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                sql.AppendLine("   FROM Ped_compra_lineas AS REGS");
                sql.AppendLine("   INNER JOIN Ped_compra AS CAB");
                sql.AppendLine("   ON REGS.Serie = CAB.Serie");
                sql.AppendLine("   AND REGS.Numero = CAB.Numero");
                // The period filter has no paging, so every line in the computed date range that
                // meets the other criteria is returned.
                sql.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                // Closes the IN subquery, since this filter text does not add the parenthesis
                // itself.
                sql.AppendLine("   )");
                var retorno = await dapperConn.QueryAsync<PedidosCompraLineasDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(retorno);
            }
            catch (Exception ex)
            {
                // Any exception becomes a ProblemDetails response with the message prefixed.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// WHERE 1=1 lets every later condition start with AND, even when no optional criterion
        /// applies.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new();
            sql.AppendLine("WHERE 1=1");
            // Dates test the header's Fecha_hora and are added only when IsDate accepts them; the
            // formatted bound text goes into the SQL without a parameter.
            if (Funciones.IsDate(filtro.FechaInicio)) sql.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            if (Funciones.IsDate(filtro.FechaFin)) sql.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            if (filtro.Centro != null)
            {
                // Centro is compared on the header and skipped only when null.
                sql.AppendLine("AND CAB.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                // Article is the one criterion tested on the line itself rather than on its
                // header.
                sql.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND CAB.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            // The representative condition is built by the context for alias CAB, so it applies to
            // the header.
            if (!string.IsNullOrEmpty(filtro.Fk_representante1)) sql.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1!));
            return sql.ToString();
        }

        /// <summary>
        /// Both date bounds are always added here, computed by GetDataInici and GetDataFinal from
        /// periodicity, periodNumber and the filter's dates, which are converted without an IsDate
        /// check.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new();
            sql.AppendLine("WHERE 1=1");
            var desde = filtro.FechaInicio.ToDateTime();
            var finsA = filtro.FechaFin.ToDateTime();
            var inici = FuncionsControladors.GetDataInici(periodicity, periodNumber, desde, finsA);
            var final = FuncionsControladors.GetDataFinal(periodicity, periodNumber, desde, finsA);
            sql.AppendLine("AND CAB.Fecha_hora >= " + Funciones.DTSqlServerHoraMin(inici));
            sql.AppendLine("AND CAB.Fecha_hora <= " + Funciones.DTSqlServerHoraMax(final));
            if (filtro.Centro != null)
            {
                sql.AppendLine("AND CAB.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND CAB.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1)) sql.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1!));
            return sql.ToString();
        }
    }
}
