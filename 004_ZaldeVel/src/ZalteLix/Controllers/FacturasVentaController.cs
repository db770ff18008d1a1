/*
 * Serves sales invoices from Facturas_venta: a page count, one page of headers, and a list of
 * series/number keys for a set of conditions. The first two endpoints build SQL text and run it
 * through Dapper on the context's connection, with GetSqlFiltro appending WHERE conditions and
 * filling the DynamicParameters object it is given as it goes. When the filter names an article,
 * each endpoint joins the invoice lines under alias FVL before the WHERE clause, because
 * GetSqlFiltro then refers to FVL. GetListSerieNumeroByCondicion instead queries through Entity
 * Framework and projects the rows into SerieNumeroRespDto.
 */
using SolrelorFunciones;

using ZaldeVel.DataContext;

using AutoMapper;

using Dapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

using ZaldeVel.DataModels;

using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

using BelteFen;

namespace ZalteLix.Controllers;

[Route("api/[controller]")]
[ApiController]
[Authorize] //Base para todos los endpoints
public class FacturasVentaController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper? mapper;

    private readonly DbConnection dapperConn;

    public FacturasVentaController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        this.dapperConn = context.Database.GetDbConnection();
    }

    // POST: api/FacturasVenta/GetAllNPages
    // Anem a llistar el nombre de registres de la consulta
    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
    {
        if (_context == null)
        {
            return NotFound();
        }

        try
        {
            StringBuilder? sql = new StringBuilder();
            DynamicParameters parametros = new DynamicParameters();
            // DISTINCT matters when the article join is present: an invoice with three matching
            // lines would otherwise be counted three times.
            sql.AppendLine("SELECT COUNT(DISTINCT FV.Id)");
            sql.AppendLine("FROM Facturas_venta AS FV");
            //filtrams per articles, amb una inner de lineas que no afecta al nombre de registres
           
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("INNER JOIN Facturas_venta_lineas AS FVL");
                sql.AppendLine("ON FVL.Serie = FV.Serie");
                sql.AppendLine("AND FVL.Numero = FV.numero");
            }
            // GetSqlFiltro fills parametros as it appends conditions, so it must run before the
            // query that uses them.
            sql.Append(GetSqlFiltro(filtro, parametros));

            long Cuantos = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, null, 180);

            // Rounded up, so 41 invoices with pageSize 20 give 3 pages.
            return Ok((long) Math.Ceiling((double)Cuantos/pageSize));
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }
    }

    // POST: api/FacturasVenta/GetAllPaged
    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<FacturasVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {
            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }

            StringBuilder? sql = new();
            DynamicParameters parametros = new DynamicParameters();


            // DISTINCT collapses the repeats the article join produces, and paging applies after
            // that, so each page holds distinct invoices.
            sql.AppendLine("SELECT DISTINCT FV.*");
            sql.AppendLine("FROM FacturasVenta AS FV");
            //filtrams per articles, amb una inner de lineas que no afecta al nombre de registres

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("INNER JOIN Facturas_venta_lineas AS FVL");
                sql.AppendLine("ON FV.Serie = FVL.serie");
                sql.AppendLine("AND FV.numero = FVL.numero");
            }
            sql.AppendLine(GetSqlFiltro(filtro, parametros));

            sql.AppendLine("ORDER BY FV.Serie, FV.Numero");
            // nPage is 1-based: nPage 2 with pageSize 50 skips the first 50 rows and returns the
            // next 50.
            sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
            sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
            IEnumerable<FacturasVentaDto>? Facturas = await dapperConn.QueryAsync<FacturasVentaDto>(sql.ToString(), parametros, null, 180);

            return Ok(Facturas);
        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
    }

    /// <summary>
    /// Generem el SQL segons FiltroBusqueda
    /// </summary>
    /// <param name="filtro"></param>
    /// <param name="parametros"></param>
    /// <returns></returns>
    private string GetSqlFiltro(BelteFen.FiltroBusquedaServicio filtro, DynamicParameters parametros)
    {
        StringBuilder? sql = new StringBuilder();
        sql.AppendLine("WHERE 1=1");

        // Each requested pair becomes a Serie/Numero string, e.g. Serie A and Numero 15 give A/15,
        // compared with the same text built from each invoice row; Dapper expands the list into
        // one parameter per item.
        if (filtro.ListaSeriesNumeros != null && filtro.ListaSeriesNumeros.Count > 0)
        {
            List<string> listaStr = filtro.ListaSeriesNumeros.Select(x => x.Serie + "/" + x.Numero.ToString()).ToList();
            sql.AppendLine("AND FV.Serie + '/' + CAST(FV.Numero AS varchar) IN @ListaSeriesNumeros");
            parametros.Add("ListaSeriesNumeros", listaStr);
        }
        // Date bounds are written as literal text from Funciones, while series, article and
        // customer values are passed as parameters.
        if (Funciones.IsDate(filtro.FechaInicio))
            sql.AppendLine($"AND FV.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
        if (Funciones.IsDate(filtro.FechaFin))
            sql.AppendLine($"AND FV.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
        // Centro is written into the SQL text directly rather than as a parameter.
        if (filtro.Centro != null)
            sql.AppendLine($"AND FV.Fk_centro = {filtro.Centro}");
        if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
        {
            sql.AppendLine("AND FV.Serie=@SerieFacVenta");
            parametros.Add("SerieFacVenta", filtro.SerieFacVenta);
        }
        // Relies on the FVL alias, which exists only because the callers add the lines join under
        // the same IsNullOrEmpty test.
        if (!string.IsNullOrEmpty(filtro.Articulo))
        {
            sql.AppendLine("AND FVL.articulo=@Articulo");
            parametros.Add("Articulo", filtro.Articulo);
        }
        if (!string.IsNullOrEmpty(filtro.Persona))
        {
            sql.AppendLine("AND FV.codigo_cliente=@Persona");
            parametros.Add("Persona", filtro.Persona);
        }
        if (!string.IsNullOrEmpty(filtro.Fk_representante1))
        {
            // Appends whatever condition the context's GetFiltreRepresentant returns for the FV
            // alias; no parameter is added for it.
            sql.AppendLine(_context.GetFiltreRepresentant("FV", filtro.Fk_representante1));
        }
        return sql.ToString();
    }


    // POST: api/FacturasVenta/GetListSerieNumeroByCondicion
    [HttpPost("GetListSerieNumeroByCondicion")]
    [ProducesResponseType(typeof(SerieNumeroRespDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<ActionResult<List<SerieNumeroRespDto>>> GetListSerieNumeroByCondicion([FromBody] FiltroGetListSerieNumeroByCondicionDto condiciones)
    {
        //Variables per determinar quins camp del Where s'han de tenir en compte
        bool hasFechaInicio = condiciones.FechaInicio.HasValue;
        // The presence flags are captured before the dates are rewritten below, so each date
        // filter follows whether the caller actually sent that date.
        bool hasFechaFin = condiciones.FechaFin.HasValue;
        bool hasListaSeries = condiciones.ListSeries.Any();


        // Both bounds pass through Funciones.FechaConHoraMinima and FechaConHoraMaxima before
        // being compared with Fecha_hora.
        condiciones.FechaInicio = Funciones.FechaConHoraMinima(condiciones.FechaInicio);
        condiciones.FechaFin = Funciones.FechaConHoraMaxima(condiciones.FechaFin);

        // Invoices that already have Fk_buzon_documentos set are returned only when Sobreescribir
        // is true; each other condition is skipped when its value is missing. ToList runs the
        // query synchronously.
        List<ZaldeVel.DataModels.FacturasVenta> facturas = _context.FacturasVenta
            .Where(x => (hasListaSeries ? condiciones.ListSeries.Any(y => y == x.Serie) : true) &&
                        (condiciones.NumeroDesde == null || x.Numero >= condiciones.NumeroDesde) &&
                        (condiciones.NumeroHasta == null || x.Numero <= condiciones.NumeroHasta) &&
                        (x.Fk_buzon_documentos == null || (x.Fk_buzon_documentos != null && condiciones.Sobreescribir == true)) &&
                        (hasFechaInicio ? x.Fecha_hora >= condiciones.FechaInicio : true) &&
                        (hasFechaFin ? x.Fecha_hora <= condiciones.FechaFin : true))
            .ToList();

        // A null Fecha_hora becomes DateTime.MinValue; Fk_buzon_documentos and
        // Identificacion_cliente travel in the auxiliary fields, and every item is tagged FV.
        List<SerieNumeroRespDto> listSerieNumero = facturas.Select(x => new SerieNumeroRespDto()
        { 
            Serie = x.Serie, 
            Numero = x.Numero, 
            CodigoPersona = x.Codigo_cliente,
            Fecha = x.Fecha_hora ?? DateTime.MinValue,
            AuxiliarInt = x.Fk_buzon_documentos,
            Auxiliar = x.Identificacion_cliente,
            SerieTipoDoc = "FV"
        }).ToList();


        return listSerieNumero;
    }
}
