/*
 * Serves the V_LotesVariedades view to authenticated callers. The full list and the single lookup
 * go through Entity Framework and AutoMapper, while the count and paged endpoints build SQL text
 * and run it with Dapper on the context's own connection. Each GetSqlFiltro overload returns a
 * WHERE clause and fills the DynamicParameters that the caller then passes with that same query,
 * so the two always travel together. A client calls GetAllNPages with a filter and page size to
 * learn how many pages GetAllPaged can serve for that same filter and size.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text;

namespace ZaldeVel.Controllers
{
   [Route("api/[controller]")]
   [ApiController]
   [Authorize]
   public class V_LotesVariedadesController : ControllerBase
   {
      private readonly SolrelorDbContext _context;
      private readonly IMapper mapper;
      /// <summary>
      /// Taken from the EF context, so Dapper queries run over the same database connection the
      /// context uses.
      /// </summary>
      private readonly System.Data.Common.DbConnection dapperConn;

      public V_LotesVariedadesController(SolrelorDbContext context, IMapper mapper)
      {
         _context = context;
         this.mapper = mapper;
         this.dapperConn = _context.Database.GetDbConnection();
      }

      // GET: api/V_LotesVariedades
      [HttpGet]
      public async Task<ActionResult<IEnumerable<V_LotesVariedadesDto>>> GetV_LotesVariedades()
      {
         if (_context.V_LotesVariedades == null)
         {
            return NotFound();
         }

                        // ProjectTo turns the AutoMapper mapping into the SELECT, so only the
                        // columns the DTO needs are read from the view.
                        List<V_LotesVariedadesDto>? entitat = await _context.V_LotesVariedades
                            .ProjectTo<V_LotesVariedadesDto>(mapper.ConfigurationProvider).ToListAsync();

                        if (entitat == null)
         {
            return NotFound();
         }

         return Ok(entitat);
      }

      // GET: api/V_LotesVariedades/ByCodigo?id={id}
      [HttpGet("ByCodigo")]
      [ProducesResponseType(typeof(V_LotesVariedadesDto), 200)]
      [ProducesResponseType(404)]
      public async Task<ActionResult<V_LotesVariedadesDto>> GetDoc([FromQuery] Guid id)
      {
         if (_context.V_LotesVariedades == null)
         {
            return NotFound();
         }

         // AsNoTracking because the row is only read; when no row has this Id, the null check
         // after mapping is what returns 404.
         var obj = await _context.V_LotesVariedades.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id);

         var entitat = mapper.Map<V_LotesVariedadesDto>(obj);

         if (entitat == null)
         {
            return NotFound();
         }

         return Ok(entitat);
      }

      // POST: api/V_LotesVariedades/GetAllNPages/{pageSize}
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
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT COUNT(Id) as cuenta");
            SQL.AppendLine("FROM V_LotesVariedades");
            // Append is enough here because the filter text already ends with a line break.
            SQL.Append(GetSqlFiltro(filtro, parametros));

            var sqlAnswer = await dapperConn.QueryFirstAsync<long>(SQL.ToString(), parametros, commandTimeout: 180);
            // The page count rounds up, so a partial last page still counts: 45 matching rows with
            // pageSize 20 give 2.25, returned as 3.
            return Ok((long)Math.Ceiling((double)sqlAnswer / (double)pageSize));
         }
         catch (Exception ex)
         {
            // Any failure, including a SQL error, comes back as a problem response carrying the
            // exception message.
            return Problem(ex.Message);
         }
      }

      // POST: api/V_LotesVariedades/GetAllPaged/{pageSize}/{nPage}
      [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
      public async Task<ActionResult<IEnumerable<V_LotesVariedadesDto>>> GetAllPaged(
         ushort pageSize,
         ushort nPage,
         [FromBody] FiltroBusquedaServicio filtro)
      {
         try
         {
            if (_context?.V_LotesVariedades == null)
            {
               return NotFound();
            }

            DynamicParameters parametros = new DynamicParameters();
            StringBuilder sqlOrderWhere = new StringBuilder();
            sqlOrderWhere.AppendLine("SELECT *");
            sqlOrderWhere.AppendLine("FROM V_LotesVariedades");
            sqlOrderWhere.AppendLine(GetSqlFiltro(filtro, parametros));
            // SQL Server accepts OFFSET/FETCH only after an ORDER BY; ordering by article, then
            // batch, decides which rows fall on each page.
            sqlOrderWhere.AppendLine("ORDER BY Articulo_lote, Lote");
            // Pages start at 1: nPage 3 with pageSize 20 skips 40 rows and returns rows 41 to 60.
            sqlOrderWhere.AppendLine($"OFFSET ({nPage} - 1) * {pageSize} ROWS");
            sqlOrderWhere.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

            var consulta = await dapperConn.QueryAsync<V_LotesVariedadesDto>(sqlOrderWhere.ToString(), parametros, commandTimeout: 180);

            return Ok(consulta);
         }
         catch (Exception ex)
         {
            return Problem("Error en el controlador: " + ex.Message);
         }
      }

      private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
      {
         StringBuilder SQLfiltro = new StringBuilder();
         // WHERE 1=1 matches every row, so each optional condition below can start with AND no
         // matter which ones came before; an empty filter returns all rows.
         SQLfiltro.AppendLine("WHERE 1=1");

         // Each date bound is added only when its string parses as a date, and its value is
         // written into the SQL text by the Funciones helper rather than sent as a parameter.
         if (filtro.FechaInicio.IsDate())
            SQLfiltro.AppendLine($"AND Fecha_lote >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");

         if (filtro.FechaFin.IsDate())
            SQLfiltro.AppendLine($"AND Fecha_lote <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");

         // Null or empty article and batch values add no condition; when set, they go in as named
         // Dapper parameters whose names must match @Articulo and @Lote.
         if (!string.IsNullOrEmpty(filtro.Articulo))
         {
            SQLfiltro.AppendLine("AND Articulo_lote = @Articulo");
            parametros.Add("Articulo", filtro.Articulo);
         }

         if (!string.IsNullOrEmpty(filtro.Lote))
         {
            SQLfiltro.AppendLine("AND Lote = @Lote");
            parametros.Add("Lote", filtro.Lote);
         }

         return SQLfiltro.ToString();
      }

      // POST: api/V_LotesVariedades/GetAllPagedByPeriod/{periodicity}/{periodNumber}
      [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
      public async Task<ActionResult<IEnumerable<V_LotesVariedadesDto>>> GetAllPagedByPeriod(
         byte periodicity,
         int periodNumber,
         [FromBody] FiltroBusquedaServicio filtro)
      {
         try
         {
            if (_context?.V_LotesVariedades == null)
            {
               return NotFound();
            }

            DynamicParameters parametros = new DynamicParameters();
            StringBuilder sqlOrderWhere = new StringBuilder();
            sqlOrderWhere.AppendLine("SELECT *");
            sqlOrderWhere.AppendLine("FROM V_LotesVariedades");
            // The route byte is cast straight to periodicityEnum, which selects the period-based
            // overload; unlike GetAllPaged, no ORDER BY or OFFSET is added, so every matching row
            // of the period comes back.
            sqlOrderWhere.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));

            var consulta = await dapperConn.QueryAsync<V_LotesVariedadesDto>(sqlOrderWhere.ToString(), parametros, commandTimeout: 180);

            return Ok(consulta);
         }
         catch (Exception ex)
         {
            return Problem("Error en el controlador: " + ex.Message);
         }
      }

      /// <summary>
      /// Unlike the other overload, both date bounds are always written; the range comes from
      /// FuncionsControladors, computed from the periodicity, the period number and the filter's
      /// start and end dates, and the article and batch conditions follow as before.
      /// </summary>
      private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
      {
         StringBuilder SQLfiltro = new StringBuilder();
         SQLfiltro.AppendLine("WHERE 1=1");

         DateTime dataInici = filtro.FechaInicio.ToDateTime();
         DateTime dataFin = filtro.FechaFin.ToDateTime();

         DateTime dataIniciObligatoria = FuncionsControladors.GetDataInici(periodicity, periodNumber, dataInici, dataFin);
         DateTime dataFinObligatoria = FuncionsControladors.GetDataFinal(periodicity, periodNumber, dataInici, dataFin);

            SQLfiltro.AppendLine($"AND Fecha_lote >= {Funciones.DTSqlServerHoraMin(dataIniciObligatoria)}");
            SQLfiltro.AppendLine($"AND Fecha_lote <= {Funciones.DTSqlServerHoraMax(dataFinObligatoria)}");

            if (!string.IsNullOrEmpty(filtro.Articulo))
         {
            SQLfiltro.AppendLine("AND Articulo_lote = @Articulo");
            parametros.Add("Articulo", filtro.Articulo);
         }

         if (!string.IsNullOrEmpty(filtro.Lote))
         {
            SQLfiltro.AppendLine("AND Lote = @Lote");
            parametros.Add("Lote", filtro.Lote);
         }

         return SQLfiltro.ToString();
      }
   }
}
