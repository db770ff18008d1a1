/*
 * Serves filtered and paged reads of the PedidosCompraDiario table over HTTP POST, with the filter
 * always sent in the request body. Each endpoint builds raw SQL in a StringBuilder, adds a WHERE
 * clause from one of the two GetSqlFiltro overloads and runs the text through Dapper on the EF
 * Core context's connection. Each overload fills the same DynamicParameters object the caller
 * later passes to Dapper, so the names it adds must match the @ placeholders it writes.
 * GetAllNPages and GetAllPaged must get the same page size and filter for the page count to match
 * the pages returned.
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
    public class PedidosCompraDiarioController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// The context's own connection, so Dapper and EF Core share one connection; Dapper opens
        /// it for each query if it is closed.
        /// </summary>
        private readonly DbConnection dapperConn;
        public PedidosCompraDiarioController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(UInt16 pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // A null context yields 404 before any SQL is built.
            if (_context == null) return NotFound();
            try
            {
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT COUNT(REGS.Id) as cuenta");
                sql.AppendLine("FROM PedidosCompraDiario AS REGS");
                // Append rather than AppendLine, because the filter text already ends each
                // condition with a line break.
                sql.Append(GetSqlFiltro(filtro, parametros));

                // commandTimeout is in seconds, so a count may run up to three minutes.
                long total = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // Rounds up so a partial last page counts, e.g. 45 rows with pageSize 20 gives 45
                // / 20.0 = 2.25, which becomes 3 pages, and 0 rows gives 0 pages.
                return Ok((long)Math.Ceiling(total / (double)pageSize));
            }
            catch (Exception ex)
            {
                // Any exception, including a timeout, becomes a ProblemDetails response that
                // carries only the exception message.
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<PedidosCompraDiarioDto>>> GetAllPaged(UInt16 pageSize, UInt16 nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.PedidosCompraDiario == null) return NotFound();
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                // The CTE picks only the Ids of the requested page, sorted on Fecha, Serie, Numero
                // and Linea, and the outer query joins back to fetch full rows for just those Ids.
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Id");
                sql.AppendLine("   FROM PedidosCompraDiario AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                sql.AppendLine("   ORDER BY REGS.Fecha, REGS.Serie, REGS.Numero, REGS.Linea");
                // nPage counts from 1, e.g. nPage 3 with pageSize 20 skips 40 rows and returns
                // rows 41 to 60; both values are unsigned integers, so they enter the SQL as
                // digits.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM PedidosCompraDiario AS REGS");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Id = P.Id");
                var retorno = await dapperConn.QueryAsync<PedidosCompraDiarioDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(retorno);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<PedidosCompraDiarioDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.PedidosCompraDiario == null) return NotFound();
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM PedidosCompraDiario AS REGS");
                // Returns every matching row in the computed period with no OFFSET or FETCH; the
                // byte is cast to periodicityEnum as it stands.
                sql.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                var retorno = await dapperConn.QueryAsync<PedidosCompraDiarioDto>(sql.ToString(), parametros, commandTimeout: 180);
                return Ok(retorno);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts with WHERE 1=1 so that each optional condition can begin with AND, whichever ones
        /// are present.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new();
            sql.AppendLine("WHERE 1=1");
            // Date bounds are added only when Funciones.IsDate accepts the value; the text from
            // DTSqlServerHoraMin and DTSqlServerHoraMax goes straight into the SQL, unlike the
            // later criteria, which are parameters.
            if (Funciones.IsDate(filtro.FechaInicio)) sql.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            if (Funciones.IsDate(filtro.FechaFin)) sql.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            // Centro is skipped only when null, while the string criteria below are also skipped
            // when empty.
            if (filtro.Centro != null)
            {
                sql.AppendLine("AND REGS.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            // The representative condition is the text returned by the context's
            // GetFiltreRepresentant for alias REGS, added without any parameters.
            if (!string.IsNullOrEmpty(filtro.Fk_representante1)) sql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1!));
            return sql.ToString();
        }

        /// <summary>
        /// Unlike the other overload, both date bounds are always added: the filter dates are
        /// converted without an IsDate check and passed to GetDataInici and GetDataFinal together
        /// with periodicity and periodNumber.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new();
            sql.AppendLine("WHERE 1=1");
            var desde = filtro.FechaInicio.ToDateTime();
            var finsA = filtro.FechaFin.ToDateTime();
            var inici = FuncionsControladors.GetDataInici(periodicity, periodNumber, desde, finsA);
            var final = FuncionsControladors.GetDataFinal(periodicity, periodNumber, desde, finsA);
            sql.AppendLine("AND REGS.Fecha >= " + Funciones.DTSqlServerHoraMin(inici));
            sql.AppendLine("AND REGS.Fecha <= " + Funciones.DTSqlServerHoraMax(final));
            if (filtro.Centro != null)
            {
                sql.AppendLine("AND REGS.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1)) sql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1!));
            return sql.ToString();
        }
    }
}
