/*
 * Serves paged rows from the V_AlbaranesVentaLineasPrecio view, plus a page count for the same
 * filter. GetAllPaged pages the Ids in a CTE, then reads full rows with several columns duplicated
 * under _original names and text labels for the two discount calculation types. When Parametros
 * has a Serie_facturas_cobros_anticipados value, it also selects a per-client flag. After the
 * query it fills an empty SerieFactura on each row from the centre, then the row's series, then
 * Parametros. GetSqlFiltro builds the WHERE clause used by both actions.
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
public class V_AlbaranesVentaLineasPrecioController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper mapper;
    private readonly DbConnection dapperConn;

    public V_AlbaranesVentaLineasPrecioController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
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
            stbSql.AppendLine("SELECT COUNT (*) as cuenta FROM V_AlbaranesVentaLineasPrecio AS REGS");
            stbSql.Append(GetSqlFiltro(filtro, sqlParams));

            var cuenta = await dapperConn.QueryFirstAsync<long>(stbSql.ToString(), sqlParams, commandTimeout: 180);

            // 100 matching rows at pageSize 25 give exactly 4 pages, and 101 rows give 5.
            return Ok((long)Math.Ceiling((double)cuenta / pageSize));
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }
    }

    [HttpPost("GetAllPaged/{pageSize}/{nPage}")] //Req.body is filter.
    public async Task<ActionResult<IEnumerable<V_AlbaranesVentaLineasPrecioDto2>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
        try
        {
            if (_context == null)
            {
                return NotFound();
            }

            //Obtenim els ids segons filtre en aquesta pàgina.
            DynamicParameters sqlParams = new();
            StringBuilder stbSql = new();            

            stbSql.AppendLine("WITH Paged AS (");
            stbSql.AppendLine("   SELECT REGS.Id");
            stbSql.AppendLine("   FROM V_AlbaranesVentaLineasPrecio AS REGS");
            stbSql.AppendLine(GetSqlFiltro(filtro, sqlParams));
            // Only Ids are ordered and paged inside the CTE. Page 2 at pageSize 25 covers the 26th
            // to 50th Id.
            stbSql.AppendLine("   ORDER BY REGS.Id");
            stbSql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            stbSql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
            stbSql.AppendLine(")");
            stbSql.AppendLine("SELECT REGS.*");
            // Each aliased column repeats a REGS value under an _original name, so the DTO keeps
            // the value as read from the view. SerieFactura_original, for example, stays as read
            // even when the loop below fills SerieFactura.
            stbSql.AppendLine(", REGS.Precio_bruto AS Precio_bruto_original");
            stbSql.AppendLine(", REGS.PVP AS PVP_original");
            stbSql.AppendLine(", REGS.SerieFactura AS SerieFactura_original");
            stbSql.AppendLine(", REGS.Forma_pago AS Forma_pago_original");
            stbSql.AppendLine(", REGS.Forma_envio AS Forma_envio_original");
            stbSql.AppendLine(", REGS.Codigo_iva AS Codigo_iva_original");
            stbSql.AppendLine(", REGS.Valor_dto1 AS Valor_dto1_original");
            stbSql.AppendLine(", REGS.Valor_dto2 AS Valor_dto2_original");
            // Codes 0, 1 and 2 become the shown labels. Any other value, NULL included, becomes an
            // empty string because NULL matches no WHEN.
            stbSql.AppendLine(", CASE REGS.Tipo_calculo_dto1 WHEN 0 THEN 'Importe' WHEN 1 THEN 'Porcentaje' WHEN 2 THEN 'Imp. X Un.' ELSE '' END AS DescTipo_calculo_dto1");
            stbSql.AppendLine(", CASE REGS.Tipo_calculo_dto2 WHEN 0 THEN 'Importe' WHEN 1 THEN 'Porcentaje' WHEN 2 THEN 'Imp. X Un.' ELSE '' END AS DescTipo_calculo_dto2");

            // Read synchronously before the query, this decides whether the ClienteTieneFacturasCA
            // column is selected at all. When no series is set, the SQL has no such column and the
            // DTO property keeps its default.
            var parametros = _context.Parametros.FirstOrDefault();
            if (parametros is not null && !string.IsNullOrEmpty(parametros.Serie_facturas_cobros_anticipados))
            {
                // Counts the facturas_venta rows for the same client that have
                // Factura_cobro_anticipado = 1, the configured series, and an empty or NULL
                // Serie_factura_final. Casting the count to bit turns 0 into false and any
                // positive count into true.
                stbSql.AppendLine(", CAST((SELECT COUNT(*) FROM facturas_venta WHERE Factura_cobro_anticipado = 1 AND Serie = @SerieCobrosAnticipados AND ISNULL(Serie_factura_final, '') = '' AND Codigo_cliente = REGS.Codigo_cliente) AS bit) AS ClienteTieneFacturasCA");
                sqlParams.Add("SerieCobrosAnticipados", parametros.Serie_facturas_cobros_anticipados);
            }

            stbSql.AppendLine("FROM V_AlbaranesVentaLineasPrecio AS REGS");
            stbSql.AppendLine("INNER JOIN Paged AS P"); //Llista d'ids paginada.
            stbSql.AppendLine("ON REGS.Id = P.Id");

            // Dapper buffers results by default, so the loop below edits the same objects that are
            // returned.
            var registros = await dapperConn.QueryAsync<V_AlbaranesVentaLineasPrecioDto2>(stbSql.ToString(), sqlParams, commandTimeout: 180);

            // Each row without SerieFactura tries three sources in order and stops at the first
            // that yields a value. Each lookup is a separate synchronous database query per row.
            foreach (var item in registros)
            {

                if (string.IsNullOrEmpty(item.SerieFactura))
                {
                    // First choice is the Fk_serie_fac_venta of the centre whose Codigo matches
                    // the row's Fk_centro.
                    var serieClienteAlb = _context.Centros.FirstOrDefault(x => x.Codigo == item.Fk_centro);
                    if (serieClienteAlb is not null && !string.IsNullOrEmpty(serieClienteAlb.Fk_serie_fac_venta))
                    {
                        item.SerieFactura = serieClienteAlb.Fk_serie_fac_venta;
                    }
                }

                if (string.IsNullOrEmpty(item.SerieFactura))
                {
                    // Second choice is the Fk_serie_fac_venta of the Series_albaranes_venta entry
                    // whose Serie equals the row's Serie.
                    var serieAlbaran = _context.Series_albaranes_venta.FirstOrDefault(x => x.Serie == item.Serie);
                    if (serieAlbaran is not null && serieAlbaran.Fk_serie_fac_venta.HasValue())
                    {
                        item.SerieFactura = serieAlbaran.Fk_serie_fac_venta;
                    }
                }

                if (string.IsNullOrEmpty(item.SerieFactura))
                {
                    // Last fallback is the Serie_facturas_venta of the first Parametros row,
                    // queried again here rather than reused from above.
                    item.SerieFactura = _context.Parametros.FirstOrDefault().Serie_facturas_venta;
                }
            }

            return Ok(registros);

        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }
    }

    /// <summary>
    /// Builds the same conditions as the other line controller. Columns carry the REGS prefix, date
    /// bounds go in as inline text, and series, article and client go in as Dapper parameters.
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

            // Whatever condition text GetFiltreRepresentant returns for the REGS alias is added
            // unchanged.
            whereClause.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
        }

        // Only true adds this final condition, while null or false leave Tpv unfiltered.
        if (filtro.Tpv.GetValueOrDefault())
        {
            whereClause.Append("AND REGS.Tpv=1");
        }

        return whereClause.ToString();
    }

}
