/*
 * Serves read-only endpoints over the V_DocTransporte view for authorized callers. The full list
 * and the lookup by Numero go through Entity Framework and AutoMapper. The two paging endpoints
 * build SQL text and run it through Dapper on the context's own connection. Both paging endpoints
 * take their WHERE clause from GetSqlFiltro, so a page count and the pages fetched with the same
 * filter cover the same rows, ordered by Numero.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers;



/// <summary>
/// Controlador para gestionar documentos de transporte (DT).
/// </summary>
[Route("api/[controller]")]
[ApiController]
[Authorize]
public class V_DocTransporteController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public V_DocTransporteController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        dapperConn = context.Database.GetDbConnection();
    }

    // GET: api/V_DocTransporte
    [HttpGet]
    public async Task<ActionResult<IEnumerable<V_DocTransporteDto>>> GetV_DocTransporte()
    {
      if (_context.V_DocTransporte is null)
      {
        return NotFound();
      }

      // ProjectTo turns the DTO mapping into the SQL select, so only mapped columns are read; an
      // empty view returns 200 with an empty array.
      var cl = await _context.V_DocTransporte.ProjectTo<V_DocTransporteDto>(mapper.ConfigurationProvider).ToListAsync(); 
      if (cl is null)
      {
        return NotFound();
      }
      return Ok(cl);
    }


    /// <summary>
    /// Obtener DT por su codigo
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [HttpGet("ByCodigo")]
    [ProducesResponseType(typeof(V_DocTransporteDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<V_DocTransporteDto>> GetDoc([FromQuery]long id)
    {
      if (_context.V_DocTransporte is null)
      {
        return NotFound();
      }

      // FirstOrDefaultAsync gives null when no row has this Numero, and the null check on the
      // mapped result then decides the 404.
      var doc = await _context.V_DocTransporte.AsNoTracking().FirstOrDefaultAsync(x=>x.Numero == id);
      var docDto = mapper.Map<V_DocTransporteDto>(doc);
      if (docDto is null)
      {
        return NotFound();
      }
      return Ok(docDto);
    }


    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
    {
      if (_context is null) { return NotFound(); }
      try
      {
        StringBuilder sql = new();
        sql.AppendLine("SELECT COUNT (REGS.Numero) as cuenta FROM V_DocTransporte AS REGS");
        sql.Append(GetSqlFiltro(filtro));
        // The count runs with a 180-second command timeout, and any database error comes back as a
        // problem response carrying the exception message.
        long cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), commandTimeout: 180);
        // The count is rounded up: 45 matching rows with pageSize 20 give 2.25, so 3 pages, while
        // 40 rows give exactly 2.
        return Ok((long)Math.Ceiling((double)cuenta / pageSize));
      }
      catch (Exception ex)
      {
        return Problem(ex.Message);
      }
    }

    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<V_DocTransporteDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
      try
      {
        if (_context?.FacturasVenta is null) { return NotFound(); }
        StringBuilder sql = new();
        // The CTE picks only the Numero keys of one filtered, ordered page, and the outer query
        // joins back to the view for their full rows.
        sql.AppendLine("WITH Paged AS (");
        sql.AppendLine("   SELECT REGS.Numero");
        sql.AppendLine("   FROM V_DocTransporte AS REGS");
        sql.AppendLine(GetSqlFiltro(filtro));
        sql.AppendLine("   ORDER BY REGS.Numero");
        // Page numbers start at 1: nPage 3 with pageSize 20 skips (3-1)*20 = 40 rows and fetches
        // rows 41 to 60.
        sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
        sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
        sql.AppendLine(")");
        sql.AppendLine("SELECT REGS.*");
        sql.AppendLine("FROM V_DocTransporte AS REGS");
        sql.AppendLine("INNER JOIN Paged AS P ON REGS.Numero = P.Numero");

        var regs = await dapperConn.QueryAsync<V_DocTransporteDto>(sql.ToString(), commandTimeout: 180);
        return Ok(regs);
      }
      catch (Exception ex)
      {
        return Problem("Error en el controlador: " + ex.Message);
      }
    }


    private string GetSqlFiltro(FiltroBusquedaServicio filtro)
    {
      var sqlFiltros = new StringBuilder();
      // 1=1 lets each optional date condition begin with AND, so the clause stays valid with zero,
      // one or both dates.
      sqlFiltros.AppendLine("WHERE 1=1");
      // A date that IsDate rejects adds no condition, leaving that side of the range open.
      if (Funciones.IsDate(filtro.FechaInicio)) { sqlFiltros.AppendLine("AND REGS.Fecha >= " + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())); }
      if (Funciones.IsDate(filtro.FechaFin)) { sqlFiltros.AppendLine("AND REGS.Fecha <= " + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())); }
      return sqlFiltros.ToString();
    }


}
