/*
 * Exposes the V_AlbaranesVentaLineas view in two ways. One GET returns every row through EF Core
 * and AutoMapper. Two POST actions share a filter and run Dapper SQL to count pages and fetch a
 * page. GetAllNPages counts the filtered rows. GetAllPaged first pages only the Ids in a CTE, then
 * joins back to the view for the full rows. Both build their conditions through GetSqlFiltro,
 * which also takes the representative condition from the context.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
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
public class V_AlbaranesVentaLineasController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public V_AlbaranesVentaLineasController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        // Dapper queries run on the connection owned by the injected context.
        dapperConn = context.Database.GetDbConnection();
    }

    [HttpGet]
    public async Task<ActionResult<IEnumerable<V_AlbaranesVentaLineasDto>>> GetV_AlbaranesVentaLineas()
    {
        if (_context.V_AlbaranesVentaLineas == null)
        {
            return NotFound();
        }

        // Loads the whole view as untracked, read-only entities, then AutoMapper converts the list
        // to DTOs. No filter or paging applies here.
        var registros = mapper.Map<IEnumerable<V_AlbaranesVentaLineasDto>>(await _context.V_AlbaranesVentaLineas.AsNoTracking().ToListAsync());

        return registros == null ? (ActionResult<IEnumerable<V_AlbaranesVentaLineasDto>>)NotFound() : Ok(registros);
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
            stbSql.AppendLine("SELECT COUNT (*) as cuenta FROM V_AlbaranesVentaLineas AS REGS");
            stbSql.Append(GetSqlFiltro(filtro, sqlParams));

            var cuenta = await dapperConn.QueryFirstAsync<long>(stbSql.ToString(), sqlParams, commandTimeout: 180);

            // With 0 matching rows the result is 0 pages, and 41 rows at pageSize 20 give 3 pages.
            return Ok((long)Math.Ceiling((double)cuenta / pageSize));
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }
    }

    [HttpPost("GetAllPaged/{pageSize}/{nPage}")] //Req.body is filter.
    public async Task<ActionResult<IEnumerable<V_AlbaranesVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {

        try
        {
            if (_context?.V_AlbaranesVentaLineas == null)
            {
                return NotFound();
            }

            //Obtenim els ids segons filtre en aquesta pàgina.
            DynamicParameters sqlParams = new();
            StringBuilder stbSql = new();

            // The CTE selects and pages just the Id column ordered by Id, so OFFSET and FETCH work
            // on the narrow key before the join below reads full rows.
            stbSql.AppendLine("WITH Paged AS (");
            stbSql.AppendLine("   SELECT REGS.Id");
            stbSql.AppendLine("   FROM V_AlbaranesVentaLineas AS REGS");
            stbSql.AppendLine(GetSqlFiltro(filtro, sqlParams));
            stbSql.AppendLine("   ORDER BY REGS.Id");
            // Page 1 starts at offset 0, and page 2 at pageSize 50 skips the first 50 Ids.
            stbSql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            stbSql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
            stbSql.AppendLine(")");
            stbSql.AppendLine("SELECT *");
            stbSql.AppendLine("FROM V_AlbaranesVentaLineas AS REGS");
            stbSql.AppendLine("INNER JOIN Paged AS P"); //Llista d'ids paginada.
            stbSql.AppendLine("ON REGS.Id = P.Id");

            var registros = await dapperConn.QueryAsync<V_AlbaranesVentaLineasDto>(stbSql.ToString(), sqlParams, commandTimeout: 180);
            return Ok(registros);

        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
    }

    /// <summary>
    /// Every column is prefixed with REGS, so the returned clause only fits queries that alias the
    /// view as REGS, as both callers do.
    /// </summary>
    private string GetSqlFiltro(FiltroBusquedaServicio? filtro, DynamicParameters sqlParams)
    {
        StringBuilder whereClause = new();
        whereClause.AppendLine("WHERE 1=1");

        if (filtro.FechaInicio.IsDate())
        {
            DateTime? fi = filtro.FechaInicio.ToDateTime();
            whereClause.AppendLine($"AND REGS.Fecha >= {fi.DTSqlServerHoraMin()}");
        }

        if (filtro.FechaFin.IsDate())
        {
            DateTime? ff = filtro.FechaFin.ToDateTime();
            whereClause.AppendLine($"AND REGS.Fecha <= {ff.DTSqlServerHoraMax()}");
        }

        if (filtro.Centro is not null)
        {
            whereClause.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
        }

        // A series made only of spaces is ignored here. Articulo and Persona below use
        // IsNullOrEmpty instead, so a blank but non-empty value there still adds a condition.
        if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
        {
            whereClause.AppendLine("AND REGS.Serie=@SerieAlbVenta");
            sqlParams.Add("SerieAlbVenta", filtro.SerieAlbVenta);
        }

        if (!string.IsNullOrEmpty(filtro.Articulo))
        {
            whereClause.AppendLine("AND REGS.Fk_articulo=@Articulo");
            sqlParams.Add("Articulo", filtro.Articulo);
        }

        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            whereClause.AppendLine("AND REGS.codigo_cliente=@Persona");
            sqlParams.Add("Persona", filtro.Persona);
        }

        if (!string.IsNullOrEmpty(filtro.Fk_representante1))
        {

            // The condition text comes from the context's GetFiltreRepresentant, given the REGS
            // alias and the representative code. It is appended as returned and adds no Dapper
            // parameter here.
            whereClause.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
        }

        // Only an explicit true restricts rows, while null and false leave Tpv unfiltered. Append
        // without a line break is enough because this is the final condition.
        if (filtro.Tpv.GetValueOrDefault())
        {
            whereClause.Append("AND REGS.Tpv=1");
        }

        return whereClause.ToString();
    }

}
