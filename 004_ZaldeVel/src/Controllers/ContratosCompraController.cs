/*
 * Serves purchase contracts to authorized callers through hand-built SQL run with Dapper over the
 * Entity Framework context's own connection. Each endpoint assembles its query in a StringBuilder
 * alongside a DynamicParameters bag. The GetSqlFiltro overloads append a WHERE clause and add
 * their parameters to that same bag, so the bag passed to the query must be the one they filled.
 * Filtering reads the contract table as CC and, when an article is given, joins the lines table as
 * CCL. Any exception becomes a Problem response carrying its message.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;
using static FuncionsControladorsNamespace.FuncionsControladors;

namespace ZaldeVel.Controllers
{
	[Route("api/[controller]")]
	[ApiController]
	[Authorize]
	public class ContratosCompraController : ControllerBase
	{
		private readonly SolrelorDbContext _context;
		private readonly IMapper mapper;
		private readonly DbConnection dapperConn;

		public ContratosCompraController(SolrelorDbContext context, IMapper mapper)
		{
			_context = context;
			this.mapper = mapper;
			// The connection is taken from the EF context, so Dapper queries run against the
			// context's database.
			dapperConn = context.Database.GetDbConnection();
		}

		/// <summary>
		/// Returns the page count: distinct matching contract Ids divided by pageSize and rounded
		/// up. For example, 41 contracts at pageSize 20 give 3 pages.
		/// </summary>
		[HttpPost("GetAllNPages/{pageSize}")]
		public async Task<ActionResult<long>> GetAllNPages(UInt16 pageSize, [FromBody] FiltroBusquedaServicio filtro)
		{
			if (_context == null)
				return NotFound();

			try
			{
				#region Crea la consulta
				var SQLbuilder = new StringBuilder();
				var parametros = new DynamicParameters();

				// DISTINCT is needed because the article join yields one row per matching line,
				// which would otherwise count a contract several times.
				SQLbuilder.AppendLine("SELECT COUNT(DISTINCT CC.Id)");
				SQLbuilder.AppendLine("FROM Contratos_compra AS CC");

				// The join is added under the same Articulo test that makes GetSqlFiltro emit its
				// CCL.Fk_articulo condition, so the CCL alias exists whenever it is referenced.
				if (!string.IsNullOrEmpty(filtro.Articulo))
				{
					SQLbuilder.AppendLine("INNER JOIN Contratos_compra_lineas AS CCL");
					SQLbuilder.AppendLine("ON CCL.Serie = CC.Serie");
					SQLbuilder.AppendLine("AND CCL.Numero = CC.Numero");
				}

				SQLbuilder.Append(GetSqlFiltro(filtro, parametros));
				#endregion

				#region Fa la query per la versió amb Dapper

				var nRegistres = await dapperConn.QueryFirstAsync<long>(SQLbuilder.ToString(), parametros, commandTimeout: 180);

				return Ok((long)Math.Ceiling((double)nRegistres / (double)pageSize));
				#endregion
			}
			catch (Exception ex)
			{
				return Problem(ex.Message);
			}
		}

		/// <summary>
		/// Returns one page of contracts, with nPage counting from 1. The Paged CTE picks the
		/// sorted, distinct Serie and Numero pairs that pass the filter, and the outer query
		/// fetches their ContratosCompra rows.
		/// </summary>
		[HttpPost("GetAllPaged/{pageSize}/{nPage}")]
		public async Task<ActionResult<IEnumerable<ContratosCompraDto>>> GetAllPaged(UInt16 pageSize, UInt16 nPage, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context?.ContratosCompra == null)
					return NotFound();

				#region Crea la consulta
				var SQLbuilder = new StringBuilder();
				var parametros = new DynamicParameters();

				#region Construcció del filtre per a la versió amb Dapper
				#region CTE segmenta la taula en funció dels paràmetres de paginació pageSize i nPage
				SQLbuilder.AppendLine("WITH Paged AS (");
				SQLbuilder.AppendLine("   SELECT DISTINCT CC.Serie, CC.Numero");
				SQLbuilder.AppendLine("   FROM Contratos_compra AS CC");

				if (!string.IsNullOrEmpty(filtro.Articulo))
				{
					SQLbuilder.AppendLine("   INNER JOIN Contratos_compra_lineas AS CCL");
					SQLbuilder.AppendLine("   ON CCL.Serie = CC.Serie");
					SQLbuilder.AppendLine("   AND CCL.Numero = CC.Numero");
				}

				SQLbuilder.AppendLine(GetSqlFiltro(filtro, parametros));
				SQLbuilder.AppendLine("   ORDER BY CC.Serie, CC.Numero");
				// Skips (nPage - 1) * pageSize pairs; for example, nPage 3 at pageSize 20 skips 40
				// and takes the next 20. nPage 0 gives a negative offset, which SQL Server rejects
				// and the catch reports as a Problem. Both values are UInt16, so only digits enter
				// the text.
				SQLbuilder.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
				SQLbuilder.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
				SQLbuilder.AppendLine(")");

				SQLbuilder.AppendLine("SELECT REGS.*");
				SQLbuilder.AppendLine("FROM ContratosCompra AS REGS");
				SQLbuilder.AppendLine("INNER JOIN Paged AS P");
				SQLbuilder.AppendLine("ON REGS.Serie = P.Serie");
				SQLbuilder.AppendLine("AND REGS.Numero = P.Numero");
				#endregion
				#endregion
				#endregion

				#region Fa la query per la versió amb Dapper
				var registres = await dapperConn.QueryAsync<ContratosCompraDto>(SQLbuilder.ToString(), parametros, commandTimeout: 180);

				return Ok(registres);
				#endregion
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns every contract in the period chosen by periodicity and periodNumber, without
		/// paging. The period bounds are computed by GetDataInici and GetDataFinal.
		/// </summary>
		[HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
		public async Task<ActionResult<IEnumerable<ContratosCompraDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
		{
			try
			{
				if (_context?.ContratosCompra == null)
					return NotFound();

				#region Crea la consulta
				var SQLbuilder = new StringBuilder();
				var parametros = new DynamicParameters();
				SQLbuilder.AppendLine("SELECT REGS.*");
				SQLbuilder.AppendLine("FROM ContratosCompra AS REGS");
				// Contracts are matched by a text key made of Serie, a dash and Numero, built the
				// same way on both sides of IN.
				SQLbuilder.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar)");
				SQLbuilder.AppendLine("   IN (SELECT CC.Serie + '-' + CAST(CC.Numero AS Varchar) AS SerNum");
				SQLbuilder.AppendLine("   FROM Contratos_compra AS CC");

				if (!string.IsNullOrEmpty(filtro.Articulo))
				{
					SQLbuilder.AppendLine("   INNER JOIN Contratos_compra_lineas AS CCL");
					SQLbuilder.AppendLine("   ON CCL.Serie = CC.Serie");
					SQLbuilder.AppendLine("   AND CCL.Numero = CC.Numero");
				}

				SQLbuilder.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
				SQLbuilder.AppendLine("   )");
				#endregion

				#region Fa la query per la versió amb Dapper
				var registres = await dapperConn.QueryAsync<ContratosCompraDto>(SQLbuilder.ToString(), parametros, commandTimeout: 180);

				return Ok(registres);
				#endregion
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		/// <summary>
		/// Builds the WHERE clause for the count and paged endpoints. "WHERE 1=1" lets every
		/// optional condition start with AND. Null or empty filter fields are skipped, so an empty
		/// filter selects all contracts. Dates are written into the text by DTSqlServerHoraMin and
		/// DTSqlServerHoraMax, while centre, article and person are passed as parameters.
		/// </summary>
		private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			#region Construcció del filtre per a la versió amb Dapper
			var WHEREbuilder = new StringBuilder();
			WHEREbuilder.AppendLine("WHERE 1=1");
			if (AppFunciones.Funciones.IsDate(filtro.FechaInicio))
				WHEREbuilder.AppendLine($"AND CC.Fecha_hora >= {AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
			if (AppFunciones.Funciones.IsDate(filtro.FechaFin))
				WHEREbuilder.AppendLine($"AND CC.Fecha_hora <= {AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
			if (filtro.Centro != null)
			{
				WHEREbuilder.AppendLine("AND CC.Fk_centro = @Centro");
				parametros.Add("Centro", filtro.Centro);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				WHEREbuilder.AppendLine("AND CCL.Fk_articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				WHEREbuilder.AppendLine("AND CC.Codigo_persona=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			// The representative condition comes whole from the context and is built for the alias
			// CC.
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
				WHEREbuilder.AppendLine(_context.GetFiltreRepresentant("CC", filtro.Fk_representante1));
			#endregion

			return WHEREbuilder.ToString();
		}

        #region Contratos Pendientes
        [HttpPost("GetByCosechasCondicionParaPagosCuenta")]
        [ProducesResponseType(typeof(IEnumerable<ContratosCompraDto>), StatusCodes.Status200OK)]
		public async Task<ActionResult<IEnumerable<ContratosCompraDto>>> GetByCosechasCondicionParaPagosCuenta([FromBody] Globales.CosechasCondicion cond)
		{
            try
			{
				if (_context?.ContratosCompra == null)
					return NotFound();


				var SQLbuilder = new StringBuilder();
				var parametros = new DynamicParameters();
				SQLbuilder.AppendLine("SELECT * FROM ContratosCompra");
				SQLbuilder.AppendLine("WHERE Fk_seccion = @Seccion AND Fk_campanya = @Campanya");
				parametros.Add("Seccion", cond.seccion);
				parametros.Add("Campanya", cond.campaña);
				// Each date bound is added only when given, so omitting both returns the whole
				// section and campaign.
				if (cond.FechaInicio != null)
					SQLbuilder.AppendLine($"AND Fecha_hora >= {AppFunciones.Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}");
				if (cond.FechaFin != null)
					SQLbuilder.AppendLine($"AND Fecha_hora <= {AppFunciones.Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}");


				var registres = await dapperConn.QueryAsync<ContratosCompraDto>(SQLbuilder.ToString(), parametros, commandTimeout: 180);

				return Ok(registres);


			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}
    #endregion


    #region FiltrosDapper
    /// <summary>
    /// Builds the same clause as the other overload, except that the date bounds are always
    /// applied. The bounds come from the computed period rather than the filter's raw dates, which
    /// are converted with ToDateTime and passed to both period functions.
    /// </summary>
    private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			#region Construcció del filtre per a la versió amb Dapper
			var WHEREbuilder = new StringBuilder();
			WHEREbuilder.AppendLine("WHERE 1=1");
			var dataInici = FuncionsControladorsNamespace.FuncionsControladors.GetDataInici(periodicity, periodNumber, filtro.FechaInicio.ToDateTime(), filtro.FechaFin.ToDateTime());
			var dataFinal = FuncionsControladorsNamespace.FuncionsControladors.GetDataFinal(periodicity, periodNumber, filtro.FechaInicio.ToDateTime(), filtro.FechaFin.ToDateTime());
			WHEREbuilder.AppendLine($"AND CC.Fecha_hora >= {AppFunciones.Funciones.DTSqlServerHoraMin(dataInici)}");
			WHEREbuilder.AppendLine($"AND CC.Fecha_hora <= {AppFunciones.Funciones.DTSqlServerHoraMax(dataFinal)}");
			if (filtro.Centro != null)
			{
				WHEREbuilder.AppendLine("AND CC.Fk_centro = @Centro");
				parametros.Add("Centro", filtro.Centro);
			}

			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				WHEREbuilder.AppendLine("AND CCL.Fk_articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}

			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				WHEREbuilder.AppendLine("AND CC.Codigo_persona=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
				WHEREbuilder.AppendLine(_context.GetFiltreRepresentant("CC", filtro.Fk_representante1));
			#endregion

			return WHEREbuilder.ToString();
		}
		#endregion
	}
}
