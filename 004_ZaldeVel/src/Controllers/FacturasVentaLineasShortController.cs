using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using System.Text;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Mvc;
using System.Data.Common;
using Dapper;
using Microsoft.EntityFrameworkCore;
using AppFunciones;
using FuncionsControladorsNamespace;

namespace ZaldeVel.Controllers;

/// <summary>
/// Controlador para gestionar las operaciones de las líneas de factura de venta a nivel global
/// </summary>
[Route("api/[controller]")]
[ApiController]
[Authorize]
public class FacturasVentaLineasShortController : ControllerBase
{
    /// <summary>
    /// Contexto de los datos
    /// </summary>
    private readonly SolrelorDbContext _context;

    /// <summary>
    /// Mapper AutoMapper
    /// </summary>
    private readonly IMapper mapper;

    /// <summary>
    /// Conexión a través de Dapper
    /// </summary>
    private readonly DbConnection dapperConn;

    /// <summary>
    /// Constructor del controlador
    /// </summary>
    /// <param name="context">Contexto de la BBDD a través de Entity Framework</param>
    /// <param name="mapper">Mapper con los perfiles de mapeo de la lógica de negocio</param>
    public FacturasVentaLineasShortController(SolrelorDbContext context, IMapper mapper)
    {
        this._context = context;
        this.mapper = mapper;
        dapperConn = context.Database.GetDbConnection();
    }


    /// <summary>
    /// Opteyer tots el reigstres
    /// </summary>
    /// <returns>Llista d'objectes</returns>
    // GET: api/FacturasVentaLineasShort
    [HttpGet]
    public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetFacturasVentaLineasShort()
    {
        if (_context.FacturasVentaLineasShort == null)
        {
            return NotFound();
        }

        var result = await _context.FacturasVentaLineasShort.ProjectTo<FacturasVentaLineasShortDto>(this.mapper.ConfigurationProvider).ToListAsync();
        
        if (result == null)
        {
            return NotFound();
        }

        return Ok(result);
    }


    /// <summary>
    /// Opteyer tots el reigstres entre dues dates (inclusiu)
    /// </summary>
    /// <returns>Llista d'objectes</returns>
    // GET: api/FacturasVentaLineasShort/GetByDates
    [HttpGet("GetByDates")]
    public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetByDates(DateTime data_inici, DateTime data_fi)
    {

        if (_context?.FacturasVentaLineasShort == null)
        {
            return NotFound();
        }
        
        // The previous command timeout is saved so it can be restored after the range query; the
        // context is scoped per request, so the 600-second value would otherwise carry over to
        // every later query on it.
        var aux = _context.Database.GetCommandTimeout();
        _context.Database.SetCommandTimeout(600);
        // Representant is always null here, so only the unfiltered branch below ever runs.
        string? Representant = null;
        IEnumerable<FacturasVentaLineasShortDto> result;
        if (Representant.HasValue())
        {
                result = await _context.FacturasVentaLineasShort.Where(x => x.Representante1 == Representant && x.Fecha >= data_inici && x.Fecha <= data_fi).ProjectTo<FacturasVentaLineasShortDto>(this.mapper.ConfigurationProvider).ToListAsync();
        }
        else
        {
                // Both bounds are inclusive and compare the full DateTime, so an end date given
                // without a time excludes rows later on that same day.
                result = await _context.FacturasVentaLineasShort.Where(x => x.Fecha >= data_inici && x.Fecha <= data_fi).ProjectTo<FacturasVentaLineasShortDto>(this.mapper.ConfigurationProvider).ToListAsync();
        }
        // This restore is skipped if the query throws, leaving the 600-second timeout on the
        // context for the rest of the request.
        _context.Database.SetCommandTimeout(aux);

        return Ok(result);
        
    }
    
