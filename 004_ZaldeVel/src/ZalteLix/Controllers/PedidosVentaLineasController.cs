/*
 * Serves sales order lines over an authenticated REST API in the same shape as the orders
 * controller: Entity Framework handles the full list and single lookups, and Dapper raw SQL
 * handles filtered counts and pages. Every raw query reads PedidosVentaLineas under the alias
 * REGS, because GetSqlFiltro writes all its conditions against that alias. The count and page
 * endpoints share that WHERE text and its parameter object, so the page count agrees with the
 * pages returned.
 */
using System.Data.Common;
using System.Text;
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZalteLix.Controllers;

[Route("api/[controller]")]
[ApiController]
[Authorize]
public class PedidosVentaLineasController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public PedidosVentaLineasController(SolrelorDbContext context, IMapper mapper)
    {
        this._context = context;
        this.mapper = mapper;
        // Dapper runs on the EF context's connection, so the raw queries and the EF queries target
        // the same database.
        dapperConn = context.Database.GetDbConnection();

    }

    [HttpGet]
    public async Task<ActionResult<IEnumerable<PedidosVentaLineasDto>>> GetPedidosVentaLineas()
    {
        if (_context.PedidosVentaLineas == null)
        {
            return this.NotFound();
        }
        IEnumerable<PedidosVentaLineasDto>? documentos = mapper.Map<IEnumerable<PedidosVentaLineasDto>>(await _context.PedidosVentaLineas.AsNoTracking().ToListAsync());
        if (documentos == null)
        {
            return NotFound();
        }
        return Ok(documentos);
    }

    [HttpGet("{Id}")]
    [ProducesResponseType(typeof(PedidosVentaLineasDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<PedidosVentaLineasDto>> GetDoc(Guid Id)
    {
        if (_context.PedidosVentaLineas == null)
        {
            return NotFound();
        }
        // FirstOrDefaultAsync yields null when the Id is absent, and the check after mapping turns
        // that case into a 404.
        var documento = (await _context.PedidosVentaLineas.AsNoTracking().FirstOrDefaultAsync(x => x.Id == Id));
        PedidosVentaLineasDto doc = mapper.Map<PedidosVentaLineasDto>(documento);
        if (doc == null)
        {
            return NotFound();
        }
        return Ok(doc);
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
            // Construye la consulta SQL
            var sql = new StringBuilder();
            var parametros = new DynamicParameters();
            // The alias REGS must stay as written, since every condition from GetSqlFiltro is
            // qualified with it.
            sql.AppendLine(@"SELECT COUNT (REGS.Id) as cuenta FROM PedidosVentaLineas AS REGS");
            // parametros is filled by GetSqlFiltro and must be passed to the query below for the
            // placeholders to bind.
            sql.Append(GetSqlFiltro(filtro, parametros));

            var query = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

            // Asigna los resultados del query a documentos
            var documentos = query;
            // Rounds the count up to whole pages. For example, 101 lines with pageSize 50 gives
            // 2.02, which becomes 3 pages.
            return Ok((long)Math.Ceiling((double)documentos / pageSize));
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }

    }

    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<PedidosVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {
            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }
            // Construye la consulta SQL
            var sql = new StringBuilder();
            var parametros = new DynamicParameters();
            // The CTE picks only the page's Ids with the filter, order and offset applied, and the
            // outer query joins back to the table for the full rows.
            sql.AppendLine(@"WITH Paged AS (");
            sql.AppendLine(@"   SELECT REGS.Id");
            sql.AppendLine(@"   FROM PedidosVentaLineas AS REGS");
            sql.AppendLine(GetSqlFiltro(filtro, parametros));
            sql.AppendLine(@"   ORDER BY REGS.Id");
            // nPage is 1-based. With nPage 1 and pageSize 50 the offset is (1 - 1) * 50 = 0, so
            // the first 50 Ids are taken.
            sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
            sql.AppendLine(")");
            sql.AppendLine(@"SELECT *");
            sql.AppendLine(@"FROM PedidosVentaLineas AS REGS");
            // The ORDER BY inside the CTE only chooses which Ids form the page, because the outer
            // SELECT has no ORDER BY of its own.
            sql.AppendLine(@"INNER JOIN Paged AS P ON REGS.Id = P.Id");

            var query = await dapperConn.QueryAsync<PedidosVentaLineasDto>(sql.ToString(), parametros, commandTimeout: 180);

            return Ok(query);
        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }

    }

    /// <summary>
    /// Crea un string de la clausula WHERE de la cadena SQL
    /// </summary>
    /// <param name="filtro"></param>
    /// <param name="parametros"></param>
    /// <returns></returns>
    private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        var sql = new StringBuilder();
        // Starting with WHERE 1=1 lets every condition begin with AND. With an empty filter, all
        // lines match.
        sql.AppendLine(@"WHERE 1=1");
        if (filtro.FechaInicio.IsDate())
        {
            // The date range applies to the line's own Fecha column, using the same DTSqlServer
            // helpers as the orders controller.
            sql.AppendLine($"AND REGS.Fecha >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
        }
        if (filtro.FechaFin.IsDate())
        {
            sql.AppendLine($"AND REGS.Fecha <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
        }
        if (filtro.Centro.HasValue)
        {
            sql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
        }
        if (!String.IsNullOrWhiteSpace(filtro.SeriePedVenta))
        {
            sql.AppendLine("AND REGS.Serie=@SeriePedVenta");
            parametros.Add("SeriePedVenta", filtro.SeriePedVenta);
        }
        if (!String.IsNullOrEmpty(filtro.Articulo))
        {
            // No join is needed here because the article column is on the lines table itself.
            sql.AppendLine("AND REGS.Fk_articulo=@Articulo");
            parametros.Add("Articulo", filtro.Articulo);
        }
        if (!String.IsNullOrEmpty(filtro.Persona))
        {
            sql.AppendLine("AND REGS.codigo_cliente=@Persona");
            parametros.Add("Persona", filtro.Persona);
        }
        if (!String.IsNullOrEmpty(filtro.Fk_representante1))
        {
            // The representative condition is built by GetFiltreRepresentant for the REGS alias
            // and appended as returned.
            sql.AppendLine(_context.GetFiltreRepresentant("REGS",filtro.Fk_representante1));
        }
        return sql.ToString();
    }

}
