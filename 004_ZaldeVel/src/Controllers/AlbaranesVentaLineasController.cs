/*
 * Serves read-only, authorized HTTP endpoints over sales delivery note lines joined to their
 * headers. The plain list, the date-range list and the lookup by id go through EF Core, with
 * AutoMapper projecting entities into AlbaranesVentaLineasDto. The filtered page count and the
 * filtered page are built as raw SQL and run through Dapper. Both share GetSqlFiltro, which
 * appends a WHERE clause and fills the same DynamicParameters object that the query later
 * receives. A client pairs them by sending the same filter and pageSize to GetAllNPages to learn
 * how many pages exist, then asks GetAllPaged for pages counted from 1.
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
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers;


[Route("api/[controller]")]
[ApiController]
[Authorize]
public class AlbaranesVentaLineasController(AgrocoopDbContext context, IMapper mapper) : ControllerBase
{
    private readonly AgrocoopDbContext _context = context;
    private readonly IMapper mapper = mapper;
    /// <summary>
    /// Dapper queries run on the same connection that EF Core uses for this context, so both kinds
    /// of query reach the same database.
    /// </summary>
    private readonly DbConnection dapperConn = context.Database.GetDbConnection();

    // GET: api/AlbaranesVentaLineas
    /// <summary>
    /// Retorna todos los albaranes venta líneas
    /// </summary>
    /// <returns></returns>
    [HttpGet]
    public async Task<ActionResult<IEnumerable<AlbaranesVentaLineasDto>>> GetAlbaranesVentaLineas()
    {
        if (_context.AlbaranesVentaLineas == null)
        {
            return NotFound();
        }
        // ProjectTo turns the mapping into the SQL SELECT, so only the DTO's columns are read. An
        // empty table gives an empty list and a 200 response.
        List<AlbaranesVentaLineasDto>? docs = await _context.AlbaranesVentaLineas
               .ProjectTo<AlbaranesVentaLineasDto>(mapper.ConfigurationProvider)
               .ToListAsync();

        if (docs == null)
        {
            return NotFound();
        }

        return Ok(docs);
    }

    /// <summary>
    /// Retorna albaranes venta lineas serie y numero between dates
    /// </summary>
    /// <param name="data_inici"></param>
    /// <param name="data_fi"></param>
    /// <returns></returns>
    [HttpGet("GetByDates")]
    public async Task<ActionResult<IEnumerable<AlbaranesVentaLineasDto>>> GetByDates(DateTime data_inici, DateTime data_fi)
    {
        if (_context?.AlbaranesVentaLineas == null)
        {
            return NotFound();
        }

        //Camviar el timeout de base de datos

        int? aux = _context.Database.GetCommandTimeout();  // Obtenemos el Timeout del string de conexion

        // The timeout read just above is kept in aux, and 600 seconds is applied only for this
        // range query.
        _context.Database.SetCommandTimeout(600);

        string? Representant = null;

        IEnumerable<AlbaranesVentaLineasDto>? docs;
        if (Representant.HasValue())
        {
            // Both date bounds are inclusive, because the query uses >= and <= against Fecha.
            docs = await _context.AlbaranesVentaLineas.Where(x => x.Representante1 == Representant && x.Fecha >= data_inici && x.Fecha <= data_fi)
              .ProjectTo<AlbaranesVentaLineasDto>(mapper.ConfigurationProvider)
              .ToListAsync();
        }
        else
        {
            docs = await _context.AlbaranesVentaLineas.Where(x => x.Fecha >= data_inici && x.Fecha <= data_fi)
             .ProjectTo<AlbaranesVentaLineasDto>(mapper.ConfigurationProvider)
             .ToListAsync();
        }


        // Restores the saved timeout so that later commands on this context do not keep the
        // 600-second limit.
        _context.Database.SetCommandTimeout(aux);

        return Ok(docs);
    }


    /// <summary>
    /// Retorna albaranes venta lineas por id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>

    // GET: api/AlbaranesVentaLineas/ByCodigo?id=8
    [HttpGet("ByCodigo")]
    [ProducesResponseType(typeof(AlbaranesVentaLineasDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<AlbaranesVentaLineasDto>> GetDoc([FromQuery] Guid id)
    {
        if (_context.AlbaranesVentaLineas == null)
        {
            return NotFound();
        }

        // The row is only read and mapped, so it is not tracked.
        AlbaranesVentaLineas? Doc = await _context.AlbaranesVentaLineas
           .AsNoTracking()
              .FirstOrDefaultAsync(x => x.Id == id);

        // Mapeig de l'entitat al DTO
        AlbaranesVentaLineasDto DocTDO = mapper.Map<AlbaranesVentaLineasDto>(Doc);

        // When no line has the given id, Doc is null, the mapping of a null source gives null, and
        // the client receives a 404.
        if (DocTDO == null)
        {
            return NotFound();
        }

        // Retornem al client
        return Ok(DocTDO);
    }

    // GET: api/AlbaranesVentaLineas/GetAll  GetAllNPages
    // Retorna el número de registros en función del filtro y el número de registros a mostrar
    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
    {
        if (_context == null)
        {
            return NotFound();
        }
        try
        {
            DynamicParameters parametros = new();
            StringBuilder Sql = new();
            Sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
            Sql.AppendLine("FROM Alb_venta_lineas AS REGS");
            Sql.AppendLine("INNER JOIN Alb_venta AS CAB");
            Sql.AppendLine("ON REGS.Serie = CAB.Serie");
            Sql.AppendLine("AND REGS.Numero = CAB.Numero");
            // GetSqlFiltro adds its values to parametros, so it must run before the query that
            // receives parametros.
            Sql.Append(GetSqlFiltro(filtro, parametros));

            // COUNT returns exactly one row, so QueryFirstAsync reads a single scalar.
            long items = await dapperConn.QueryFirstAsync<long>(Sql.ToString(), parametros, commandTimeout: 180);
            // The page count is rounded up. For example, 45 matching lines with pageSize 20 give
            // 2.25, which becomes 3 pages.
            long pages = (long)Math.Ceiling((double)items / pageSize);
            return Ok(pages);
        }
        catch (Exception error)
        {
            // Any failure is returned as a problem response carrying the exception message.
            return Problem(error.Message);
        }

    }

    /// <summary>
    /// Retorna albaranes venta líneas paginados
    /// </summary>
    /// <param name="pageSize"></param>
    /// <param name="nPage"></param>
    /// <param name="filtro"></param>
    /// <returns></returns>
    // GET: api/AlbaranesVentaLineas/GetAll  GetAllPaged
    // Retorna registros paginados con parametros de filtro
    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<AlbaranesVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {
            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }

            // Armo la Sql a ejecutar
            DynamicParameters parametros = new();
            StringBuilder Sql = new();
            Sql.AppendLine("SELECT REGS.*");
            Sql.AppendLine("FROM AlbaranesVentaLineas AS REGS");
            // Each line is keyed as Serie-Numero/Linea, so Serie A, Numero 12, Linea 3 becomes
            // "A-12/3". The inner select picks the keys for one page from lines joined to headers,
            // and the outer select returns the full rows for those keys.
            Sql.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
            Sql.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
            Sql.AppendLine("   FROM Alb_venta_lineas AS REGS");
            Sql.AppendLine("   INNER JOIN Alb_venta AS CAB");
            Sql.AppendLine("   ON REGS.Serie = CAB.Serie");
            Sql.AppendLine("   AND REGS.Numero = CAB.Numero");
            // The filter sits inside the subquery, so its REGS and CAB aliases refer to the joined
            // line and header there.
            Sql.AppendLine(GetSqlFiltro(filtro, parametros));
            // SQL Server accepts OFFSET/FETCH only after an ORDER BY. This order also makes pages
            // stable across calls.
            Sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
            // Pages start at 1. With nPage 3 and pageSize 20, 40 rows are skipped and the next 20
            // are fetched.
            Sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            Sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");

            // Clausula del SELECT
            IEnumerable<AlbaranesVentaLineasDto> docs2 = await dapperConn.QueryAsync<AlbaranesVentaLineasDto>(Sql.ToString(), parametros, commandTimeout: 180);
            return Ok(docs2);
        }
        catch (Exception error)
        {
            return Problem("Error en el controlador: " + error.Message);
        }
    }

    private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        StringBuilder WhereSql = new();
        // 1=1 lets each optional condition be appended with a leading AND, whichever filters are
        // present.
        WhereSql.AppendLine("WHERE 1=1");

        // Filtre per dates
        if (Funciones.IsDate(filtro.FechaInicio))
        {
            // The start bound uses >= and the end bound below uses <=, so the filter on
            // CAB.Fecha_hora is inclusive at both ends. The literal values are formatted by
            // Funciones.
            WhereSql.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
        }
        if (Funciones.IsDate(filtro.FechaFin))
        {
            WhereSql.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
        }
        // Filtre per centro
        if (filtro.Centro != null)
        {
            WhereSql.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
        }

        // Filtre per serie
        if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
        {
            // The series, article, account and client values are passed as Dapper parameters named
            // after their @ placeholders.
            parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            WhereSql.AppendLine("AND CAB.Serie=@SerieAlbVenta");
        }

        // Filtramos por articulo que puede venir en filtro.Articulo
        if (!string.IsNullOrEmpty(filtro.Articulo))   // Si el usuario ha buscado
        {
            parametros.Add("Articulo", filtro.Articulo);
            WhereSql.AppendLine("AND REGS.Fk_articulo=@Articulo");
        }

        // Filtramos por cuenta contable que puede venir en filtro.Cuenta contable
        if (!string.IsNullOrEmpty(filtro.Cuenta_contable))   // Si el usuario ha buscado
        {
            parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
            WhereSql.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
        }

        // Filtre per client
        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            parametros.Add("Persona", filtro.Persona);
            WhereSql.AppendLine("AND CAB.Codigo_cliente=@Persona");
        }

        // Filtre per si és bascula
        if (filtro.SoloBascula == true)
        {
            // ISNULL counts a null Bascula as 0, so headers without a value are left out when
            // SoloBascula is true.
            WhereSql.AppendLine($"AND ISNULL(CAB.Bascula,0)=1");
        }

        // filtrar por representante
        if (!string.IsNullOrEmpty(filtro.Fk_representante1))
        {
            // The clause text comes from the context helper, scoped to the CAB alias. It is
            // appended without an AND, so the helper's text has to carry its own connector.
            WhereSql.AppendLine($"{_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1)}");
        }

        return WhereSql.ToString();
    }

}
