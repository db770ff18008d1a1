/*
 * Serves per-person, per-article reports that set the quantities on purchase contract lines
 * against the gross quantities on harvest delivery notes for one campaign. Each endpoint builds
 * SQL text with StringBuilder and runs it through Dapper on the connection taken from the EF Core
 * context. Filter conditions come from one of two GetSqlFiltro overloads: one uses the filter's
 * optional dates, the other derives a date window from a periodicity and period number. Both
 * overloads fill the same DynamicParameters object that is later passed to the query, so they must
 * run before execution. GetAllNPages counts the grouped rows to give a page count, GetAllPaged
 * fetches one page, and GetAllPagedByPeriod returns every row in the window.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using System.Text;
using AppFunciones;

namespace ZaldeVel.Controllers
{
	[Authorize]
	[ApiController]
	[Route("api/[controller]")]
	public class DisposicionesCosechasController(SolrelorDbContext context, IMapper mapper) : ControllerBase
	{
		private readonly SolrelorDbContext _context = context;
		private readonly IMapper mapper = mapper;
		/// <summary>
		/// Dapper runs on the context's own connection, so these queries share it with EF Core
		/// rather than opening a separate one.
		/// </summary>
		private readonly DbConnection dapperConn = context.Database.GetDbConnection();

		[HttpPost("GetAllNPages/{pageSize}")]
		public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
		{
			if (_context == null) return NotFound();

			try
			{
				DynamicParameters parametros = new();
				StringBuilder sql = new();
				// Wraps the grouped query so each person/article pair counts once, matching the
				// row granularity returned by BuildSelectAggregated.
				sql.AppendLine("SELECT COUNT(*) FROM (");
				sql.AppendLine("   SELECT CC.Codigo_persona, CCL.Fk_articulo");
				sql.AppendLine("   FROM Contratos_compra_lineas AS CCL");
				sql.AppendLine("   INNER JOIN Contratos_compra AS CC");
				sql.AppendLine("   ON CCL.Serie = CC.Serie");
				sql.AppendLine("   AND CCL.Numero = CC.Numero");
				sql.AppendLine(GetSqlFiltro(filtro, parametros));
				sql.AppendLine("   GROUP BY CC.Codigo_persona, CCL.Fk_articulo");
				sql.AppendLine(") AS X");

				long result = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

				// The cast to double avoids integer division before rounding up: 45 groups with
				// pageSize 20 give 2.25, so 3 pages.
				return Ok((long)Math.Ceiling((double)result / pageSize));
			}
			catch (Exception ex)
			{
				return Problem(ex.Message);
			}
		}

		[HttpPost("GetAllPaged/{pageSize}/{nPage}")]
		public async Task<ActionResult<IEnumerable<DisposicionesCosechasDTO>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context == null) return NotFound();

				DynamicParameters parametros = new();
				// The filter goes in twice: BuildSelectAggregated reads the campaign from it,
				// while the WHERE text built here restricts the contracts.
				StringBuilder sql = BuildSelectAggregated(filtro, GetSqlFiltro(filtro, parametros));
				// SQL Server requires ORDER BY for OFFSET/FETCH, and a fixed order keeps rows from
				// moving between pages.
				sql.AppendLine("ORDER BY Codigo_persona, Fk_articulo");

				// nPage is 1-based: page 3 with pageSize 20 skips 40 rows and returns rows 41 to
				// 60.
				sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
				sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

				var result = await dapperConn.QueryAsync<DisposicionesCosechasDTO>(sql.ToString(), parametros, commandTimeout: 180);

				return Ok(result);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		[HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
		public async Task<ActionResult<IEnumerable<DisposicionesCosechasDTO>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context == null) return NotFound();

				DynamicParameters parametros = new();
				// The route byte is cast to periodicityEnum, and the period overload replaces any
				// explicit date filtering with a computed window.
				StringBuilder sql = BuildSelectAggregated(filtro, GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
				sql.AppendLine("ORDER BY Codigo_persona, Fk_articulo");

				var result = await dapperConn.QueryAsync<DisposicionesCosechasDTO>(sql.ToString(), parametros, commandTimeout: 180);

				return Ok(result);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		private StringBuilder BuildSelectAggregated(FiltroBusquedaServicio filtro, string whereSql)
		{
			// GetValueOrDefault yields 0 when the filter carries no campaign.
			int nCampainyaAgriNoOlivar = filtro.Campaña.GetValueOrDefault();

			StringBuilder sql = new();

			// The outer query adds the remaining quantity, for example 1000 contracted minus 750
			// delivered gives 250.
			sql.AppendLine("SELECT *, CantidadContrato - CantidadAlbCosecha AS CantidadDiferencia");
			sql.AppendLine("FROM (");
			sql.AppendLine("   SELECT CC.Codigo_persona, P.NombreCompleto, CCL.Fk_articulo, A.Descripcion");
			sql.AppendLine("        , SUM(CCL.Cantidad) AS CantidadContrato");
			// The correlated subquery sums gross delivered quantity for the same person and
			// article; ISNULL turns "no delivery notes" into 0, so the difference then equals the
			// contracted amount.
			sql.AppendLine("        , ISNULL((SELECT SUM(ALPart.Cantidad_bruta) AS CantidadAlbCosecha");
			sql.AppendLine("            FROM Alb_liq_lin_part AS ALPart");
			sql.AppendLine("            INNER JOIN Alb_liq_lin AS ALLin");
			sql.AppendLine("            ON ALPart.Serie = ALLin.Serie");
			sql.AppendLine("            AND ALPart.Numero = ALLin.Numero");
			sql.AppendLine("            AND ALPart.Linea = ALLin.Linea");
			sql.AppendLine("            INNER JOIN Alb_liq AS AL");
			sql.AppendLine("            ON ALLin.Serie = AL.Serie");
			sql.AppendLine("            AND ALLin.Numero = AL.Numero");
			// The campaign only restricts delivery notes; contract lines are restricted solely by
			// whereSql.
			sql.AppendLine($"            WHERE AL.Fk_campaña = {nCampainyaAgriNoOlivar}");
			sql.AppendLine("            AND ALPart.Persona = CC.Codigo_persona");
			sql.AppendLine("            AND ALLin.Articulo = CCL.Fk_articulo");
			sql.AppendLine("            GROUP BY ALPart.Persona, ALLin.Articulo), 0) AS CantidadAlbCosecha");
			sql.AppendLine("   FROM Contratos_compra_lineas AS CCL");
			sql.AppendLine("   INNER JOIN Contratos_compra AS CC");
			sql.AppendLine("   ON CCL.Serie = CC.Serie");
			sql.AppendLine("   AND CCL.Numero = CC.Numero");
			sql.AppendLine("   INNER JOIN V_PersonasSoloNombre AS P");
			sql.AppendLine("   ON CC.Codigo_persona = P.Codigo");
			sql.AppendLine("   INNER JOIN V_ArticulosNombre AS A");
			sql.AppendLine("   ON CCL.Fk_articulo = A.Codigo");
			// whereSql refers to aliases CC and CCL, so it must sit after those joins and before
			// GROUP BY.
			sql.AppendLine(whereSql);
			sql.AppendLine("   GROUP BY CC.Codigo_persona, P.NombreCompleto, CCL.Fk_articulo, A.Descripcion");
			sql.AppendLine(") AS A");

			return sql;
		}

		private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			StringBuilder sql = new();
			// Starting with a condition that is always true lets every optional clause below begin
			// with AND, whichever of them are present.
			sql.AppendLine("WHERE 1=1");

			if (Funciones.IsDate(filtro.FechaInicio))
			{
				// Lower bound from FechaInicio, formatted into SQL text by the Funciones helper;
				// skipped when IsDate rejects the value.
				sql.AppendLine($"AND CC.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
			}
			if (Funciones.IsDate(filtro.FechaFin))
			{
				sql.AppendLine($"AND CC.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
			}
			if (filtro.Centro.HasValue)
			{
				sql.AppendLine($"AND CC.Fk_centro = {filtro.Centro}");
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				// Article and person are bound as Dapper parameters added to the caller's
				// parametros, so the query must be run with that same object.
				sql.AppendLine("AND CCL.Fk_articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				sql.AppendLine("AND CC.Codigo_persona=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
			{
				// The representative condition text is produced by the context helper against
				// alias CC.
				sql.AppendLine(_context.GetFiltreRepresentant("CC", filtro.Fk_representante1));
			}
			return sql.ToString();
		}
		private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			StringBuilder sql = new();
			sql.AppendLine("WHERE 1=1");
			// fecha_DGetGastosadas_fin holds FechaInicio and fecha_inicio holds FechaFin; they are
			// passed in that order to both GetDataInici and GetDataFinal.
			DateTime fecha_DGetGastosadas_fin = filtro.FechaInicio.ToDateTime();
			DateTime fecha_inicio = filtro.FechaFin.ToDateTime();
			DateTime preFiltroData = FuncionsControladors.GetDataInici(periodicity, periodNumber, fecha_DGetGastosadas_fin, fecha_inicio);
			DateTime postFiltroData = FuncionsControladors.GetDataFinal(periodicity, periodNumber, fecha_DGetGastosadas_fin, fecha_inicio);
			// Unlike the other overload, both date bounds are always added here, taken from the
			// computed period start and end.
			sql.AppendLine($"AND CC.Fecha_hora >= {Funciones.DTSqlServerHoraMin(preFiltroData)}");
			sql.AppendLine($"AND CC.Fecha_hora <= {Funciones.DTSqlServerHoraMax(postFiltroData)}");
			if (filtro.Centro.HasValue)
			{
				sql.AppendLine($"AND CC.Fk_centro = {filtro.Centro}");
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				sql.AppendLine("AND CCL.Fk_articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				sql.AppendLine("AND CC.Codigo_persona=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
			{
				sql.AppendLine(_context.GetFiltreRepresentant("CC", filtro.Fk_representante1));
			}
			return sql.ToString();
		}
	}
}
