/*
 * Exposes authorized HTTP endpoints that read batch (lot) rows from the V_Lotes view. The simple
 * GET endpoints go through Entity Framework Core and AutoMapper projection. The search endpoints
 * build SQL text by hand and run it with Dapper on the context's own connection. Both GetSqlFiltro
 * overloads return a WHERE clause, bind the values they need into the shared DynamicParameters,
 * and are spliced between FROM and any ORDER BY. Clients call GetAllNPages for the page count with
 * the same filter they then pass to GetAllPaged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using ZaldeVel.DataContext;
using BelteFen;
using ZaldeVel.DataModels;
using FuncionsControladorsNamespace;
using AppFunciones;
using FuncionsControladors = FuncionsControladorsNamespace.FuncionsControladors;
using System.Text;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize() ]
    public class V_LotesController : ControllerBase
    {
        /// <summary>
        /// Single context instance per controller; both the EF queries and the Dapper connection
        /// below come from it.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the context in the constructor, so Dapper queries run on the same connection
        /// object EF Core uses.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_LotesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/V_Lotes
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_LotesDto>>> GetV_Lotes()
        {
            // A null DbSet answers 404 before any query is built.
            if (_context.V_Lotes == null)
            {
                return NotFound();
            }
            // ProjectTo turns the DTO mapping into the SQL select, so only mapped columns are
            // read.
            var v_lotes = await _context.V_Lotes.ProjectTo<V_LotesDto>(mapper.ConfigurationProvider).ToListAsync();
            return v_lotes==null ? NotFound() : Ok(v_lotes);
        }

        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(V_LotesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<V_LotesDto>> GetDoc([FromQuery]Guid id)
        {
            if (_context.V_Lotes == null)
            {
                return NotFound();
            }

            // AsNoTracking because the entity is only mapped and returned, never saved; no match
            // yields null, which Map turns into a null DTO and a 404.
            var v_lotes = await _context.V_Lotes.AsNoTracking()
                                                .FirstOrDefaultAsync(x => x.Id == id);
            var v_lotesdto = mapper.Map<V_LotesDto>(v_lotes);

            return v_lotesdto == null ? NotFound() : Ok(v_lotesdto);
        }

        /// <summary>
        /// Returns how many pages of pageSize rows the filter produces, using the same WHERE
        /// builder as GetAllPaged so the counts agree.
        /// </summary>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                var parametros = new DynamicParameters();
                var sb = new StringBuilder();
                sb.AppendLine("SELECT COUNT(Id) as cuenta");
                sb.AppendLine("FROM V_Lotes");
                // The filter clause must directly follow FROM; its @-named values are added to
                // parametros as it is built.
                sb.Append(GetSqlFiltro(filtro, parametros));

                var result = await dapperConn.QueryFirstAsync<long>(sb.ToString(), parametros, commandTimeout: 180);
                // Rounds up so a partial last page counts: 45 rows with pageSize 20 gives 45/20 =
                // 2.25, which becomes 3.
                return Ok((long)Math.Ceiling((double)result / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// nPage is 1-based; pageSize and nPage are ushort, so they are interpolated as plain
        /// numbers rather than bound.
        /// </summary>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_LotesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_Lotes == null)
                {
                    return NotFound();
                }

                var parametros = new DynamicParameters();
                var sb = new StringBuilder();
                sb.AppendLine("SELECT *");
                sb.AppendLine("FROM V_Lotes");
                sb.AppendLine(GetSqlFiltro(filtro, parametros));
                // A fixed ORDER BY is needed for OFFSET/FETCH and keeps page boundaries stable
                // between calls.
                sb.AppendLine("ORDER BY Fk_articulo, Lote");
                // Page 3 of size 20 skips (3 - 1) * 20 = 40 rows and then FETCH takes rows 41 to
                // 60.
                sb.AppendLine($"OFFSET ({nPage} - 1) * {pageSize} ROWS");
                sb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var result = await dapperConn.QueryAsync<V_LotesDto>(sb.ToString(), parametros, commandTimeout: 180);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a condition only for each filter field that is set, so an empty filter returns
        /// every row subject to the stock rule at the end.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var sb = new StringBuilder();
            // The always-true start lets every optional condition begin with AND whatever its
            // position.
            sb.AppendLine("WHERE 1=1");

            // Each date bound is applied only when the field passes IsDate; the text from
            // DTSqlServerHoraMin is placed into the SQL as is, not bound.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sb.AppendLine($"AND Fecha_lote >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }

            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND Fecha_lote <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND Fk_articulo = @Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND Fk_persona = @Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            // Substring match: a Lote value of "24" matches a lot named "A24B".
            if (!string.IsNullOrEmpty(filtro.Lote))
            {
                sb.AppendLine("AND Lote LIKE '%' + @Lote + '%'");
                parametros.Add("Lote", filtro.Lote);
            }

            // A null IncluirEstocCero counts as false, so by default only lots with some positive
            // stock row in V_EstocTotalLotes are kept.
            if (!filtro.IncluirEstocCero.GetValueOrDefault())
            {
                sb.AppendLine("AND EXISTS (SELECT 1 FROM V_EstocTotalLotes E WHERE E.Articulo = V_Lotes.Fk_articulo AND E.Lote = V_Lotes.Lote AND E.Estoc > 0)");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns every matching row for one period; no ORDER BY or OFFSET is added here.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<V_LotesDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_Lotes == null)
                {
                    return NotFound();
                }

                var parametros = new DynamicParameters();
                var sb = new StringBuilder();
                sb.AppendLine("SELECT *");
                sb.AppendLine("FROM V_Lotes");
                // The byte route value is cast to periodicityEnum, which selects the overload that
                // takes a period.
                sb.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));

                var result = await dapperConn.QueryAsync<V_LotesDto>(sb.ToString(), parametros, commandTimeout: 180);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other overload, both date bounds are always written, taken from the period
        /// rather than straight from the filter.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var sb = new StringBuilder();
            sb.AppendLine("WHERE 1=1");

            // Both filter dates are converted without the IsDate check the other overload makes.
            DateTime fechaInicio = filtro.FechaInicio.ToDateTime();
            DateTime fechaFin = filtro.FechaFin.ToDateTime();

            // The period window comes from periodicity, periodNumber and the two filter dates via
            // FuncionsControladors.
            DateTime dataInici = FuncionsControladors.GetDataInici(periodicity, periodNumber, fechaInicio, fechaFin);
            DateTime dataFin = FuncionsControladors.GetDataFinal(periodicity, periodNumber, fechaInicio, fechaFin);

            // The conditions that follow match the other overload line for line, including the
            // default positive-stock rule.
            sb.AppendLine($"AND Fecha_lote >= {Funciones.DTSqlServerHoraMin(dataInici)}");
            sb.AppendLine($"AND Fecha_lote <= {Funciones.DTSqlServerHoraMax(dataFin)}");

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND Fk_articulo = @Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND Fk_persona = @Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Lote))
            {
                sb.AppendLine("AND Lote LIKE '%' + @Lote + '%'");
                parametros.Add("Lote", filtro.Lote);
            }

            if (!filtro.IncluirEstocCero.GetValueOrDefault())
            {
                sb.AppendLine("AND EXISTS (SELECT 1 FROM V_EstocTotalLotes E WHERE E.Articulo = V_Lotes.Fk_articulo AND E.Lote = V_Lotes.Lote AND E.Estoc > 0)");
            }

            return sb.ToString();
        }
    }
}