    /// <summary>
    /// Obtener un la líneas de facura seleccionada
    /// </summary>
    /// <param name="id">El código</param>
    /// <returns>Un objeto Facturas venta lineas</returns>
    /// <response code="200">Retorna el objeto solicitado</response>
    /// <response code="404">Si no existe el código</response>
    // GET: api/FacturasVentaLineasShort/ByCodigo
    [HttpGet("ByCodigo")]
    [ProducesResponseType(typeof(FacturasVentaLineasShortDto), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<FacturasVentaLineasShortDto>> GetDoc([FromQuery] Guid id)
    {
        if (_context.FacturasVentaLineasShort == null)
        {
            return NotFound();
        }

        var car = await _context.FacturasVentaLineasShort.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id);
        var result = mapper.Map<FacturasVentaLineasShortDto>(car);

        if (result == null)
        {
            return NotFound();
        }

        return Ok(result);
    }

     /// <summary>
    /// Retorna una llista amb el total de registres paginats
    /// </summary>
    /// <param name="pageSize">Registres a retornar per pàgina</param>
    /// <param name="filtro">Objecte amb els criteris de filtres de recerca</param>
    /// <returns>Número de pàgines totals</returns>
    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
    {
        if (_context == null)
        {
            return NotFound();
        }
        try
        {
            StringBuilder strQueryAll = new StringBuilder();
            DynamicParameters parametros = new DynamicParameters();

            strQueryAll.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
            strQueryAll.AppendLine("FROM Facturas_venta_lineas AS REGS");
            strQueryAll.AppendLine("INNER JOIN Facturas_venta AS CAB");
            strQueryAll.AppendLine("ON REGS.Serie = CAB.Serie");
            strQueryAll.AppendLine("AND REGS.Numero = CAB.Numero");
            strQueryAll.Append(GetSqlFiltro(filtro, parametros));
            
            // The count must use the same joins and filter as GetAllPaged, so that the page count
            // matches the pages that endpoint returns.
            long cuantos = await dapperConn.QueryFirstAsync<long>(strQueryAll.ToString(), parametros, commandTimeout: 180);
            // Rounds up so a partial last page counts, e.g. 45 rows with pageSize 20 gives
            // ceil(2.25) = 3 pages. A pageSize of 0 divides by zero in double arithmetic, giving
            // infinity or NaN before the cast to long.
            cuantos = (long)Math.Ceiling((double)cuantos / (double)pageSize);
            return Ok(cuantos);
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }
    }

    /// <summary>
    /// Obtener todos las líneas de factura paginados
    /// </summary>
    /// <param name="pageSize">Número de registros a mostrar por página</param>
    /// <param name="nPage">Número de la página devuelta</param>
    /// <param name="filtro">Objecte amb els criteris de filtres de recerca</param>
    /// <returns>Una lista de objetos FacturasVentaLineasShortDto</returns>
    /// <response code="200">Retorna la lista de elementos</response>
    /// <response code="404">Si no hay datos retorna un NotFound</response>
    // POST: api/FacturasVentaLineasShort/GetAllPaged
    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {

            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }


            StringBuilder strQueryAll = new StringBuilder();
            DynamicParameters parametros = new DynamicParameters();

            strQueryAll.AppendLine("SELECT REGS.*");
            strQueryAll.AppendLine("FROM FacturasVentaLineasShort AS REGS");
            // Rows of the view are matched to filtered lines through a composite
            // Serie-Numero/Linea text key, because the filter columns live on the base tables and
            // not on the view.
            strQueryAll.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
            strQueryAll.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
            strQueryAll.AppendLine("   FROM Facturas_venta_lineas AS REGS");
            strQueryAll.AppendLine("   INNER JOIN Facturas_venta AS CAB");
            strQueryAll.AppendLine("   ON REGS.Serie = CAB.Serie");
            strQueryAll.AppendLine("   AND REGS.Numero = CAB.Numero");
            strQueryAll.AppendLine(GetSqlFiltro(filtro, parametros));
            // OFFSET/FETCH needs ORDER BY, and a stable order by series, number and line keeps
            // pages from overlapping or skipping rows between calls.
            strQueryAll.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
            // Pages are 1-based: nPage 3 with pageSize 20 skips 40 rows. nPage 0 gives a negative
            // offset, which SQL Server rejects.
            strQueryAll.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            // The closing parenthesis ends the IN subquery, so paging applies to the keys and not
            // to the outer view rows.
            strQueryAll.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");
            
            // The returned rows are not re-sorted by the outer query, so their order is not
            // guaranteed to follow the page order.
            IEnumerable<FacturasVentaLineasShortDto>? result = await dapperConn.QueryAsync<FacturasVentaLineasShortDto>(strQueryAll.ToString(), parametros, commandTimeout: 180);
            return Ok(result);
               
           
           
            
        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
        
    }

