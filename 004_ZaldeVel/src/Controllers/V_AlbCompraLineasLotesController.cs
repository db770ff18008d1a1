/*
 * Serves paged and period-bounded reads of purchase delivery-note line lots from the
 * V_AlbCompraLineasLotes view, running Dapper queries on the EF Core context's connection. The
 * count endpoint and the paged endpoint build their WHERE clause with the same filter helper, so
 * the page count matches the pages that can be fetched. Each request builds its own SQL text and
 * DynamicParameters. The helper appends clauses and registers named values into the caller's
 * parameter bag, so that bag must go to the same query as the text. The period endpoint uses
 * bounds computed from a periodicity and a period number, and returns every match unpaged.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Dapper;
using FuncionsControladorsNamespace;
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
	public class V_AlbCompraLineasLotesController : ControllerBase
	{
		private readonly SolrelorDbContext _context;
		private readonly IMapper mapper;
		/// <summary>
		/// Taken from the context, so the Dapper queries run on the same connection EF Core holds.
		/// Dapper opens it for the call if it is closed.
		/// </summary>
		private readonly DbConnection dapperConn;

		public V_AlbCompraLineasLotesController(SolrelorDbContext context, IMapper mapper)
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
				strSql.AppendLine("SELECT COUNT(*) as cuenta");
				strSql.AppendLine("FROM V_AlbCompraLineasLotes AS REGS");
				// The previous AppendLine already ends the line, so Append is enough to put the
				// filter's leading WHERE on its own line.
				strSql.Append(GetSqlFiltro(filtro, sqlParams));
				long val = await this.dapperConn.QueryFirstAsync<long>(strSql.ToString(), sqlParams, commandTimeout: 180);
				// The count is divided as doubles and rounded up so that a partial last page still
				// counts. For example, 45 rows with pageSize 20 gives 2.25, which becomes 3.
				// Integer division would truncate this to 2.
				return Ok((long)Math.Ceiling((double)val / (double)pageSize));
			}
			catch (Exception ex)
			{
				return Problem(ex.Message);
			}
		}

		/// <summary>
		/// Método para obtener las líneas de lotes de albaranes de compra con paginaciones
		/// </summary>
		/// <param name="pageSize">Tamaño de la página (en registros)</param>
		/// <param name="nPage">Nro de página a obtener</param>
		[HttpPost("GetAllPaged/{pageSize}/{nPage}")]
		public async Task<ActionResult<IEnumerable<V_AlbCompraLineasLotesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context == null || _context.FacturasVenta == null)
				{
					return NotFound();
				}
				StringBuilder strSql = new StringBuilder();
				DynamicParameters sqlParams = new DynamicParameters();
				strSql.AppendLine("SELECT REGS.*");
				strSql.AppendLine("FROM V_AlbCompraLineasLotes AS REGS");
				strSql.AppendLine(GetSqlFiltro(filtro, sqlParams));
				// SQL Server needs ORDER BY for OFFSET/FETCH. Ordering by line id and then lot id
				// gives each page a stable set of rows.
				strSql.AppendLine("   ORDER BY REGS.Id_Alb_compra_lineas, REGS.Id_alb_compra_lineas_lotes");
				// nPage is 1-based: page 1 skips 0 rows, and page 3 with pageSize 20 skips 40.
				// With nPage 0 the offset is negative, SQL Server rejects it, and the catch
				// returns a Problem.
				strSql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
				strSql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
				var datos = await this.dapperConn.QueryAsync<V_AlbCompraLineasLotesDto>(strSql.ToString(), sqlParams, commandTimeout: 180);

				return Ok(datos);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		/// <summary>
		/// Starts with WHERE 1=1 so every optional clause can begin with AND, whichever ones apply.
		/// An empty filter leaves just WHERE 1=1 and matches all rows. TipoFecha 0 bounds
		/// REGS.Fecha and any other value bounds Fecha_alb_proveedor. Each bound is added only when
		/// IsDate accepts that date. Centro is written into the SQL text, while the text fields go
		/// through named parameters added to sqlParams.
		/// </summary>
		private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters sqlParams)
		{

			StringBuilder strFiltro = new StringBuilder();
			strFiltro.AppendLine("WHERE 1=1");
			if (filtro.TipoFecha == 0)
			{
				if (Funciones.IsDate(filtro.FechaInicio))
				{
					strFiltro.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
				}
				if (Funciones.IsDate(filtro.FechaFin))
				{
					strFiltro.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
				}
			}
			else
			{
				if (Funciones.IsDate(filtro.FechaInicio))
				{
					strFiltro.AppendLine($"AND REGS.Fecha_alb_proveedor >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
				}
				if (Funciones.IsDate(filtro.FechaFin))
				{
					strFiltro.AppendLine($"AND REGS.Fecha_alb_proveedor <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
				}
			}

			if (filtro.Centro.HasValue)
			{
				strFiltro.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
			}
			// Uses IsNullOrWhiteSpace, so a blank series is ignored. Articulo and Persona use
			// IsNullOrEmpty, so a whitespace-only value for them still adds a clause.
			if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
			{
				strFiltro.AppendLine("AND REGS.Serie=@SerieFacCompra");
				sqlParams.Add("SerieFacCompra", filtro.SerieFacCompra);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				strFiltro.AppendLine("AND REGS.Fk_articulo=@Articulo");
				sqlParams.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				strFiltro.AppendLine("AND REGS.codigo_persona=@Persona");
				sqlParams.Add("Persona", filtro.Persona);
			}

			return strFiltro.ToString();
		}

		/// <summary>
		/// Period variant of the filter. Both date bounds are always added, taken from GetDataInici
		/// and GetDataFinal, which receive the periodicity, the period number and the filter's two
		/// dates. Those dates are converted without an IsDate check. The centre, series, article
		/// and person clauses are the same as in the other overload.
		/// </summary>
		private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters sqlParams)
		{
			StringBuilder strFiltro = new StringBuilder();
			strFiltro.AppendLine("WHERE 1=1");
			DateTime FechaInicio = filtro.FechaInicio.ToDateTime(); DateTime FechaFin = filtro.FechaFin.ToDateTime();
			DateTime fechaIni = FuncionsControladors.GetDataInici(periodicity, periodNumber, FechaInicio, FechaFin);
			DateTime fechaFin = FuncionsControladors.GetDataFinal(periodicity, periodNumber, FechaInicio, FechaFin);
			if (filtro.TipoFecha == 0)
			{
				strFiltro.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(fechaIni)}");
				strFiltro.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(fechaFin)}");
			}
			else
			{
				strFiltro.AppendLine($"AND REGS.Fecha_alb_proveedor >= {Funciones.DTSqlServerHoraMin(fechaIni)}");
				strFiltro.AppendLine($"AND REGS.Fecha_alb_proveedor <= {Funciones.DTSqlServerHoraMax(fechaFin)}");
			}

			if (filtro.Centro.HasValue)
			{
				strFiltro.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
			}
			if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
			{
				strFiltro.AppendLine("AND REGS.Serie=@SerieFacCompra");
				sqlParams.Add("SerieFacCompra", filtro.SerieFacCompra);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				strFiltro.AppendLine("AND REGS.Fk_articulo=@Articulo");
				sqlParams.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				strFiltro.AppendLine("AND REGS.codigo_persona=@Persona");
				sqlParams.Add("Persona", filtro.Persona);
			}

			return strFiltro.ToString();
		}

		[HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
		public async Task<ActionResult<IEnumerable<V_AlbCompraLineasLotesDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context == null || _context.FacturasVenta == null)
				{
					return NotFound();
				}
				StringBuilder strSql = new StringBuilder();
				DynamicParameters sqlParams = new DynamicParameters();
				strSql.AppendLine("SELECT REGS.*");
				strSql.AppendLine("FROM V_AlbCompraLineasLotes AS REGS");
				// The route byte is cast straight to periodicityEnum. There is no OFFSET/FETCH, so
				// every row in the computed period is returned.
				strSql.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, sqlParams));
				strSql.AppendLine("ORDER BY REGS.Id_Alb_compra_lineas, REGS.Id_alb_compra_lineas_lotes");
				var datos = await this.dapperConn.QueryAsync<V_AlbCompraLineasLotesDto>(strSql.ToString(), sqlParams, commandTimeout: 180);
				return Ok(datos);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}
	}
}
