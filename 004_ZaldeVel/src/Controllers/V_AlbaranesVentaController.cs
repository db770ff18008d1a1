/*
 * Serves sales delivery-note headers over an authorized REST API. A GET returns every row of the
 * V_AlbaranesVenta view, projected to DTOs through AutoMapper. The POST endpoints take a search
 * filter in the body and run hand-built SQL through Dapper on the context's own connection.
 * GetSqlFiltro turns the filter into a WHERE clause that always opens with WHERE 1=1, so each
 * optional condition can be appended as an AND line, and GetSqlParametros supplies the matching @
 * parameters. GetAllNPages counts matching Alb_venta rows and GetAllPaged returns one page of that
 * same filtered set, so both need the same filter and pageSize for the pages to line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using BelteFen;
using System.Text;
using System.Data.Common;
using Dapper;
using Microsoft.Data.SqlClient;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using static FuncionsControladorsNamespace.FuncionsControladors;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbaranesVentaController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Connection taken from the EF context, so Dapper queries run on the same database
        /// connection as EF; Dapper opens and closes it around each call when it is closed.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_AlbaranesVentaController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = context.Database.GetDbConnection();
        }

        // GET: api/V_AlbaranesVenta
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaDto>>> GetV_AlbaranesVenta()
        {
            if (_context.V_AlbaranesVenta == null)
            {
                return NotFound();
            }
            // ProjectTo turns the DTO mapping into the SQL select, so only mapped columns are read
            // and no entities are tracked.
            var recordset = await _context.V_AlbaranesVenta
                .ProjectTo<V_AlbaranesVentaDto>(mapper.ConfigurationProvider).ToListAsync();

            if (recordset == null)
            {
                return NotFound();
            }
            return Ok(recordset);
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
                StringBuilder strSQL = new StringBuilder();
                // Counts header rows in the Alb_venta table rather than the view, aliased REGS so
                // the REGS-prefixed conditions from GetSqlFiltro apply to it.
                strSQL.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM Alb_venta REGS");
                // Append is enough here because the previous AppendLine already ended the line.
                strSQL.Append(GetSqlFiltro(filtro));

                var cuenta = await dapperConn.QueryFirstAsync<long>(strSQL.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                // Casting to double avoids integer division before rounding up. For example, 45
                // matches with pageSize 20 gives 2.25, which rounds up to 3 pages, and zero
                // matches gives 0 pages.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception e)
            {
                // Any failure, including a query running past the 180-second timeout, becomes a
                // problem response carrying the exception message.
                return Problem(e.Message);
            }
        }

        /// <summary>
        /// Obté els albarans de venta paginats amb ordenació estable per sèrie+número.
        /// </summary>
        /// <param name="pageSize">Nombre d'elements per pàgina.</param>
        /// <param name="nPage">Número de pàgina (1-based).</param>
        /// <param name="filtro">Filtre de cerca aplicat.</param>
        /// <returns>Llista paginada d'albarans de venta.</returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder strSQL = new StringBuilder();
                // I order by Serie+Numero to maintain consistency
                strSQL.AppendLine("WITH Paged AS (");
                // The CTE selects only the key pair of the requested page, so filtering, ordering
                // and OFFSET/FETCH run against the base table and the view is read only for that
                // page's keys.
                strSQL.AppendLine("   SELECT REGS.Serie, REGS.Numero");
                strSQL.AppendLine("   FROM Alb_venta AS REGS");
                strSQL.AppendLine(GetSqlFiltro(filtro));
                strSQL.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                // Page numbers are 1-based: nPage 3 with pageSize 20 skips (3-1)*20 = 40 rows and
                // fetches rows 41 to 60.
                strSQL.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                strSQL.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                strSQL.AppendLine(")");
                // Joining the view back on Serie and Numero returns the view rows for each key in
                // the page; the outer query sets no ORDER BY of its own.
                strSQL.AppendLine("SELECT REGS.*");
                strSQL.AppendLine("FROM V_AlbaranesVenta AS REGS");
                strSQL.AppendLine("INNER JOIN Paged AS P");
                strSQL.AppendLine("ON REGS.Serie = P.Serie");
                strSQL.AppendLine("AND REGS.Numero = P.Numero");

                // The same parameter object as GetAllNPages is passed, since both use the same
                // filter text.
                var recordset = await dapperConn.QueryAsync<V_AlbaranesVentaDto>(strSQL.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                return Ok(recordset);
            }
            catch (Exception e)
            {
                return Problem("Error en el controlador: " + e.Message);
            }
        }



        /// <summary>
        /// Builds the WHERE clause for queries whose main table is aliased REGS. Dates and Centro
        /// are written into the SQL text as literals, while series, article, account and client go
        /// through named parameters, which GetSqlParametros must supply under the same names.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("WHERE 1=1");

#pragma warning disable CS8629 // Nullable value type may be null.
            // The start literal comes from DTSqlServerHoraMin and the end literal from
            // DTSqlServerHoraMax, compared with >= and <=, so both ends of the range are
            // inclusive; an unset date adds no bound.
            if (Funciones.IsDate(filtro.FechaInicio))
                strSQL.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(((DateTime)filtro.FechaInicio.ToDateTime()))}");
            if (Funciones.IsDate(filtro.FechaFin))
                strSQL.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(((DateTime)filtro.FechaFin.ToDateTime()))}");
#pragma warning restore CS8629 

            if (filtro.Centro != null)
                strSQL.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            // A series made only of spaces is ignored, while the text fields below are applied
            // whenever they are non-empty.
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                strSQL.AppendLine("AND REGS.Serie=@SerieAlbVenta");
            // Article and accounting-account filters keep a header when at least one of its
            // Alb_venta_lineas rows has that value, so a header appears once however many of its
            // lines match.
            if (!string.IsNullOrEmpty(filtro.Articulo))
                strSQL.AppendLine("AND EXISTS (SELECT 1 FROM Alb_venta_lineas LIN WHERE LIN.Serie=REGS.Serie AND LIN.Numero=REGS.Numero AND LIN.Fk_articulo=@Articulo)");
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                strSQL.AppendLine("AND EXISTS (SELECT 1 FROM Alb_venta_lineas LIN WHERE LIN.Serie=REGS.Serie AND LIN.Numero=REGS.Numero AND LIN.Fk_cuenta_contable=@Cuenta_contable)");
            if (!string.IsNullOrEmpty(filtro.Persona))
                strSQL.AppendLine("AND REGS.codigo_cliente=@Persona");
            // The representative condition is text returned by the context's GetFiltreRepresentant
            // for the REGS alias and is appended as it comes.
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                strSQL.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1!));
            // A null or false Tpv adds no condition; only true restricts results to Tpv=1.
            if (filtro.Tpv ?? false)
                strSQL.AppendLine("AND REGS.Tpv=1");

            return strSQL.ToString();
        }

        private static object GetSqlParametros(FiltroBusquedaServicio filtro)
        {
            return new { filtro.SerieAlbVenta, filtro.Articulo, filtro.Cuenta_contable, filtro.Persona };
        }


        /// <summary>
        /// Returns every matching view row, without paging, for one sub-period of the filter's date
        /// range. The periodicity byte is cast to periodicityEnum, and periodNumber selects which
        /// period within that range to use.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }
                //Aplicar filtros con SQL
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine("SELECT REGS.*");
                strSQL.AppendLine("FROM V_AlbaranesVenta AS REGS");
                // Unlike GetAllPaged, the conditions apply directly to the view, so REGS here
                // refers to V_AlbaranesVenta columns.
                strSQL.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro));

                var recordset = await dapperConn.QueryAsync<V_AlbaranesVentaDto>(strSQL.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                return Ok(recordset);
            }
            catch (Exception e)
            {
                return Problem("Error en el controlador: " + e.Message);
            }
        }

        /// <summary>
        /// Same conditions as the other overload, except for the date range. Both filter dates are
        /// converted without an IsDate check, and the bounds written come from GetDataInici and
        /// GetDataFinal for the chosen period, not straight from the filter.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro)
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("WHERE 1=1");

#pragma warning disable CS8604 // Possible null reference argument.
            DateTime dataInici = filtro.FechaInicio.ToDateTime();
            DateTime dataFinal = filtro.FechaFin.ToDateTime();
            //Calcular dates entrada 
            DateTime periodDataInici = GetDataInici(periodicity, periodNumber, dataInici, dataFinal);
            DateTime periodDataFinal = GetDataFinal(periodicity, periodNumber, dataInici, dataFinal);

            strSQL.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(periodDataInici)}");
            strSQL.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(periodDataFinal)}");
#pragma warning restore CS8604 // Possible null reference argument.

            if (filtro.Centro != null)
                strSQL.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                strSQL.AppendLine("AND REGS.Serie=@SerieAlbVenta");
            if (!string.IsNullOrEmpty(filtro.Articulo))
                strSQL.AppendLine("AND EXISTS (SELECT 1 FROM Alb_venta_lineas LIN WHERE LIN.Serie=REGS.Serie AND LIN.Numero=REGS.Numero AND LIN.Fk_articulo=@Articulo)");
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                strSQL.AppendLine("AND EXISTS (SELECT 1 FROM Alb_venta_lineas LIN WHERE LIN.Serie=REGS.Serie AND LIN.Numero=REGS.Numero AND LIN.Fk_cuenta_contable=@Cuenta_contable)");
            if (!string.IsNullOrEmpty(filtro.Persona))
                strSQL.AppendLine("AND REGS.codigo_cliente=@Persona");
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                strSQL.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1!));
            if (filtro.Tpv ?? false)
                strSQL.AppendLine("AND REGS.Tpv=1");

            return strSQL.ToString();
        }


    }
}