    /// <summary>
    /// Retorna la sentencia SQL per a indtroduir en el WHERE
    /// </summary>
    /// <param name="filtro">Objecte amb els criteris de filtres de recerca</param>
    /// <param name="parametros">Paràmetres de la sentencia SQL</param>
    /// <returns>Retorna la sentencia SQL per a indtroduir en el WHERE</returns>
    private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        StringBuilder strQuery = new StringBuilder();

        //Lo incluimos para que que en caso que no venga ningún filtro por defecto coloquemos un WHERE que  no altera la query SQL
        strQuery.AppendLine("WHERE 1=1");

        if (Funciones.IsDate(filtro.FechaInicio))
        {
            // Dates are written into the SQL as literals built by Funciones instead of parameters.
            // HoraMin and HoraMax widen the bounds to the start and end of the day.
            strQuery.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
        }
        
        if(Funciones.IsDate(filtro.FechaFin))
        {
            strQuery.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
        }

        // Vendida por:
        if (filtro.Centro.HasValue)
        {
            // Centro is a nullable numeric value interpolated directly into the SQL; only when it
            // has a value is the condition added.
            strQuery.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
        }

        // Vendida por Seria
        if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
        {
            // Parameter names are fixed, so each filter may be added only once per
            // DynamicParameters instance.
            strQuery.AppendLine("AND CAB.Serie=@serie");
            parametros.Add("serie", filtro.SerieFacVenta);
        }
      
