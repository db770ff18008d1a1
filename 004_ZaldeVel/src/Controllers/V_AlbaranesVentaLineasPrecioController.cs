/*
 * Serves paged reads of sales delivery-note lines with prices from V_AlbaranesVentaLineasPrecio,
 * plus a page-count endpoint that shares the same filter. A CTE first picks only the Ids on the
 * requested page. The query then joins back to the view for full rows and extra computed columns,
 * so those extras are evaluated only for that page. After the query, each row with no invoice
 * series gets one resolved in order: from its centre, then from its delivery-note series, then
 * from global parameters. SQL runs through Dapper on the context's connection, while the fallback
 * lookups use no-tracking EF Core queries.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers
{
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
			this._context = context;
			this.mapper = mapper;
			this.dapperConn = _context.Database.GetDbConnection();
		}

		/// <summary>
		/// Devuelve número de páginas*n_registros_por_página
		/// </summary>
		/// <param name="pageSize">Número de registros por página</param>
		[HttpPost("GetAllNPages/{pageSize}")]
		public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
		{
			if (_context == null)
			{
				return NotFound();
			}
			try
			{
				StringBuilder strSql = new StringBuilder();
				DynamicParameters sqlParams = new DynamicParameters();
				strSql.AppendLine($"SELECT COUNT (*) as cuenta FROM V_AlbaranesVentaLineasPrecio AS REGS");
				strSql.Append(GetSqlFiltro(filtro, sqlParams));
				long val = await this.dapperConn.QueryFirstAsync<long>(strSql.ToString(), sqlParams, commandTimeout: 180);
				// Rounds up so a partial last page counts. For example, 101 rows with pageSize 50
				// gives 2.02, which becomes 3.
				return Ok((long)Math.Ceiling((double)val / (double)pageSize));
			}
			catch (Exception ex)
			{
				return Problem(ex.Message);
			}
		}

		/// <summary>
		/// Método para obtener los albaránes de venta con paginaciones
		/// </summary>
		/// <param name="pageSize">Tamaño de la página (en registros)</param>
		/// <param name="nPage">Nro de página a obtener</param>
		[HttpPost("GetAllPaged/{pageSize}/{nPage}")]
		public async Task<ActionResult<IEnumerable<V_AlbaranesVentaLineasPrecioDto2>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context == null)
				{
					return NotFound();
				}
				StringBuilder strSql = new StringBuilder();
				DynamicParameters sqlParams = new DynamicParameters();
				// The CTE orders by Id and applies OFFSET/FETCH to Ids only. Page 2 of size 50
				// keeps the 51st to 100th Ids in filter order.
				strSql.AppendLine("WITH Paged AS (");
				strSql.AppendLine("   SELECT REGS.Id");
				strSql.AppendLine("   FROM V_AlbaranesVentaLineasPrecio AS REGS");
				strSql.AppendLine(GetSqlFiltro(filtro, sqlParams));
				strSql.AppendLine("   ORDER BY REGS.Id");
				strSql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
				strSql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
				strSql.AppendLine(")");
				strSql.AppendLine("SELECT REGS.*");
				// These duplicate fields under *_original names, so the DTO gets two copies of
				// each. SerieFactura may be overwritten in the loop below, while
				// SerieFactura_original keeps the view's value.
				strSql.AppendLine(", REGS.Precio_bruto AS Precio_bruto_original");
				strSql.AppendLine(", REGS.PVP AS PVP_original");
				strSql.AppendLine(", REGS.SerieFactura AS SerieFactura_original");
				strSql.AppendLine(", REGS.Forma_pago AS Forma_pago_original");
				strSql.AppendLine(", REGS.Forma_envio AS Forma_envio_original");
				strSql.AppendLine(", REGS.Codigo_iva AS Codigo_iva_original");
				strSql.AppendLine(", REGS.Valor_dto1 AS Valor_dto1_original");
				strSql.AppendLine(", REGS.Valor_dto2 AS Valor_dto2_original");
				// Discount type codes 0, 1 and 2 map to labels. Any other value, including NULL,
				// gives an empty string.
				strSql.AppendLine(", CASE REGS.Tipo_calculo_dto1 WHEN 0 THEN 'Importe' WHEN 1 THEN 'Porcentaje' WHEN 2 THEN 'Imp. X Un.' ELSE '' END AS DescTipo_calculo_dto1");
				strSql.AppendLine(", CASE REGS.Tipo_calculo_dto2 WHEN 0 THEN 'Importe' WHEN 1 THEN 'Porcentaje' WHEN 2 THEN 'Imp. X Un.' ELSE '' END AS DescTipo_calculo_dto2");
				Parametros parametros = _context.GetParametrosAsNoTracking();
				// The column is added only when the parameters define an advance-payment invoice
				// series. It counts that client's invoices flagged Factura_cobro_anticipado = 1 in
				// the series whose Serie_factura_final is null or empty. CAST to bit turns any
				// nonzero count into 1. When the column is not selected, the DTO property keeps
				// its default.
				if (parametros != null && !string.IsNullOrEmpty(parametros.Serie_facturas_cobros_anticipados))
				{
					strSql.AppendLine(", CAST((SELECT COUNT(*) FROM facturas_venta WHERE Factura_cobro_anticipado = 1 AND Serie = @SerieCobrosAnticipados AND ISNULL(Serie_factura_final, '') = '' AND Codigo_cliente = REGS.Codigo_cliente) AS bit) AS ClienteTieneFacturasCA");
					sqlParams.Add("SerieCobrosAnticipados", parametros.Serie_facturas_cobros_anticipados);
				}
				strSql.AppendLine("FROM V_AlbaranesVentaLineasPrecio AS REGS");
				strSql.AppendLine("INNER JOIN Paged AS P");
				strSql.AppendLine("ON REGS.Id = P.Id");
				var datos = await this.dapperConn.QueryAsync<V_AlbaranesVentaLineasPrecioDto2>(strSql.ToString(), sqlParams, commandTimeout: 180);
				// Dapper's QueryAsync buffers results by default, so changes made to items in this
				// loop are kept in the collection that is returned.
				foreach (var d in datos)
				{
					if (string.IsNullOrEmpty(d.SerieFactura))
					{
						// One query runs per row that has no series. The centre's
						// Fk_serie_fac_venta is used first when it is not empty.
						Centros c = _context.Centros.AsNoTracking().FirstOrDefault((x) => x.Codigo == d.Fk_centro);
						if (c != null && !string.IsNullOrEmpty(c.Fk_serie_fac_venta))
						{
							d.SerieFactura = c.Fk_serie_fac_venta;
						}
					}
					if (string.IsNullOrEmpty(d.SerieFactura))
					{
						// Second fallback: the invoice series set on the row's delivery-note
						// series, matched on Serie.
						Series_albaranes_venta s = _context.Series_albaranes_venta.AsNoTracking().FirstOrDefault(x => x.Serie == d.Serie);
						if (s != null && s.Fk_serie_fac_venta.HasValue())
						{
							d.SerieFactura = s.Fk_serie_fac_venta;
						}

					}
					if (string.IsNullOrEmpty(d.SerieFactura))
					{
						// Last fallback is the global parameter. If it is empty too, SerieFactura
						// stays empty.
						d.SerieFactura = _context.GetParametrosAsNoTracking().Serie_facturas_venta;
					}
				}
				return Ok(datos);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		/// <summary>
		/// Always bounds REGS.Fecha, since this view has no date-type switch. Persona matches
		/// codigo_cliente. The representative clause text comes from GetFiltreRepresentant for
		/// alias REGS, and Tpv true restricts to Tpv=1 rows.
		/// </summary>
		private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters sqlParams)
		{
			StringBuilder strFiltro = new StringBuilder();
			strFiltro.AppendLine("WHERE 1=1");
			if (Funciones.IsDate(filtro.FechaInicio))
			{
				strFiltro.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
			}
			if (Funciones.IsDate(filtro.FechaFin))
			{
				strFiltro.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
			}

			if (filtro.Centro.HasValue)
			{
				strFiltro.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
			}
			if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
			{
				strFiltro.AppendLine("AND REGS.Serie=@SerieAlbVenta");
				sqlParams.Add("SerieAlbVenta", filtro.SerieAlbVenta);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				strFiltro.AppendLine("AND REGS.Fk_articulo=@Articulo");
				sqlParams.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				strFiltro.AppendLine("AND REGS.codigo_cliente=@Persona");
				sqlParams.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
			{
				strFiltro.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
			}
			if (filtro.Tpv.GetValueOrDefault())
			{
				// This clause is always last and callers either end the query here or follow with
				// AppendLine. Because of that, Append without a newline is enough.
				strFiltro.Append("AND REGS.Tpv=1");
			}
			return strFiltro.ToString();
		}
	}
}
