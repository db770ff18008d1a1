/*
 * Serves authorized POST endpoints that count, page and period-slice line records from a line
 * table joined to its header table on Serie and Numero. Each endpoint builds raw SQL text and adds
 * a WHERE clause produced by one of two GetSqlFiltro overloads from the posted
 * FiltroBusquedaServicio. Filter values enter the SQL either as Dapper parameters collected in the
 * shared DynamicParameters or as interpolated text. All queries run through Dapper on the Entity
 * Framework context's own database connection, with a 180-second timeout. Errors come back as
 * problem responses carrying the exception message.
 */
using BelteFen;
using SolrelorNetCoreData.Entities;
using ZaldeVel.DataContext;
using Azure;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;
using FuncionsControladorsNamespace;
using static FuncionsControladorsNamespace.FuncionsControladors;
using static AppFunciones.Funciones;
using static AppFunciones.Extensores;
namespace ZaldeVel.Controllers;

#nullable disable

[Route("api/[controller]")]
[ApiController]
[Authorize]
public class AlbaranesCompraLineasController : ControllerBase
{
    /// <summary>
    /// The field is kept because the same context's connection is reused below, not because the
    /// endpoints query through EF sets.
    /// </summary>
    private readonly SolrelorDbContext _context;
    private readonly AutoMapper.IMapper mapper;
    private readonly DbConnection dapperConn;

    public AlbaranesCompraLineasController(SolrelorDbContext context, AutoMapper.IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        // Dapper works on the connection the context already owns, so both go to the same
        // database; Dapper opens the connection itself when it finds it closed.
        this.dapperConn = _context.Database.GetDbConnection();
    }

    /// <summary>
    /// Returns a page count rather than rows, so a client can size its paging before calling
    /// GetAllPaged with the same filter.
    /// </summary>
    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
    {
        if (_context == null)
            return NotFound();

        try
        {
            DynamicParameters parametros = new DynamicParameters();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
            sql.AppendLine("FROM Alb_compra_lineas AS REGS");
            sql.AppendLine("INNER JOIN Alb_compra AS CAB");
            sql.AppendLine("ON REGS.Serie = CAB.Serie");
            sql.AppendLine("AND REGS.Numero = CAB.Numero");
            sql.Append(GetSqlFiltro(filtro, parametros));

            // COUNT always yields exactly one row, so QueryFirstAsync has a row to read even when
            // no record matches.
            long npags = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
            // The count is rounded up so a partial last page still counts: 45 rows with pageSize
            // 20 gives 2.25, which becomes 3 pages.
            return Ok((long)Math.Ceiling((double)npags / pageSize));
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }
    }
    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<AlbaranesCompraLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {
            if (_context?.FacturasVenta == null)
                return NotFound();

            DynamicParameters parametros = new DynamicParameters();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT REGS.*");
            sql.AppendLine("FROM AlbaranesCompraLineas AS REGS");
            // Each row is matched by a composite text key of series, number and line; Serie "A",
            // Numero 12, Linea 3 becomes "A-12/3". The outer select reads full rows from
            // AlbaranesCompraLineas, and the inner select finds the keys that pass the header
            // filter.
            sql.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
            sql.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
            sql.AppendLine("   FROM Alb_compra_lineas AS REGS");
            sql.AppendLine("   INNER JOIN Alb_compra AS CAB");
            sql.AppendLine("   ON REGS.Serie = CAB.Serie");
            sql.AppendLine("   AND REGS.Numero = CAB.Numero");
            sql.AppendLine(GetSqlFiltro(filtro, parametros));
            // The ORDER BY sits inside the IN subquery, which SQL Server only accepts there
            // because OFFSET/FETCH follows. This ordering is what defines the page contents.
            sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
            // nPage is 1-based: nPage 3 with pageSize 20 skips 40 keys and takes the next 20. The
            // closing parenthesis on the FETCH line ends the IN subquery.
            sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");

            var respo = await dapperConn.QueryAsync<AlbaranesCompraLineasDto>(sql.ToString(), parametros, commandTimeout: 180);
            return Ok(respo);
        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
    }


    /// <summary>
    /// Each condition is added only when its filter field is set. An empty filter therefore leaves
    /// just the always-true base clause and matches every joined row.
    /// </summary>
    private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        StringBuilder retorno = new StringBuilder();