        if (!string.IsNullOrEmpty(filtro.Articulo))
        {
            strQuery.AppendLine("AND REGS.articulo=@articulo");
            parametros.Add("articulo", filtro.Articulo);
        }
        // Persona
        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            strQuery.AppendLine("AND CAB.codigo_cliente=@persona");
            parametros.Add("persona", filtro.Persona);
        }

        // Cuenta contable
        if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
        {
            strQuery.AppendLine("AND REGS.Fk_cuenta_contable=@cuentaContable");
            parametros.Add("cuentaContable", filtro.Cuenta_contable);
        }
        
        //Afegim el filtre per representant si aquest ha vingut informat per paràmetre i correspon amb un valor correcte
        if (!string.IsNullOrEmpty(filtro.Fk_representante1))
        {
            // The representative condition text comes from the context helper, applied on the CAB
            // alias, and is appended as given.
            strQuery.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
        }

        // Every condition starts with AND after "WHERE 1=1", so any subset of filters stays valid
        // SQL, including none at all.
        return strQuery.ToString();
    }


    /// <summary>
    /// Obtener todos las líneas de factura por un periodo de fechas
    /// </summary>
    /// <param name="periodicity">Periodicidad</param>
    /// <param name="periodNumber">Número del periodo segun la periodicidad</param>
    /// <param name="filtro">Objecte amb els criteris de filtres de recerca</param>
    /// <returns>Una lista de objetos FacturasVentaLineasShortDto</returns>
    /// <response code="200">Retorna la lista de elementos</response>
    /// <response code="404">Si no hay datos retorna un NotFound</response>
    // POST: api/FacturasVentaLineasShort/GetAllPagedByPeriod
    [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
    public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {

            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }


            StringBuilder strQueryAll = new StringBuilder();
            DynamicParameters parametros = new DynamicParameters();
            
            strQueryAll.AppendLine("SELECT REGS.*");
            strQueryAll.AppendLine("FROM FacturasVentaLineasShort AS REGS");
            strQueryAll.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
            strQueryAll.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
            strQueryAll.AppendLine("   FROM Facturas_venta_lineas AS REGS");
            strQueryAll.AppendLine("   INNER JOIN Facturas_venta AS CAB");
            strQueryAll.AppendLine("   ON REGS.Serie = CAB.Serie");
            strQueryAll.AppendLine("   AND REGS.Numero = CAB.Numero");
            // Unlike GetAllPaged there is no paging here; every line in the period is returned.
            // The byte is cast to periodicityEnum without a range check.
            strQueryAll.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
            // Closes the IN subquery opened above.
            strQueryAll.AppendLine("    )");
            
            IEnumerable<FacturasVentaLineasShortDto>? result = await dapperConn.QueryAsync<FacturasVentaLineasShortDto>(strQueryAll.ToString(), parametros, commandTimeout: 180);
            return Ok(result);
               
           
           
            
        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
        
    }

    
    /// <summary>
    /// Retorna la sentencia SQL per a indtroduir en el WHERE
    /// </summary>
    /// <param name="filtro">Objecte amb els criteris de filtres de recerca</param>
    /// <param name="periodicity">Periodicidad</param>
    /// <param name="periodNumber">Número del periodo segun la periodicidad</param>
    /// <param name="parametros">Paràmetres de la sentencia SQL</param>
    /// <returns>Retorna la sentencia SQL per a indtroduir en el WHERE</returns>
    private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        StringBuilder strQuery = new StringBuilder();


        //Lo incluimos para que que en caso que no venga ningún filtro por defecto coloquemos un WHERE que  no altera la query SQL
        strQuery.AppendLine("WHERE 1=1");

        // FechaInicio and FechaFin are converted without the IsDate checks used in the other
        // overload, and serve only as input to the period calculation.
        DateTime dataInici = filtro.FechaInicio.ToDateTime();
        DateTime dataFi = filtro.FechaFin.ToDateTime();
        
        // The period bounds are derived from the periodicity, the period number and the filter
        // dates; the date filters are always added here, unlike in the other overload.
        DateTime firstDate = FuncionsControladors.GetDataInici(periodicity, periodNumber, dataInici, dataFi);
        DateTime lastDat = FuncionsControladors.GetDataFinal(periodicity, periodNumber, dataInici, dataFi);
        
        
        //Filtrem l'informació segons el periode requerit
        strQuery.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(firstDate)}");
        // The upper bound is widened to the end of its day, so the last day of the period is fully
        // included.
        strQuery.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(lastDat)}");

        // Vendida por:
        if (filtro.Centro.HasValue)
        {
            strQuery.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
        }

        // Vendida por Seria
        if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
        {
            strQuery.AppendLine("AND CAB.Serie=@serie");
            parametros.Add("serie", filtro.SerieFacVenta);
        }
      
        if (!string.IsNullOrEmpty(filtro.Articulo))
        {
            strQuery.AppendLine("AND REGS.articulo=@articulo");
            parametros.Add("articulo", filtro.Articulo);
        }
        // Persona
        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            strQuery.AppendLine("AND CAB.codigo_cliente=@persona");
            parametros.Add("persona", filtro.Persona);
        }

        // Cuenta contable
        if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
        {
            strQuery.AppendLine("AND REGS.Fk_cuenta_contable=@cuentaContable");
            parametros.Add("cuentaContable", filtro.Cuenta_contable);
        }
        
        //Afegim el filtre per representant si aquest ha vingut informat per paràmetre i correspon amb un valor correcte
        if (!string.IsNullOrEmpty(filtro.Fk_representante1))
        {
            strQuery.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
        }

        return strQuery.ToString();
    }
    
}
