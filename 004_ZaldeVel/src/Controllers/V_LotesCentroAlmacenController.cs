/*
 * Serves read-only, authorized HTTP queries over the V_LotesCentroAlmacen lot view. The full list
 * and the single-record lookup go through EF Core with AutoMapper. The filtered endpoints build
 * raw SQL text and run it with Dapper. Both GetSqlFiltro overloads return a WHERE clause and add
 * the named parameters it uses to the DynamicParameters object the caller passes in, so that
 * object must be sent with the SQL it was built for. GetAllNPages and GetAllPaged share the first
 * overload, so a page count matches the pages served; GetAllPagedByPeriod uses the second, which
 * takes its date range from a period number.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using Dapper;
using System.Data.Common;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using System.Text;
using System.ComponentModel.DataAnnotations;
using AppFunciones;
using FuncionsControladorsNamespace;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Every action requires an authenticated caller, and routes resolve under
    /// api/V_LotesCentroAlmacen.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_LotesCentroAlmacenController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_LotesCentroAlmacenController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper uses the connection the context already holds rather than a separate one, so
            // raw and EF queries reach the same database.
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/V_LotesCentroAlmacen
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_LotesCentroAlmacenDto>>> GetV_LotesCentroAlmacen()
        {
            if (_context.V_LotesCentroAlmacen == null)
            {
                return NotFound();
            }
            // ProjectTo turns the mapping into the SQL select, so only the columns the DTO needs
            // are read.
            var ret = await _context.V_LotesCentroAlmacen.ProjectTo<V_LotesCentroAlmacenDto>(mapper.ConfigurationProvider).ToListAsync();
            if (ret == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(ret);
            }
        }

        // GET: api/V_LotesCentroAlmacen/byCodigo            
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(V_LotesCentroAlmacenDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<V_LotesCentroAlmacenDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.V_LotesCentroAlmacen == null)
            {
                return NotFound();
            }
            // Returns null when no row has this Id, and mapping a null source gives null, so a
            // missing Id ends in 404.
            var ret = await _context.V_LotesCentroAlmacen.AsNoTracking().Where(x => x.Id == id).FirstOrDefaultAsync();
            var result = mapper.Map<V_LotesCentroAlmacenDto>(ret);
            if (result == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(result);
            }
        }

        // POST: api/V_LotesCentroAlmacen/GetAllNPages/{pageSize}        
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                var param = new DynamicParameters();
                var sb = new StringBuilder();
                sb.AppendLine("SELECT COUNT(*) as cuenta");
                sb.AppendLine("FROM V_LotesCentroAlmacen");
                sb.Append(GetSqlFiltro(filtro, param));
                // COUNT(*) always yields one row, so QueryFirstAsync has a value to return even
                // when the filter matches nothing; the timeout is 180 seconds.
                long ret = await dapperConn.QueryFirstAsync<long>(sb.ToString(), param, commandTimeout: 180);
                // Casting to double avoids integer division before rounding up: 45 rows with
                // pageSize 20 gives 2.25, then 3 pages, where integer division would give 2.
                return Ok((long)Math.Ceiling((double)ret / (double)pageSize));
            }
            catch (Exception ex)
            {
                // Any exception becomes a Problem response carrying the exception message.
                return Problem(ex.Message);
            }
        }

        // POST: api/V_LotesCentroAlmacen/GetAllPaged/{pageSize}/{nPage}        
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_LotesCentroAlmacenDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if ((_context == null) || (_context.V_LotesCentroAlmacen == null))
                {
                    return NotFound();
                }
                else
                {
                    var param = new DynamicParameters();
                    var sb = new StringBuilder();
                    sb.AppendLine("SELECT *");
                    sb.AppendLine("FROM V_LotesCentroAlmacen");
                    // Must use the same filter overload as GetAllNPages, or the page count would
                    // not match the pages returned.
                    sb.AppendLine(GetSqlFiltro(filtro, param));
                    // OFFSET/FETCH needs an ORDER BY. Id breaks ties between rows sharing
                    // Fecha_lote and Fk_articulo, so rows keep their page between calls.
                    sb.AppendLine("ORDER BY Fecha_lote DESC, Fk_articulo, Id");
                    // nPage is 1-based: nPage 3 with pageSize 20 skips 40 rows and returns rows 41
                    // to 60. Both values are ushort, so only digits are inlined.
                    sb.AppendLine($"OFFSET ({nPage} - 1) * {pageSize} ROWS");
                    sb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                    IEnumerable<V_LotesCentroAlmacenDto> ret = await dapperConn.QueryAsync<V_LotesCentroAlmacenDto>(sb.ToString(), param, commandTimeout: 180);
                    return Ok(ret);
                }
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }      

        // Función para generar la cláusula WHERE en SQL basándose en el filtro
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters param)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("WHERE 1=1"); // 1=1 es un truco para escribir condiciones AND después sin problemas
            // Each date bound is added only when its text is a valid date, so a missing or invalid
            // date leaves that side of the range open. Both bounds are inclusive, and their SQL
            // text comes from Funciones.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sb.AppendLine($"AND Fecha_lote >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND Fecha_lote <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            // A null or empty article adds no condition. The value is sent as a parameter, not
            // spliced into the text.
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND Fk_articulo = @Articulo");
                param.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Lote))
            {
                sb.AppendLine("AND Lote = @Lote");
                param.Add("Lote", filtro.Lote);
            }
            // Only an explicit true keeps lots without stock; otherwise the correlated EXISTS
            // keeps only lots whose article and lot pair has Estoc above zero in
            // V_EstocTotalLotes.
            if (filtro.IncluirEstocCero != true)
            {
                sb.AppendLine($"AND EXISTS (SELECT 1 FROM V_EstocTotalLotes E WHERE E.Articulo = V_LotesCentroAlmacen.Fk_articulo AND E.Lote = V_LotesCentroAlmacen.Lote AND E.Estoc > 0)");
            }
            return sb.ToString();
        }

        // POST: api/V_LotesCentroAlmacen/GetAllPagedByPeriod/{periodicity}/{periodNumber}
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<V_LotesCentroAlmacenDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {

            try
            {
                if ((_context == null) || (_context.V_LotesCentroAlmacen == null))
                {
                    return NotFound();
                }
                else
                {
                    var param = new DynamicParameters();
                    var sb = new StringBuilder();
                    sb.AppendLine("SELECT *");
                    sb.AppendLine($"FROM V_LotesCentroAlmacen");
                    // Any byte is cast to periodicityEnum here; what each value means is decided
                    // by the FuncionsControladors helpers. This query has no ORDER BY or paging,
                    // so it returns every matching row in unspecified order.
                    sb.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, param));
                    IEnumerable<V_LotesCentroAlmacenDto> ret = await dapperConn.QueryAsync<V_LotesCentroAlmacenDto>(sb.ToString(), param, commandTimeout: 180);
                    return Ok(ret);
                }
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        // Función para generar la cláusula WHERE en SQL basándose en el filtro
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters param)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("WHERE 1=1"); // 1=1 es un truco para escribir condiciones AND después sin problemas
            DateTime dataInici;
            DateTime dataFi;
            // Unlike the first overload, both dates are converted with no IsDate check, because
            // the period bounds are derived from them.
            dataInici = filtro.FechaInicio.ToDateTime();
            dataFi = filtro.FechaFin.ToDateTime();
            DateTime dataDesde;
            DateTime dataHasta;
            // The start and end of period periodNumber are computed from the given periodicity and
            // the filter's date span.
            dataDesde = FuncionsControladors.GetDataInici(periodicity, periodNumber, dataInici, dataFi);
            dataHasta = FuncionsControladors.GetDataFinal(periodicity, periodNumber, dataInici, dataFi);
            // The date range is always applied here, using the derived bounds rather than the raw
            // filter dates.
            sb.AppendLine($"AND Fecha_lote >= {Funciones.DTSqlServerHoraMin(dataDesde)}");
            sb.AppendLine($"AND Fecha_lote <= {Funciones.DTSqlServerHoraMax(dataHasta)}");
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND Fk_articulo = @Articulo");
                param.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Lote))
            {
                sb.AppendLine("AND Lote = @Lote");
                param.Add("Lote", filtro.Lote);
            }
            // Same stock rule as the first overload: without an explicit true, only lots with
            // positive stock remain.
            if (filtro.IncluirEstocCero != true)
            {
                sb.AppendLine($"AND EXISTS (SELECT 1 FROM V_EstocTotalLotes E WHERE E.Articulo = V_LotesCentroAlmacen.Fk_articulo AND E.Lote = V_LotesCentroAlmacen.Lote AND E.Estoc > 0)");
            }
            return sb.ToString();
        }
    }
}
