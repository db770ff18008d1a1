/*
 * Serves paged reads of the V_AlbLiqFirmas view over HTTP, running raw SQL through Dapper on the
 * connection taken from the EF Core context. A client posts the same filter to GetAllNPages to
 * learn how many pages exist, and to GetAllPaged to fetch one page. Both build their WHERE clause
 * through GetSqlFiltro, so the page count and the pages agree. The parameters GetSqlFiltro
 * collects must travel with the SQL text it returns.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZalteLix.Controllers;

[Route("api/[controller]")]
[ApiController]
[Authorize]
public class V_AlbLiqFirmasController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public V_AlbLiqFirmasController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        // Dapper reuses the context's own database connection rather than one built separately.
        dapperConn = context.Database.GetDbConnection();
    }

    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio? filtro)
    {
        if (_context == null)
        {
            return NotFound();
        }

        try
        {
            DynamicParameters sqlParams = new();
            StringBuilder stbSql = new();
            stbSql.AppendLine("SELECT COUNT (*) as cuenta");
            stbSql.AppendLine("FROM V_AlbLiqFirmas AS REGS");
            stbSql.Append(GetSqlFiltro(filtro, sqlParams));

            var cuenta = await dapperConn.QueryFirstAsync<long>(stbSql.ToString(), sqlParams, commandTimeout: 180);

            // Rounds up so a partial last page still counts: 45 matching rows with pageSize 20
            // give 2.25, returned as 3.
            return Ok((long)Math.Ceiling((double)cuenta / pageSize));
        }
        catch (Exception ex)
        {
            // Problem sends the exception message back as a problem response with status 500.
            return Problem(ex.Message);
        }
    }

    [HttpPost("GetAllPaged/{pageSize}/{nPage}")] //Req.body is filter.
    public async Task<ActionResult<IEnumerable<V_AlbLiqFirmasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {

        try
        {
            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }
            
            //Crear la consulta sql y obtener los registros de la página.
            DynamicParameters sqlParams = new();
            StringBuilder stbSql = new();
            stbSql.AppendLine("SELECT REGS.*");
            stbSql.AppendLine("FROM V_AlbLiqFirmas AS REGS");
            stbSql.AppendLine(GetSqlFiltro(filtro, sqlParams));
            stbSql.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
            // nPage is 1-based: page 3 at pageSize 20 skips 40 rows and returns rows 41 to 60. The
            // ORDER BY above gives OFFSET a fixed row order to count from.
            stbSql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
            stbSql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

            var registros = await dapperConn.QueryAsync<V_AlbLiqFirmasDto>(stbSql.ToString(), sqlParams, commandTimeout: 180);

            return Ok(registros);

        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
    }

    /// <summary>
    /// Returns a WHERE clause and adds to sqlParams the values its named placeholders refer to, so
    /// callers must run the query with that same sqlParams object.
    /// </summary>
    private string GetSqlFiltro(FiltroBusquedaServicio? filtro, DynamicParameters sqlParams)
    {
        StringBuilder whereClause = new();
        // 1=1 lets every optional condition start with AND, and with no filter set the clause
        // matches all rows.
        whereClause.AppendLine("WHERE 1=1");

        if (filtro.FechaInicio.IsDate())
        {
            DateTime? fi = filtro.FechaInicio.ToDateTime();
            // The date bounds go in as the text returned by DTSqlServerHoraMin and
            // DTSqlServerHoraMax, while only the series filters use Dapper parameters.
            whereClause.AppendLine($"AND Fecha >= {fi.DTSqlServerHoraMin()}");
        }

        if (filtro.FechaFin.IsDate())
        {
            DateTime? ff = filtro.FechaFin.ToDateTime();
            whereClause.AppendLine($"AND Fecha <= {ff.DTSqlServerHoraMax()}");
        }

        if (filtro.Centro is not null)
        {
            whereClause.AppendLine($"AND Fk_centro = {filtro.Centro}");
        }

        if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
        {
            whereClause.AppendLine("AND Serie=@SerieAlbLiq");
            sqlParams.Add("SerieAlbLiq", filtro.SerieAlbLiq);
        }

        if (filtro.ListaSeries is not null && filtro.ListaSeries.Any())
        {
            // Dapper expands the list into one parameter per element inside IN. The Any check
            // keeps an empty list from producing an empty IN.
            whereClause.AppendLine("AND Serie IN @ListaSeries");
            sqlParams.Add("ListaSeries", filtro.ListaSeries);
        }

        if (filtro.Seccion is not null)
        {
            whereClause.AppendLine($"AND Fk_seccion={filtro.Seccion}");
        }

        if (filtro.Campaña is not null)
        {
            whereClause.AppendLine($"AND Fk_campaña={filtro.Campaña}");
        }

        return whereClause.ToString();
    }

}
