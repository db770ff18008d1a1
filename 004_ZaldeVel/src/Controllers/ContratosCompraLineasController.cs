/*
 * Serves authenticated POST endpoints that count and list purchase-contract lines. Each line is
 * joined to the Contratos_compra row with the same Serie and Numero and filtered by criteria from
 * the request body. Each action builds SQL text in a StringBuilder, takes its WHERE clause from
 * one of two GetSqlFiltro overloads, and runs it through Dapper on the connection taken from the
 * EF context. The filter builder adds named values to the same DynamicParameters object that the
 * action then passes to the query, so both must use that one instance. GetAllNPages reports how
 * many pages GetAllPaged can serve for the same filter and page size. GetAllPagedByPeriod replaces
 * the date range with a single period and returns every row in it.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataAccess;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Dapper;
using AppFunciones;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;
using FuncionsControladorsNamespace;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ContratosCompraLineasController : ControllerBase
    {
        /// <summary>
        /// _context provides the database connection and GetFiltreRepresentant, whose result is
        /// appended to the filter as SQL text.
        /// </summary>
        private readonly AgrocoopDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// This is taken from the EF context rather than opened here, so Dapper queries run on the
        /// same connection the context uses; Dapper opens it for each query when it is closed.
        /// </summary>
        private readonly DbConnection dapperConn;

        public ContratosCompraLineasController(AgrocoopDbContext context, IMapper mapper)
        {
            this._context = context;
            this.mapper = mapper;
            this.dapperConn = context.Database.GetDbConnection();
        }

        /// <summary>
        /// Returns a number of pages, not rows: the row count is divided by pageSize and rounded
        /// up. For example, 45 matching rows with pageSize 20 give 2.25, returned as 3. With
        /// pageSize 0 the division gives infinity, or NaN when nothing matches. Convert.ToInt64
        /// then throws, and the catch turns that into a Problem response.
        /// </summary>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(UInt16 pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                // Construcción de la sentencia SQL
                StringBuilder sqlSB = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                // Counting over the same join and filter that GetAllPaged pages through keeps this
                // count in step with the pages it can return.
                sqlSB.AppendLine("SELECT COUNT(REGS.Id) as cuenta");
                sqlSB.AppendLine("FROM Contratos_compra_lineas AS REGS");
                sqlSB.AppendLine("INNER JOIN Contratos_compra AS CAB");
                sqlSB.AppendLine("ON REGS.Serie = CAB.Serie");
                sqlSB.AppendLine("AND REGS.Numero = CAB.Numero");
                sqlSB.Append(GetSqlFiltro(filtro, parametros));

                // COUNT always yields one row, so QueryFirstAsync has a value to read even when
                // nothing matches; the command timeout allows up to 180 seconds.
                long cuenta = await dapperConn.QueryFirstAsync<long>(sqlSB.ToString(), parametros, commandTimeout: 180);
                return Ok(Convert.ToInt64(Math.Ceiling(Convert.ToDouble(cuenta) / pageSize)));

            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors, comes back as a problem response that carries
                // only the exception message.
                return Problem(ex.Message);
            }


        }

        /// <summary>
        /// nPage is 1-based: the inner query skips (nPage - 1) * pageSize keys, so nPage 3 with
        /// pageSize 20 skips 40 and takes rows 41 to 60 in Serie, Numero, Linea order. nPage 0
        /// gives a negative OFFSET, which SQL Server rejects, and that error returns through the
        /// catch.
        /// </summary>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<ContratosCompraLineasDto>>> GetAllPaged(UInt16 pageSize, UInt16 nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context == null || _context.ContratosCompraLineas == null)
                {
                    return NotFound();
                }

                // Construcción de la sentencia SQL
                StringBuilder sqlSB = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                sqlSB.AppendLine("SELECT REGS.*");
                sqlSB.AppendLine("FROM ContratosCompraLineas AS REGS");
                // Each line is matched by a text key built from Serie, Numero and Linea; for
                // example, Serie A, Numero 12, Linea 3 gives 'A-12/3'. The outer query keeps the
                // ContratosCompraLineas rows whose key is among those the inner query picked.
                sqlSB.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                sqlSB.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                sqlSB.AppendLine("   FROM Contratos_compra_lineas AS REGS");
                sqlSB.AppendLine("   INNER JOIN Contratos_compra AS CAB");
                sqlSB.AppendLine("   ON REGS.Serie = CAB.Serie");
                sqlSB.AppendLine("   AND REGS.Numero = CAB.Numero");
                // The filter goes inside the subquery because it refers to the CAB alias, which
                // exists only there.
                sqlSB.AppendLine(GetSqlFiltro(filtro, parametros));
                sqlSB.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                // pageSize and nPage are numeric route values, so they are written into the SQL
                // text rather than passed as parameters.
                sqlSB.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                // The closing parenthesis ends the IN subquery opened above.
                sqlSB.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");

                IEnumerable<ContratosCompraLineasDto> registres = await dapperConn.QueryAsync<ContratosCompraLineasDto>(sqlSB.ToString(), parametros, commandTimeout: 180);

                return Ok(registres);
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        /// <summary>
        /// periodicity arrives as a byte and is cast to periodicityEnum as given, and periodNumber
        /// picks the period. No OFFSET or FETCH is applied, so every matching line in that period
        /// is returned.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<ContratosCompraLineasDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context == null || _context.ContratosCompraLineas == null)
                {
                    return NotFound();
                }

                // Construcción de la sentencia SQL
                StringBuilder sqlSB = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                sqlSB.AppendLine("SELECT REGS.*");
                sqlSB.AppendLine("FROM ContratosCompraLineas AS REGS");
                sqlSB.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                sqlSB.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                sqlSB.AppendLine("   FROM Contratos_compra_lineas AS REGS");
                sqlSB.AppendLine("   INNER JOIN Contratos_compra AS CAB");
                sqlSB.AppendLine("   ON REGS.Serie = CAB.Serie");
                sqlSB.AppendLine("   AND REGS.Numero = CAB.Numero");
                // This overload replaces the optional FechaInicio and FechaFin bounds with the
                // start and end of the chosen period.
                sqlSB.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                // Closes the IN subquery without an ORDER BY, since SQL Server rejects ORDER BY in
                // a subquery that has no OFFSET or TOP.
                sqlSB.AppendLine("   )");

                IEnumerable<ContratosCompraLineasDto> registres = await dapperConn.QueryAsync<ContratosCompraLineasDto>(sqlSB.ToString(), parametros, commandTimeout: 180);

                return Ok(registres);
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        /// <summary>
        /// Builds the WHERE clause for the count and page queries and expects the REGS and CAB
        /// aliases to be in scope. Starting with WHERE 1=1 lets each optional condition begin with
        /// AND; with no criteria set, the clause matches every row.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder stbSQL = new StringBuilder();

            stbSQL.AppendLine("WHERE 1=1");


            // Each date bound applies only when its field holds a date, so either end of the range
            // can be left open.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // The lower bound uses DTSqlServerHoraMin and the upper bound uses
                // DTSqlServerHoraMax, and the text each returns is placed straight into the SQL.
                stbSQL.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }

            if (Funciones.IsDate(filtro.FechaFin))
            {
                stbSQL.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            // Centro is written into the SQL text, while the string criteria below go through @
            // parameters registered in parametros.
            if (filtro.Centro != null)
            {
                stbSQL.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                stbSQL.AppendLine("AND REGS.Fk_articulo=@Articulo");
                // The name Articulo must match @Articulo in the appended text; adding both
                // together keeps the SQL and its parameters in step.
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                stbSQL.AppendLine("AND CAB.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            // The representative condition comes as ready SQL text from the context and is tied to
            // the CAB alias.
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                stbSQL.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
            }

            return stbSQL.ToString();
        }

        /// <summary>
        /// Same WHERE clause as the other overload except for the dates, which are always applied.
        /// The period bounds come from FuncionsControladors, using periodicity, periodNumber and
        /// the request's FechaInicio and FechaFin.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder stbSQL = new StringBuilder();

            stbSQL.AppendLine("WHERE 1=1");

            // Both ends of the request range are converted without the IsDate check the other
            // overload makes, and they feed the period calculation directly.
            DateTime dataInici = filtro.FechaInicio.ToDateTime();
            DateTime dataFinal = filtro.FechaFin.ToDateTime();
            DateTime dataIniciPeriode = FuncionsControladors.GetDataInici(periodicity, periodNumber, dataInici, dataFinal);
            DateTime dataFinalPeriode = FuncionsControladors.GetDataFinal(periodicity, periodNumber, dataInici, dataFinal);
            stbSQL.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(dataIniciPeriode)}");
            stbSQL.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(dataFinalPeriode)}");

            if (filtro.Centro != null)
            {
                stbSQL.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                stbSQL.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                stbSQL.AppendLine("AND CAB.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                stbSQL.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
            }

            return stbSQL.ToString();
        }

    }
}
