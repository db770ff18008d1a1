/*
 * Serves authorized POST endpoints that query purchase delivery notes (Alb_compra) with SQL text
 * built in StringBuilders and run through Dapper on the connection behind the EF context.
 * GetAllNPages counts the matching notes to give a page count. GetAllPaged selects one page of
 * Serie/Numero keys in a CTE and joins them to the V_AlbaranesCompra view. GetAllPagedByPeriod
 * uses date bounds computed for a period. Both GetSqlFiltro overloads build the shared WHERE
 * clause and add values to the caller's DynamicParameters. So each filter must be built into the
 * same parameters object that is then passed to the query.
 */
using Microsoft.AspNetCore.Authorization;
using BelteFen;
using ZaldeVel.DataContext;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text;
using Dapper;
using System.Data.Common;
using AppFunciones;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbaranesCompraController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly AutoMapper.IMapper mapper;
        /// <summary>
        /// Dapper runs on the EF context's own connection, so no second connection string or
        /// connection object is needed.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_AlbaranesCompraController(SolrelorDbContext context, AutoMapper.IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// Returns the number of pages, not rows: 45 matching notes with pageSize 20 gives 45 / 20
        /// = 2.25, rounded up to 3.
        /// </summary>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context is null)
                return NotFound();

            try
            {
                StringBuilder b = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                // DISTINCT matters when the lines join is added, because a note with several lines
                // would otherwise be counted once per line.
                b.AppendLine("SELECT COUNT (DISTINCT REGS.Id) as cuenta FROM Alb_compra REGS");

                // The article condition in GetSqlFiltro names Alb_compra_lineas, so the join must
                // be added under the same test or that condition would refer to an unknown table.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    b.AppendLine("INNER JOIN Alb_compra_lineas");
                    b.AppendLine("ON REGS.Serie = Alb_compra_lineas.serie");
                    b.AppendLine("AND REGS.numero = Alb_compra_lineas.numero");
                }

                // The filter starts with WHERE 1=1, so every optional condition can simply begin
                // with AND.
                b.Append(GetSqlFiltro(filtro, parametros));

                // The count and both listing queries allow 180 seconds before the command times
                // out.
                var cuenta = await dapperConn.QueryFirstAsync<long>(b.ToString(), parametros, commandTimeout: 180);
                return Ok((long)Math.Ceiling(((double)cuenta / pageSize)));
            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors, comes back as a ProblemDetails response
                // carrying the exception message.
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// nPage is 1-based: with nPage 3 and pageSize 20 the CTE skips (3 - 1) * 20 = 40 keys and
        /// returns keys 41 to 60.
        /// </summary>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbaranesCompraDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta is null)
                    return NotFound();

                StringBuilder b = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                // Paging is done on distinct header keys rather than on view rows, so a note with
                // many lines takes one slot on a page, matching how GetAllNPages counts.
                b.AppendLine("WITH Paged AS (");
                b.AppendLine("   SELECT DISTINCT REGS.Serie, REGS.Numero");
                b.AppendLine("   FROM Alb_compra AS REGS");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    b.AppendLine("INNER JOIN Alb_compra_lineas");
                    b.AppendLine("ON REGS.Serie = Alb_compra_lineas.serie");
                    b.AppendLine("AND REGS.numero = Alb_compra_lineas.numero");
                }
                b.AppendLine(GetSqlFiltro(filtro, parametros));
                // OFFSET/FETCH needs an ORDER BY in SQL Server. Ordering by Serie, Numero gives
                // the same key order on every call, so consecutive pages neither overlap nor skip
                // notes.
                b.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                b.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                b.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                b.AppendLine(")");
                // The outer query returns every view row whose Serie and Numero are among the
                // paged keys.
                b.AppendLine("SELECT REGS.*");
                b.AppendLine("FROM V_AlbaranesCompra AS REGS");
                b.AppendLine("INNER JOIN Paged AS P");
                b.AppendLine("ON REGS.Serie = P.Serie");
                b.AppendLine("AND REGS.Numero = P.Numero");

                IEnumerable<V_AlbaranesCompraDto> regs =
                    await dapperConn.QueryAsync<V_AlbaranesCompraDto>(b.ToString(), parametros, commandTimeout: 180);

                return Ok(regs);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// TipoFecha 0 filters on Fecha_hora, and any other value filters on Fecha_alb_proveedor.
        /// Each bound is added only when Funciones.IsDate accepts it, so a missing or invalid date
        /// leaves that side of the range open. The start bound is formatted with DTSqlServerHoraMin
        /// and the end bound with DTSqlServerHoraMax.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("WHERE 1=1");

            if (filtro.TipoFecha == 0)
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    b.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    b.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
                }
            }
            else
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    b.AppendLine($"AND REGS.Fecha_alb_proveedor >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    b.AppendLine($"AND REGS.Fecha_alb_proveedor <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
                }
            }
            if (filtro.Centro != null)
            {
                b.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
            {
                // Series, article and person values go through named Dapper parameters added to
                // the caller's parameter set.
                b.AppendLine("AND REGS.Serie=@SerieAlbCompra");
                parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                b.AppendLine("AND Alb_compra_lineas.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                b.AppendLine("AND REGS.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition is supplied as SQL text by the context's
                // GetFiltreRepresentant for the REGS alias.
                b.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }
            return b.ToString();
        }

        /// <summary>
        /// Unlike the other overload, both date bounds are always applied. They come from
        /// FuncionsControladors.GetDataInici and GetDataFinal, which are given the periodicity, the
        /// period number and the filter's start and end dates. The remaining conditions repeat the
        /// other overload, so a change to one should be mirrored in the other.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("WHERE 1=1");

            DateTime fechaInici = filtro.FechaInicio.ToDateTime();
            DateTime fechaFin = filtro.FechaFin.ToDateTime();

            DateTime fechaIniTrimestre = FuncionsControladors.GetDataInici(periodicity, periodNumber, fechaInici, fechaFin);

            DateTime fechaFinTrimestre = FuncionsControladors.GetDataFinal(periodicity, periodNumber, fechaInici, fechaFin);

            if (filtro.TipoFecha == 0)
            {
                b.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(fechaIniTrimestre)}");
                b.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(fechaFinTrimestre)}");
            }
            else
            {
                b.AppendLine($"AND REGS.Fecha_alb_proveedor >= {Funciones.DTSqlServerHoraMin(fechaIniTrimestre)}");
                b.AppendLine($"AND REGS.Fecha_alb_proveedor <= {Funciones.DTSqlServerHoraMax(fechaFinTrimestre)}");
            }

            if (filtro.Centro != null)
            {
                b.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
            {
                b.AppendLine("AND REGS.Serie=@SerieAlbCompra");
                parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                b.AppendLine("AND Alb_compra_lineas.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                b.AppendLine("AND REGS.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                b.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }
            return b.ToString();
        }

        /// <summary>
        /// Despite its name, this returns all matching view rows for the period, with no page size
        /// or offset.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<V_AlbaranesCompraDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber,
                        [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta is null)
                    return NotFound();

                StringBuilder b = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                b.AppendLine("SELECT REGS.*");
                b.AppendLine("FROM V_AlbaranesCompra AS REGS");
                // A note is matched through a text key built from its series and number: Serie "A"
                // and Numero 15 become "A-15". The same expression is compared on both sides of
                // IN.
                b.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar)");
                b.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) AS SerNum");
                b.AppendLine("   FROM Alb_compra AS REGS");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    b.AppendLine("   INNER JOIN Alb_compra_lineas");
                    b.AppendLine("   ON REGS.Serie = Alb_compra_lineas.serie");
                    b.AppendLine("   AND REGS.numero = Alb_compra_lineas.numero");
                }
                // The periodicity byte from the route is cast to periodicityEnum before the period
                // bounds are computed.
                b.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                b.AppendLine("   )");

                IEnumerable<V_AlbaranesCompraDto> regs =
                    await dapperConn.QueryAsync<V_AlbaranesCompraDto>(b.ToString(), parametros, commandTimeout: 180);

                return Ok(regs);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
