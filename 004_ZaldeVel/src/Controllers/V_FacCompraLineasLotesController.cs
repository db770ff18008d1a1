/*
 * Serves read-only queries over the V_FacCompraLineasLotes view through POST endpoints that take a
 * FiltroBusquedaServicio in the body. Each endpoint builds SQL text in a StringBuilder and appends
 * a WHERE clause from one of the two GetSqlFiltro overloads, which also fill the DynamicParameters
 * bag used for the query. The SQL runs through Dapper on the EF Core context's own connection.
 * GetAllNPages and GetAllPaged share the plain filter, so a page count and the pages it describes
 * come from the same conditions; GetAllPagedByPeriod uses the period-based filter and returns
 * every matching row without paging.
 */
using BelteFen;
using AppFunciones;
using AutoMapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ZaldeVel.DataContext;
using static Dapper.SqlMapper;
using System.Data.Common;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_FacCompraLineasLotesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the context rather than opened separately, so Dapper queries and EF share one
        /// connection per controller instance.
        /// </summary>
        private readonly System.Data.Common.DbConnection dapperConn;
        public V_FacCompraLineasLotesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = _context.Database.GetDbConnection();

        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                DynamicParameters parametros = new DynamicParameters();
                StringBuilder stb = new StringBuilder();
                // Counts distinct Id_lote_o_linea values rather than rows, so duplicated ids in
                // the view count once.
                stb.AppendLine("SELECT COUNT(DISTINCT REGS.Id_lote_o_linea) as cuenta");
                stb.AppendLine("FROM V_FacCompraLineasLotes AS REGS");
                // Append rather than AppendLine is enough here because the filter text already
                // ends with a line break.
                stb.Append(GetSqlFiltro(filtro, parametros));

                long cuenta = await dapperConn.QueryFirstAsync<long>(stb.ToString(), parametros, commandTimeout: 180);
                // The cast to Double avoids integer division before rounding up; for example, 45
                // matches with pageSize 20 give 2.25, which becomes 3 pages.
                return Ok((long)Math.Ceiling((Double)cuenta / pageSize));
            }
            catch (Exception ex)
            {
                // Any failure, including a query timeout after 180 seconds, is returned as a
                // problem response carrying only the exception message.
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_FacCompraLineasLotesDto>>> GetAllPaged(
            ushort pageSize,
            ushort nPage,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_FacCompraLineasLotes == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new DynamicParameters();
                StringBuilder stb = new StringBuilder();
                stb.AppendLine("SELECT REGS.*");
                stb.AppendLine("FROM V_FacCompraLineasLotes AS REGS");
                // The filter must be appended before ORDER BY, since its conditions form the WHERE
                // clause.
                stb.AppendLine(GetSqlFiltro(filtro, parametros));

                // SQL Server requires ORDER BY for OFFSET/FETCH, and ordering by the id keeps page
                // boundaries stable between calls.
                stb.AppendLine("ORDER BY REGS.Id_lote_o_linea");
                // nPage is 1-based: nPage 3 with pageSize 20 skips 40 rows and fetches rows 41 to
                // 60.
                stb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                stb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                IEnumerable<V_FacCompraLineasLotesDto> res = await dapperConn.QueryAsync<V_FacCompraLineasLotesDto>(stb.ToString(), parametros, commandTimeout: 180);
                return Ok(res);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<V_FacCompraLineasLotesDto>>> GetAllPagedByPeriod(
        byte periodicity, int periodNumber,
        [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_FacCompraLineasLotes == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new DynamicParameters();
                StringBuilder stb = new StringBuilder();
                stb.AppendLine("SELECT REGS.*");
                stb.AppendLine("FROM V_FacCompraLineasLotes AS REGS");
                // The byte from the route is cast straight to periodicityEnum, and the date range
                // comes from the period rather than from the filter's dates.
                stb.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));

                IEnumerable<V_FacCompraLineasLotesDto> res = await dapperConn.QueryAsync<V_FacCompraLineasLotesDto>(stb.ToString(), parametros, commandTimeout: 180);
                return Ok(res);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
        /// <summary>
        /// Builds the WHERE clause for the paged endpoints and registers each named parameter it
        /// references in parametros, so the SQL and the parameter bag must always be used together.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            string columnaFecha = "Fecha_recepcion";
            // A TipoFecha equal to DataLiquidacio filters on Fecha; any other value filters on
            // Fecha_recepcion.
            if (filtro.TipoFecha == (byte)TipusFiltreData.DataLiquidacio)
            {
                columnaFecha = "Fecha";
            }
            StringBuilder stb = new StringBuilder();
            // The always-true condition lets every following condition start with AND whether or
            // not earlier ones were added.
            stb.AppendLine("WHERE 1=1");
            // Date bounds are written into the SQL as literals from the Funciones helpers and are
            // only added when the value passes Funciones.IsDate, so either end may be left open.
            if (Funciones.IsDate(filtro.FechaInicio))
                stb.AppendLine($"AND REGS.{columnaFecha} >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");

            if (Funciones.IsDate(filtro.FechaFin))
                stb.AppendLine($"AND REGS.{columnaFecha} <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");

            // Serie is skipped for whitespace-only input, while Articulo and Persona below are
            // skipped only when null or empty.
            if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                stb.AppendLine("AND REGS.Serie=@Serie");
                parametros.Add("Serie", filtro.SerieFacCompra);
            }

            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                stb.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                stb.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            // The representative condition is SQL text produced by the context for the REGS alias,
            // not a parameter added here.
            if (!String.IsNullOrEmpty(filtro.Fk_representante1))
                stb.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));

            return stb.ToString();
        }
        /// <summary>
        /// Same structure as the other overload, but both date bounds are always added, computed by
        /// FuncionsControladors from the period type, period number and the filter's start and end
        /// dates.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            string columnaFecha = "Fecha_recepcion";
            if (filtro.TipoFecha == (byte)TipusFiltreData.DataLiquidacio)
            {
                columnaFecha = "Fecha";
            }
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("WHERE 1=1");
            // Both dates are converted without the IsDate check used in the other overload, so the
            // filter is expected to carry a start and an end date.
            DateTime dataInici = filtro.FechaInicio.ToDateTime();
            DateTime dataFinal = filtro.FechaFin.ToDateTime();
            DateTime dtInici = FuncionsControladors.GetDataInici(periodicity, periodNumber, dataInici, dataFinal);
            DateTime dtFinal = FuncionsControladors.GetDataFinal(periodicity, periodNumber, dataInici, dataFinal);

            stb.AppendLine($"AND REGS.{columnaFecha} >= {Funciones.DTSqlServerHoraMin(dtInici)}");
            stb.AppendLine($"AND REGS.{columnaFecha} <= {Funciones.DTSqlServerHoraMax(dtFinal)}");

            if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                stb.AppendLine("AND REGS.Serie=@Serie");
                parametros.Add("Serie", filtro.SerieFacCompra);
            }

            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                stb.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                stb.AppendLine("AND REGS.Codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!String.IsNullOrEmpty(filtro.Fk_representante1))
                stb.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));

            return stb.ToString();
        }


    }
}