        // Starting with an always-true condition lets every optional condition below begin with
        // AND, whichever of them apply.
        retorno.AppendLine("WHERE 1=1");
        // TipoFecha 0 filters on the header's Fecha_hora; any other value filters on
        // Fecha_alb_proveedor instead.
        if (filtro.TipoFecha == 0)
        {
            // Each bound is checked on its own, so a filter with only FechaFin leaves the range
            // open at the start.
            if (filtro.FechaInicio.IsDate())
            {
                // The dates are formatted by DTSqlServerHoraMin and DTSqlServerHoraMax and written
                // straight into the SQL text rather than passed as parameters.
                retorno.AppendLine($"AND CAB.Fecha_hora >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
            }
            if (filtro.FechaFin.IsDate())
            {
                retorno.AppendLine($"AND CAB.Fecha_hora <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
            }
        }
        else
        {
            if (filtro.FechaInicio.IsDate())
            {
                retorno.AppendLine($"AND CAB.Fecha_alb_proveedor >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
            }
            if (filtro.FechaFin.IsDate())
            {
                retorno.AppendLine($"AND CAB.Fecha_alb_proveedor <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
            }
        }

        if (filtro.Centro != null)
        {
            retorno.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
        }
        // Serie uses IsNullOrWhiteSpace but Persona uses IsNullOrEmpty, so a whitespace-only
        // Persona still adds a condition while a whitespace-only series does not.
        if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
        {
            retorno.AppendLine("AND CAB.Serie=@SerieAlbCompra");
            parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
        }
        // Dapper expands the IN @ListaSeries parameter into one parameter per list element; an
        // empty list is skipped, so no empty IN list is sent.
        if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
        {
            retorno.AppendLine("AND CAB.Serie IN @ListaSeries");
            parametros.Add("ListaSeries", filtro.ListaSeries);
        }

        if (filtro.Terminal != null)
        {
            retorno.AppendLine($"AND CAB.Terminal={filtro.Terminal}");
        }
        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            retorno.AppendLine("AND CAB.codigo_persona=@Persona");
            parametros.Add("Persona", filtro.Persona);
        }

        return retorno.ToString();
    }

    /// <summary>
    /// Unlike the other overload, this one always applies both date bounds. The window comes from
    /// GetDataInici and GetDataFinal, which take the periodicity, the period number and both filter
    /// dates, rather than from the filter dates directly.
    /// </summary>
    private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        StringBuilder retorno = new StringBuilder();

        retorno.AppendLine("WHERE 1=1");

        DateTime fi = filtro.FechaInicio.ToDateTime();
        DateTime ff = filtro.FechaFin.ToDateTime();

        DateTime dataInici = FuncionsControladors.GetDataInici(periodicity, periodNumber, fi, ff);
        DateTime dataFinal = FuncionsControladors.GetDataFinal(periodicity, periodNumber, fi, ff);

        if (filtro.TipoFecha == 0)
        {
            retorno.AppendLine($"AND CAB.Fecha_hora >= {dataInici.DTSqlServerHoraMin()}");
            retorno.AppendLine($"AND CAB.Fecha_hora <= {dataFinal.DTSqlServerHoraMax()}");
        }
        else
        {
            retorno.AppendLine($"AND CAB.Fecha_alb_proveedor >= {dataInici.DTSqlServerHoraMin()}");
            retorno.AppendLine($"AND CAB.Fecha_alb_proveedor <= {dataFinal.DTSqlServerHoraMax()}");
        }

        if (filtro.Centro != null)
        {
            retorno.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
        }
        if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
        {
            retorno.AppendLine("AND CAB.Serie=@SerieAlbCompra");
            parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
        }
        if (filtro.ListaSeries != null && filtro.ListaSeries.Any())
        {
            retorno.AppendLine("AND CAB.Serie IN @ListaSeries");
            parametros.Add("ListaSeries", filtro.ListaSeries);
        }

        if (filtro.Terminal != null)
        {
            retorno.AppendLine($"AND CAB.Terminal={filtro.Terminal}");
        }
        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            retorno.AppendLine("AND CAB.codigo_persona=@Persona");
            parametros.Add("Persona", filtro.Persona);
        }

        return retorno.ToString();
    }

    /// <summary>
    /// Returns every matching row in the computed period window, with no OFFSET/FETCH paging and no
    /// ORDER BY.
    /// </summary>
    [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
    public async Task<ActionResult<IEnumerable<AlbaranesCompraLineasDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {
            if (_context?.FacturasVenta == null)
                return NotFound();

            DynamicParameters parametros = new DynamicParameters();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT REGS.*");
            sql.AppendLine("FROM AlbaranesCompraLineas AS REGS");

            sql.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
            sql.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
            sql.AppendLine("   FROM Alb_compra_lineas AS REGS");
            sql.AppendLine("   INNER JOIN Alb_compra AS CAB");
            sql.AppendLine("   ON REGS.Serie = CAB.Serie");
            sql.AppendLine("   AND REGS.Numero = CAB.Numero");
            // The periodicity byte from the route is cast straight to periodicityEnum before the
            // window is computed.
            sql.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
            // This parenthesis closes the IN subquery; the paged endpoint closes it at the end of
            // its FETCH line instead.
            sql.AppendLine("   )");

            var respo = await dapperConn.QueryAsync<AlbaranesCompraLineasDto>(sql.ToString(), parametros, commandTimeout: 180);
            return Ok(respo);
        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
    }



}
