/*
 * Serves filtered reads of the V_ControlFechasRecepcion view by running hand-built SQL through
 * Dapper on the connection behind the EF context. Each endpoint writes a SELECT over the view and
 * joins Ped_compra as CAB only when a centre or representative filter needs columns from it. It
 * then appends a WHERE clause from one of two GetSqlFiltro overloads, which also fill the Dapper
 * parameters. GetAllNPages counts the matching rows so a client knows which page numbers to pass
 * to GetAllPaged. GetAllPagedByPeriod returns every row inside one computed date period without
 * paging.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;
using static AppFunciones.Extensores;
using static AppFunciones.Funciones;
using static FuncionsControladorsNamespace.FuncionsControladors;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    // Habilita caracterísicas para la API
    [ApiController]
    // Requiere autentificacion para acceso
    [Authorize]
    public class V_ControlFechasRecepcionController : ControllerBase
    {
        //Contexto con el que se trabaja el controlador
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Raw connection shared by all three endpoints, so Dapper queries run on the same database
        /// as _context.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_ControlFechasRecepcionController(SolrelorDbContext context, IMapper mapper)
        {
            this._context = context;
            this.mapper = mapper;
            this.dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // Only the context is checked here, not the V_ControlFechasRecepcion set that the
            // paged endpoints test.
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                sql.AppendLine("SELECT COUNT(REGS.Id) as cuenta");
                sql.AppendLine("FROM V_ControlFechasRecepcion AS REGS");
                // The join is needed because the centre and representative conditions in
                // GetSqlFiltro refer to alias CAB. If this condition and the filter drift apart,
                // the query names an unknown alias and fails.
                if (filtro.Centro != null || !string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sql.AppendLine("INNER JOIN Ped_compra AS CAB");
                    sql.AppendLine("ON REGS.Serie_pedido = CAB.Serie");
                    sql.AppendLine("AND REGS.Numero_pedido = CAB.Numero");
                }
                // Append is enough here because the previous AppendLine already ended the line and
                // the filter text starts with "WHERE 1=1".
                sql.Append(GetSqlFiltro(filtro, parametros));
                var result = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // The count is rounded up to whole pages, so 45 rows with pageSize 20 gives 2.25,
                // which becomes 3 pages; 0 rows gives 0 pages.
                long nPages = (long)Math.Ceiling((double)result / pageSize);
                return Ok(nPages);
            }
            catch (Exception ex)
            {
                // Any SQL or conversion error becomes a Problem response carrying only the
                // exception message.
                return Problem($"{ex.Message}");
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_ControlFechasRecepcionDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_ControlFechasRecepcion == null)
                {
                    return NotFound();
                }

                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                // The CTE picks just the Ids of the requested page, and the outer query then joins
                // back to the view to return full rows for those Ids.
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Id");
                sql.AppendLine("   FROM V_ControlFechasRecepcion AS REGS");
                if (filtro.Centro != null || !string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sql.AppendLine("   INNER JOIN Ped_compra AS CAB");
                    sql.AppendLine("   ON REGS.Serie_pedido = CAB.Serie");
                    sql.AppendLine("   AND REGS.Numero_pedido = CAB.Numero");
                }
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // OFFSET/FETCH requires an ORDER BY. Ordering by date, series and order number
                // fixes which rows fall on each page.
                sql.AppendLine("   ORDER BY REGS.Fecha_realizacion_pedido, REGS.Serie_pedido, REGS.Numero_pedido");
                // Pages are numbered from 1, so nPage 3 with pageSize 20 skips 40 rows and returns
                // rows 41 to 60. With nPage 0 the offset is negative, SQL Server rejects it and
                // the catch block answers.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                // The outer SELECT has no ORDER BY, so the rows of a page come back in no
                // guaranteed order.
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM V_ControlFechasRecepcion AS REGS");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Id = P.Id");

                var resultado = await dapperConn.QueryAsync<V_ControlFechasRecepcionDto>(sql.ToString(), parametros, commandTimeout: 180);

                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns every matching row in one date period chosen by periodicity and periodNumber,
        /// with no paging. The byte is cast to periodicityEnum without a range check.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<V_ControlFechasRecepcionDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_ControlFechasRecepcion == null)
                {
                    return NotFound();
                }

                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM V_ControlFechasRecepcion AS REGS");
                if (filtro.Centro != null || !string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sql.AppendLine("INNER JOIN Ped_compra AS CAB");
                    sql.AppendLine("ON REGS.Serie_pedido = CAB.Serie");
                    sql.AppendLine("AND REGS.Numero_pedido = CAB.Numero");
                }
                sql.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                var resultado = await dapperConn.QueryAsync<V_ControlFechasRecepcionDto>(sql.ToString(), parametros, commandTimeout: 180);

                return Ok(resultado);
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        /// <summary>
        /// "WHERE 1=1" lets every condition that follows start with AND, whichever ones apply; with
        /// an empty filter only that line remains and all rows match. Dates and the centre are
        /// written into the SQL text, while article and person go in as named parameters.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("WHERE 1=1");
            // Each date bound is added only when its value passes IsDate, so either end of the
            // range may be left open.
            if (IsDate((object)filtro.FechaInicio))
            {
                sql.AppendLine($"AND REGS.Fecha_realizacion_pedido >= {DTSqlServerHoraMin(Extensores.ToDateTime(filtro.FechaInicio))}");
            }
            if (IsDate((object)filtro.FechaFin))
            {
                sql.AppendLine($"AND REGS.Fecha_realizacion_pedido <= {DTSqlServerHoraMax(Extensores.ToDateTime(filtro.FechaFin))}");
            }
            if (filtro.Centro != null)
            {
                // Relies on the caller having added the Ped_compra join, which it does whenever
                // Centro is set.
                sql.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.Codigo_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!String.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition is generated by the context for alias CAB and
                // appended as SQL text.
                sql.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Unlike the other overload, this one always adds both date bounds. The bounds come from
        /// GetDataInici and GetDataFinal, applied to the period and to the request's start and end
        /// dates, so those dates are converted without an IsDate check.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("WHERE 1=1");
            var dataInici = Extensores.ToDateTime(filtro.FechaInicio);
            var dataFinal = Extensores.ToDateTime(filtro.FechaFin);
            var datainici = GetDataInici(periodicity, periodNumber, dataInici, dataFinal);
            var datafinal = GetDataFinal(periodicity, periodNumber, dataInici, dataFinal);
            sql.AppendLine($"AND REGS.Fecha_realizacion_pedido >= {DTSqlServerHoraMin(datainici)}");
            sql.AppendLine($"AND REGS.Fecha_realizacion_pedido <= {DTSqlServerHoraMax(datafinal)}");
            if (filtro.Centro != null)
            {
                sql.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.Codigo_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!String.IsNullOrEmpty(filtro.Fk_representante1))
            {
                sql.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
            }
            return sql.ToString();
        }


    }
}
