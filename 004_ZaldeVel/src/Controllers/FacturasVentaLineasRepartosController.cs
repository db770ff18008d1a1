/*
 * Serves authorized, filtered and paged reads of invoice line distribution records with Dapper
 * over the EF Core context's database connection. GetAllNPages counts the matching rows and
 * divides by the page size, and GetAllPaged returns one page. Both build their WHERE clause
 * through GetSqlFiltro, so a given filter yields consistent counts and pages. Every filter column
 * is read from the distribution table itself (alias REGS), with no join to an invoice header.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using AppFunciones;
using System.Data.Common;
using System.Text;
using Dapper;

namespace ZaldeVel.Controllers
{
	/// <summary>
	/// FacturasVentaLineasRepartos
	/// </summary>
	[Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FacturasVentaLineasRepartosController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Shares the context's connection, so Dapper works on the same database as EF Core.
        /// </summary>
        private readonly DbConnection dapperConn;

		/// <summary>
		/// FacturasVentaLineasRepartosController Constructor
		/// </summary>
		public FacturasVentaLineasRepartosController(SolrelorDbContext context, IMapper mapper)
        {
            this._context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

		/// <summary>
		/// Returns page count for all FacturasVentaLineasRepartos
		/// </summary>
		/// <returns></returns>
		/// <response code="200">Numero de Páginas de datos total</response>
		/// <response code="500">Error interno</response>
		[HttpPost("GetAllNPages/{pageSize}")]
		public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
		{
			if (_context is null)
			{
				return NotFound();
			}
			try
			{
				StringBuilder sqlStr = new();
				DynamicParameters parametros = new();
				sqlStr.AppendLine("SELECT COUNT (*) as cuenta FROM FacturasVentaLineasRepartos AS REGS");
				// Appends the shared filter directly after FROM and fills parametros for the query
				// below.
				sqlStr.Append(GetSqlFiltro(filtro, parametros));
				long n = await dapperConn.QueryFirstAsync<long>(sqlStr.ToString(), parametros, commandTimeout: 180);
				// Ceiling counts a partial last page: 101 rows with pageSize 25 give Ceiling(4.04)
				// = 5.
				return Ok((long)Math.Ceiling((double)n / pageSize));
			}
			catch (Exception e)
			{
				return Problem(e.Message);
			}
		}

		/// <summary>
		/// Returns all possible data
		/// </summary>
		/// <returns></returns>
		/// <response code="200">Dades correctes</response>
		/// <response code="500">Error intern</response>
		[HttpPost("GetAllPaged/{pageSize}/{nPage}")]
		public async Task<ActionResult<IEnumerable<FacturasVentaLineasRepartosDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context?.FacturasVenta == null)
				{
					return NotFound();
				}

				StringBuilder sqlStr = new();
				DynamicParameters parametros = new();
				sqlStr.AppendLine("SELECT REGS.*");
				sqlStr.AppendLine("FROM FacturasVentaLineasRepartos AS REGS");
				sqlStr.AppendLine(GetSqlFiltro(filtro, parametros));
				// SQL Server requires an ORDER BY for OFFSET/FETCH; ordering by Id then Id_reparto
				// keeps each page's contents the same from call to call.
				sqlStr.AppendLine("ORDER BY REGS.Id, REGS.Id_reparto");
				//order dependiendo de la pagina que se quiere
				sqlStr.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
				sqlStr.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
				IEnumerable<FacturasVentaLineasRepartosDto> RsAux = await dapperConn.QueryAsync<FacturasVentaLineasRepartosDto>(sqlStr.ToString(), parametros, commandTimeout: 180);
				return Ok(RsAux);
			}
			catch (Exception e)
			{
				return Problem("Error en el controlador: " + e.Message);
			}
		}

		private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			StringBuilder sqlStr = new();
			// 1=1 lets each optional condition below begin with AND.
			sqlStr.AppendLine("WHERE 1=1");
			if (Funciones.IsDate((object)filtro.FechaInicio))
			{
				// The date bounds go into the SQL as text from the Funciones helpers, while the
				// string filters further down are bound as parameters.
				sqlStr.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
			}
			if (Funciones.IsDate((object)filtro.FechaFin))
			{
				sqlStr.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
			}
			if (filtro.Centro.HasValue)
			{
				sqlStr.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
			}
			if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
			{
				sqlStr.AppendLine("AND REGS.Serie=@SerieFacVenta");
				parametros.Add("SerieFacVenta", filtro.SerieFacVenta);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				sqlStr.AppendLine("AND REGS.articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				sqlStr.AppendLine("AND REGS.codigo_cliente=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
			{
				sqlStr.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
				parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
			{
				// Appends the representative condition the context builds for the REGS alias.
				sqlStr.AppendLine(_context.GetFiltreRepresentant("REGS", (string)filtro.Fk_representante1));
			}
			return sqlStr.ToString();

		}
	}
}
