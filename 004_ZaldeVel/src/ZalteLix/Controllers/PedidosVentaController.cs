/*
 * Serves sales orders over an authenticated REST API. It reads the full list and single records
 * through Entity Framework, and runs filtered counts and pages as raw SQL through Dapper on the
 * same connection. GetAllNPages and GetAllPaged take their WHERE text and parameters from
 * GetSqlFiltro, so a client that asks for the page count and then walks the pages gets the same
 * filter on both calls. When an article filter is set, both queries add a join to the order lines
 * before that WHERE text, because the article condition refers to the lines table.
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
public class PedidosVentaController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public PedidosVentaController(SolrelorDbContext context, IMapper mapper)
    {
        this._context = context;
        this.mapper = mapper;
        // Dapper queries run on the EF context's own DbConnection, so they reach the same database
        // the context is configured for.
        dapperConn = context.Database.GetDbConnection();

    }

    [HttpGet]
    public async Task<ActionResult<IEnumerable<PedidosVentaDto>>> GetPedidosVenta()
    {
        if (_context.PedidosVenta == null)
        {
            return this.NotFound();
        }
        // AsNoTracking loads the whole table without change tracking, since nothing is saved here.
        // AutoMapper then turns the entity list into DTOs.
        IEnumerable<PedidosVentaDto>? documentos = mapper.Map <IEnumerable<PedidosVentaDto>> (await _context.PedidosVenta.AsNoTracking().ToListAsync());
        if (documentos == null)
        {
            return NotFound();
        }
        return Ok(documentos);
    }

    [HttpGet("{Id}")]
    [ProducesResponseType(typeof(PedidosVentaDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<PedidosVentaDto>> GetDoc(Guid Id)
    {
        if (_context.PedidosVenta == null)
        {
            return NotFound();
        }
        // FirstOrDefaultAsync yields null when no row has this Id, and the null check after
        // mapping is what turns that case into a 404.
        var documento = (await _context.PedidosVenta.AsNoTracking().FirstOrDefaultAsync(x => x.Id == Id));
        PedidosVentaDto doc = mapper.Map<PedidosVentaDto>(documento);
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
            // Counts order headers. The join below is added only under the same Articulo test that
            // GetSqlFiltro uses to emit its condition on Ped_venta_lineas.
            sql.AppendLine(@"SELECT COUNT (Ped_venta.Id) as cuenta FROM Ped_venta");

            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("INNER JOIN Ped_venta_lineas");
                sql.AppendLine("ON Ped_venta.Serie = Ped_venta_lineas.serie");
                sql.AppendLine("AND Ped_venta.numero = Ped_venta_lineas.numero");
            }

            // GetSqlFiltro also fills parametros, so the same object must reach the query below
            // for the @ placeholders in the WHERE text to bind.
            sql.Append(GetSqlFiltro(filtro, parametros));
            var query = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

            // Asigna los resultados del query a documentos
            var documentos = query;
            // Turns the row count into a page count, rounding up. For example, 45 rows with
            // pageSize 20 gives 45 / 20 = 2.25, which rounds up to 3 pages.
            return Ok((long)Math.Ceiling((double)documentos / pageSize));
        }
        catch (Exception ex)
        {
            // Any SQL or connection error comes back as a problem response carrying the exception
            // message.
            return Problem(ex.Message);
        }

    }

    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<PedidosVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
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
            // The inner query filters and pages over Ped_venta to choose which Ids belong to the
            // page, and the outer query then reads the full rows for those Ids.
            sql.AppendLine(@"SELECT *");
            sql.AppendLine(@"FROM PedidosVenta");
            sql.AppendLine(@"WHERE Id IN");
            sql.AppendLine(@"(");
            sql.AppendLine(@"SELECT Ped_venta.Id");
            sql.AppendLine(@"FROM Ped_venta");
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("INNER JOIN Ped_venta_lineas");
                sql.AppendLine("ON Ped_venta.Serie = Ped_venta_lineas.serie");
                sql.AppendLine("AND Ped_venta.numero = Ped_venta_lineas.numero");
            }
            sql.AppendLine(GetSqlFiltro(filtro, parametros));
            // OFFSET/FETCH requires an ORDER BY, and ordering by Id keeps each page's set of rows
            // the same between calls.
            sql.AppendLine(@"ORDER BY Ped_venta.Id");
            // nPage counts from 1. With nPage 3 and pageSize 20 the offset is (3 - 1) * 20 = 40,
            // so rows 41 to 60 in Id order are returned.
            sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
            sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
            sql.AppendLine(")");

            var query = await dapperConn.QueryAsync<PedidosVentaDto>(sql.ToString(), parametros, commandTimeout: 180);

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
        // WHERE 1=1 lets every later condition start with AND, whether or not an earlier one was
        // added. With no filter set, the clause matches every row.
        sql.AppendLine(@"WHERE 1=1");
        if (filtro.FechaInicio.IsDate())
        {
            // Date bounds are put into the text as formatted by the DTSqlServerHoraMin and
            // DTSqlServerHoraMax helpers. Series, article and customer go in as named parameters
            // instead.
            sql.AppendLine($"AND Ped_venta.Fecha_hora >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
        }
        if (filtro.FechaFin.IsDate())
        {
            sql.AppendLine($"AND Ped_venta.Fecha_hora <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
        }
        if (filtro.Centro.HasValue)
        {
            sql.AppendLine($"AND Ped_venta.Fk_centro = {filtro.Centro}");
        }
        if (!String.IsNullOrWhiteSpace(filtro.SeriePedVenta))
        {
            sql.AppendLine("AND Ped_venta.Serie=@SeriePedVenta");
            parametros.Add("SeriePedVenta", filtro.SeriePedVenta);
        }
        if (!String.IsNullOrEmpty(filtro.Articulo))
        {
            // This condition names Ped_venta_lineas, so it relies on the caller having added the
            // lines join under the same Articulo test.
            sql.AppendLine("AND Ped_venta_lineas.Fk_articulo=@Articulo");
            parametros.Add("Articulo", filtro.Articulo);
        }
        if (!String.IsNullOrEmpty(filtro.Persona))
        {
            sql.AppendLine("AND Ped_venta.codigo_cliente=@Persona");
            parametros.Add("Persona", filtro.Persona);
        }
        if (!String.IsNullOrEmpty(filtro.Fk_representante1))
        {
            // The representative condition is whatever text GetFiltreRepresentant returns for the
            // Ped_venta table, and it is appended as given.
            sql.AppendLine(_context.GetFiltreRepresentant("Ped_venta",filtro.Fk_representante1));
        }
        return sql.ToString();
    }

}
