/*
 * Serves read-only queries over the FacturasCompraLineasRepartos table by building SQL text and
 * running it through Dapper on the Entity Framework context's own connection. GetAllNPages returns
 * a page count, GetAllPaged returns one page, and GetAllPagedByPeriod returns every row in a
 * computed date window. All three build the same FROM clause and then append a WHERE clause from a
 * GetSqlFiltro overload, which also fills the DynamicParameters object passed in. Fac_compra is
 * joined as CAB only when Centro is set, and the filter refers to CAB under that same condition,
 * so the join and the filter must change together.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text;
using Microsoft.Data.SqlClient;
using Dapper;
using System.Data.Common;
using AppFunciones;
using FuncionsControladorsNamespace;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Routes sit under api/FacturasCompraLineasRepartos, and the class-level Authorize attribute
    /// makes every endpoint require an authenticated caller.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FacturasCompraLineasRepartosController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the context, so Dapper queries share the connection that Entity Framework
        /// manages rather than opening a separate one.
        /// </summary>
        private readonly DbConnection dapperConn;

        public FacturasCompraLineasRepartosController(SolrelorDbContext context, IMapper mapper)
        {
            this._context = context;
            this.mapper = mapper;
            this.dapperConn = context.Database.GetDbConnection();
        }

        #region FacCompraLinRep

        /// <summary>
        /// Counts matching rows with the same filter as GetAllPaged, so the page count agrees with
        /// the pages it serves.
        /// </summary>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (this._context == null)
            {
                return this.NotFound();
            }

            try
            {
                StringBuilder sqlCmd = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();

                sqlCmd.AppendLine("SELECT COUNT(REGS.Id) as cuenta");
                sqlCmd.AppendLine("FROM FacturasCompraLineasRepartos AS REGS");
                if (filtro.Centro != null)
                {
                    sqlCmd.AppendLine("INNER JOIN Fac_compra AS CAB");
                    sqlCmd.AppendLine("ON REGS.Serie = CAB.Serie");
                    sqlCmd.AppendLine("AND REGS.Numero = CAB.Numero");
                }
                sqlCmd.Append(GetSqlFiltro(filtro, parametros));

                // The 180-second timeout is applied to each query in this controller.
                var numTotal = await this.dapperConn.QueryFirstAsync<long>(sqlCmd.ToString(), parametros, commandTimeout: 180);

                // Rounds up so that a partial last page counts: 45 rows with pageSize 20 gives
                // 2.25, which becomes 3 pages.
                return Ok(((long)Math.Ceiling((double)numTotal / pageSize)));
            }
            catch (Exception ex)
            {
                return this.Problem(ex.Message);
            }
        }

        /// <summary>
        /// nPage is 1-based; the body filter must match the one sent to GetAllNPages for the page
        /// numbers to line up.
        /// </summary>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<FacturasCompraLineasRepartosDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (this._context == null || this._context.FacturasCompraLineasRepartos == null)
                {
                    return this.NotFound();
                }

                StringBuilder sqlCmd = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();

                // The CTE selects only the Ids of the requested page, and the outer query joins
                // back to fetch full rows; the sort applies only to choosing those Ids, since the
                // outer SELECT adds no ORDER BY.
                sqlCmd.AppendLine("WITH Paged AS (");
                sqlCmd.AppendLine("   SELECT REGS.Id");
                sqlCmd.AppendLine("   FROM FacturasCompraLineasRepartos AS REGS");
                if (filtro.Centro != null)
                {
                    sqlCmd.AppendLine("   INNER JOIN Fac_compra AS CAB");
                    sqlCmd.AppendLine("   ON REGS.Serie = CAB.Serie");
                    sqlCmd.AppendLine("   AND REGS.Numero = CAB.Numero");
                }
                sqlCmd.AppendLine(GetSqlFiltro(filtro, parametros));
                // Id is the last sort key, so rows with equal dates, series and numbers still fall
                // on a fixed page.
                sqlCmd.AppendLine("   ORDER BY REGS.Fecha_recepcion DESC, REGS.Serie DESC, REGS.Numero DESC, REGS.Id DESC");
                // pageSize and nPage are unsigned integers inlined as numbers. For nPage 3 and
                // pageSize 20, 40 rows are skipped and rows 41 to 60 are returned. nPage 0 gives a
                // negative offset, which SQL Server rejects, so the catch block returns a Problem
                // response.
                sqlCmd.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlCmd.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sqlCmd.AppendLine(")");
                sqlCmd.AppendLine("SELECT REGS.*");
                sqlCmd.AppendLine("FROM FacturasCompraLineasRepartos AS REGS");
                sqlCmd.AppendLine("INNER JOIN Paged AS P");
                sqlCmd.AppendLine("ON REGS.Id = P.Id");

                IEnumerable<FacturasCompraLineasRepartosDto> valor = await this.dapperConn.QueryAsync<FacturasCompraLineasRepartosDto>(sqlCmd.ToString(), parametros, commandTimeout: 180);

                return Ok(valor);
            }
            catch (Exception ex)
            {
                return this.Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns all matching rows in one period, with no paging despite the name; periodicity is
        /// cast directly to periodicityEnum.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<FacturasCompraLineasRepartosDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (this._context == null || this._context.FacturasCompraLineasRepartos == null)
                {
                    return this.NotFound();
                }

                StringBuilder sqlCmd = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();

                sqlCmd.AppendLine("SELECT REGS.*");
                sqlCmd.AppendLine("FROM FacturasCompraLineasRepartos AS REGS");
                if (filtro.Centro != null)
                {
                    sqlCmd.AppendLine("INNER JOIN Fac_compra AS CAB");
                    sqlCmd.AppendLine("ON REGS.Serie = CAB.Serie");
                    sqlCmd.AppendLine("AND REGS.Numero = CAB.Numero");
                }
                // The period overload always adds both date bounds, replacing the FechaInicio and
                // FechaFin checks of the plain filter.
                sqlCmd.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));

                IEnumerable<FacturasCompraLineasRepartosDto> valor = await this.dapperConn.QueryAsync<FacturasCompraLineasRepartosDto>(sqlCmd.ToString(), parametros, commandTimeout: 180);

                return Ok(valor);
            }
            catch (Exception ex)
            {
                return this.Problem("Error en el controlador: " + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Returns a WHERE clause for FROM clauses that alias the table as REGS. The text values
        /// are added to parametros under fixed names, so call it once per parametros object.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            string camposFecha = "Fecha_recepcion";
            // TipoFecha 1 filters on Fecha, and any other value, null included, filters on
            // Fecha_recepcion.
            if (filtro.TipoFecha == 1) camposFecha = "Fecha";
            
            StringBuilder sqlCmd = new StringBuilder();
            // The always-true condition lets each optional filter begin with AND, whatever filters
            // come before it.
            sqlCmd.AppendLine("WHERE 1=1");
            // A date bound is added only when the value passes IsDate, so with neither date set
            // the query spans every date. The bounds are written into the SQL as literals produced
            // by Funciones, not as parameters.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sqlCmd.AppendLine($"AND REGS.{camposFecha} >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sqlCmd.AppendLine($"AND REGS.{camposFecha} <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            // Needs the CAB alias, which only exists because callers add the Fac_compra join under
            // this same Centro condition.
            if (filtro.Centro != null) sqlCmd.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            // Serie is skipped for blank or whitespace-only input, while the filters below skip
            // only null or empty strings, so an Articulo of a single space still filters on that
            // space.
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sqlCmd.AppendLine("AND REGS.Serie=@SerieFacCompra");
                parametros.Add("SerieFacCompra", filtro.SerieFacCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sqlCmd.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sqlCmd.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                sqlCmd.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
                parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
            }
            return sqlCmd.ToString();
        }

        /// <summary>
        /// Same filters as the overload above, except that the date range comes from the period
        /// helpers.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            string camposFecha = "Fecha_recepcion";
            if (filtro.TipoFecha == 1) camposFecha = "Fecha";

            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("WHERE 1=1");

            // Both dates are converted without the IsDate check used in the other overload, and
            // they are passed to the helpers as the overall range that the period is computed
            // within.
            DateTime inicio = filtro.FechaInicio.ToDateTime();
            DateTime fin = filtro.FechaFin.ToDateTime();

            // Calcular fechas según el periodo seleccionado
            DateTime dataInici = FuncionsControladors.GetDataInici(periodicity, periodNumber, inicio, fin);
            DateTime dataFinal = FuncionsControladors.GetDataFinal(periodicity, periodNumber, inicio, fin);

            // GetDataInici gets the same DTSqlServerHoraMin conversion that the other overload
            // applies to a lower bound, and GetDataFinal below gets DTSqlServerHoraMax.
            sqlCmd.AppendLine($"AND REGS.{camposFecha} >= {Funciones.DTSqlServerHoraMin(dataInici)}");
            sqlCmd.AppendLine($"AND REGS.{camposFecha} <= {Funciones.DTSqlServerHoraMax(dataFinal)}");

            if (filtro.Centro != null) sqlCmd.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sqlCmd.AppendLine("AND REGS.Serie=@SerieFacCompra");
                parametros.Add("SerieFacCompra", filtro.SerieFacCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sqlCmd.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sqlCmd.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                sqlCmd.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
                parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
            }


            return sqlCmd.ToString();
        }
    }
}
