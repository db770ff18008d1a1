/*
 * Serves paged, filtered reads of the V_FacVentaLineasLotes view with Dapper, running on the
 * connection of the injected Entity Framework context. Both endpoints get their WHERE clause from
 * GetSqlFiltro, which appends conditions to the SQL text and registers their values in the
 * DynamicParameters it is given, so the page count and the page rows follow the same filter. A
 * client first calls GetAllNPages with a page size to learn how many pages exist. It then calls
 * GetAllPaged with that same size and a page number counted from 1. Exceptions come back as
 * problem responses holding the exception message.
 */
using BelteFen;
using AppFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
	[Route("api/[controller]")]
	[ApiController]
	[Authorize]
	public class V_FacVentaLineasLotesController : ControllerBase
	{
		private readonly SolrelorDbContext _context;
		private readonly IMapper mapper;
		/// <summary>
		/// Taken from the context rather than opened separately, so the Dapper queries reach the
		/// same database the context is configured for.
		/// </summary>
		private readonly DbConnection dapperConn;
		public V_FacVentaLineasLotesController(SolrelorDbContext context,
			IMapper mapper
		)
		{
			_context = context;
			this.mapper = mapper;
			dapperConn = _context.Database.GetDbConnection();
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
				//obtener el recuento
				StringBuilder sqlS = new();
				DynamicParameters parametros = new();
				// GetSqlFiltro appends the REGS-based conditions after this line, so the count
				// uses the same alias as the paged query.
				sqlS.AppendLine("SELECT COUNT (*) as cuenta FROM V_FacVentaLineasLotes AS REGS");
				sqlS.Append(GetSqlFiltro(filtro, parametros));

				var countTask = await dapperConn.QueryFirstAsync<long>(sqlS.ToString(), parametros, commandTimeout: 180);
				long count = countTask;
				// Rounds up so a partial last page still counts, for example 45 rows with pageSize
				// 20 gives 45 / 20.0 = 2.25, reported as 3 pages.
				return Ok((long)Math.Ceiling(count / (double)pageSize));
			}
			catch (Exception ex)
			{
				return Problem(ex.Message);
			}
		}

		/// <summary>
		/// Lineas y lotes de facturas de venta
		/// </summary>
		/// <param name="pageSize">numero de elementos en la pagina</param>
		/// <param name="nPage">pagina</param>
		/// <param name="filtro">filtro de seleccion</param>
		/// <returns>todas las lineas y lotes en paginas de pageSize, nPage</returns>
		[HttpPost("GetAllPaged/{pageSize}/{nPage}")]
		public async Task<ActionResult<IEnumerable<V_FacVentaLineasLotesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context?.FacturasVenta == null)
				{
					return NotFound();
				}

				StringBuilder sqlS = new();
				DynamicParameters parametros = new();
				// The CTE picks only the keys of the requested page, and the outer query then
				// joins back to the view to return full rows for just those keys.
				sqlS.AppendLine("WITH Paged AS (");
				sqlS.AppendLine("   SELECT REGS.Id_lote_o_linea");
				sqlS.AppendLine("   FROM V_FacVentaLineasLotes AS REGS");
				sqlS.AppendLine(GetSqlFiltro(filtro, parametros));
				// OFFSET/FETCH needs this ORDER BY, and ordering by the key keeps each page the
				// same between calls.
				sqlS.AppendLine("   ORDER BY REGS.Id_lote_o_linea");
				// Pages start at 1: nPage 3 with pageSize 20 skips (3 - 1) * 20 = 40 rows and
				// fetches rows 41 to 60.
				sqlS.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
				sqlS.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
				sqlS.AppendLine(")");
				sqlS.AppendLine("SELECT REGS.*");
				sqlS.AppendLine("FROM V_FacVentaLineasLotes AS REGS");
				sqlS.AppendLine("INNER JOIN Paged AS P");
				sqlS.AppendLine("ON REGS.Id_lote_o_linea = P.Id_lote_o_linea");

				#region Ultima seccion SPrefact
				var registroTask = await dapperConn.QueryAsync<V_FacVentaLineasLotesDto>(sqlS.ToString(), parametros, commandTimeout: 180);
				IEnumerable<V_FacVentaLineasLotesDto> registro = registroTask;

				return Ok(registro);

				#endregion
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		/// <summary>
		/// Starts from "WHERE 1=1" so every optional condition can begin with AND, whichever ones
		/// apply; with no filter set, every row matches. It adds to parametros, so the caller must
		/// pass that same instance to the query.
		/// </summary>
		string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			StringBuilder sqlS = new();
			sqlS.AppendLine("WHERE 1=1");
			#region Filtro Busqueda
			if (filtro.FechaInicio.IsDate())
			{
				// Both date bounds are inclusive, and the HoraMin and HoraMax helpers format the
				// start and end values.
				sqlS.AppendLine($"AND REGS.Fecha >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
			}
			if (filtro.FechaFin.IsDate())
			{
				sqlS.AppendLine($"AND REGS.Fecha <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
			}
			// A series made only of spaces is ignored here, while Articulo and Persona below use
			// IsNullOrEmpty, so spaces there still add a filter.
			if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
			{//prefijo
				sqlS.AppendLine("AND REGS.Serie=@Serie");
				parametros.Add("Serie", filtro.SerieFacVenta);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				sqlS.AppendLine("AND REGS.articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{//socio
				sqlS.AppendLine("AND REGS.codigo_cliente=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
			{//Agregamos el filtro del representante
				// The representative condition is built by the context with the REGS alias, and
				// its SQL is appended as returned.
				sqlS.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
			}
			#endregion
			return sqlS.ToString();
		}
	}
}
