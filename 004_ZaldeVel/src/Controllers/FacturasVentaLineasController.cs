/*
 * Exposes authorized HTTP endpoints that read sales invoice line records, either through Entity
 * Framework with AutoMapper projection into FacturasVentaLineasDto or through hand-built SQL run
 * with Dapper. The Dapper path is used by GetAllNPages and GetAllPaged. Both call GetSqlFiltro,
 * which appends a WHERE clause to a query that joins each line (REGS) to its invoice header (CAB)
 * and fills the DynamicParameters bag the query then runs with. Posting the same filter to both
 * endpoints gives a page count and the pages that count describes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using BelteFen;
using AppFunciones;
using System.Data.Common;
using System.Text;
using Dapper;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// FacturasVentaLineas
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FacturasVentaLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Connection taken from the EF Core context, so the Dapper queries reach the same database
        /// as the context; Dapper opens it itself when it is closed.
        /// </summary>
        private readonly DbConnection dapperConn;

		/// <summary>
		/// FacturasVentaLineasController Constructor
		/// </summary>
		public FacturasVentaLineasController(SolrelorDbContext context, IMapper mapper)
        {
            this._context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

        /// <summary>
        /// Returns all FacturasVentaLineaes
        /// </summary>
        /// <returns>Lista de FacturasVentaLineas</returns>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<FacturasVentaLineasDto>>> GetFacturasVentaLineas()
        {
            if (_context.FacturasVentaLineas == null)
            {
                return NotFound();
            }
            // ProjectTo turns the DTO mapping into the SQL SELECT, so only mapped columns are
            // read; every row is returned with no paging.
            var aux = await _context.FacturasVentaLineas.ProjectTo<FacturasVentaLineasDto>(mapper.ConfigurationProvider)
                .ToListAsync();
            if (aux == null)
            {
                return NotFound();
            }
            return Ok(aux);
        }

		/// <summary>
		/// Get data by dates filter
		/// </summary>
		/// <param name="data_inici"></param>
		/// <param name="data_fi"></param>
		/// <returns></returns>
		[HttpGet("GetByDates")]
		public async Task<ActionResult<IEnumerable<FacturasVentaLineasDto>>> GetByDates(DateTime data_inici, DateTime data_fi)
		{
			if (_context?.FacturasVentaLineas == null)
			{
				return NotFound();
			}
			var aux = _context.Database.GetCommandTimeout();
			// Raised to 600 seconds because a wide date range can make this query slow; the
			// previous value is kept in aux.
			_context.Database.SetCommandTimeout(600);
			string Representant = null;
			IEnumerable<FacturasVentaLineasDto> aux2;
			if (Representant.HasValue())
			{
				aux2 = await _context.FacturasVentaLineas.Where(x => x.Representante1 == Representant
				&& x.Fecha >= data_inici && x.Fecha <= data_fi).ProjectTo<FacturasVentaLineasDto>(mapper.ConfigurationProvider).ToListAsync();
			}
			else
			{
				// Both bounds are inclusive; a data_fi with no time part means midnight at the
				// start of that day, so later rows on that day fall outside.
				aux2 = await _context.FacturasVentaLineas.Where(x => x.Fecha >= data_inici && x.Fecha <= data_fi).ProjectTo<FacturasVentaLineasDto>(mapper.ConfigurationProvider).ToListAsync();
			}
			// Puts the saved timeout back, so later queries on this context instance do not keep
			// the 600 second limit.
			_context.Database.SetCommandTimeout(aux);
			return Ok(aux2);
		}

		/// <summary>
		/// Devuelve los datos de un Documento
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(FacturasVentaLineasDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<FacturasVentaLineasDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.FacturasVentaLineas == null)
            {
                return NotFound();
            }
            // AsNoTracking because the entity is only mapped and returned; FirstOrDefaultAsync
            // yields null when no row has this id.
            var aux = await _context.FacturasVentaLineas.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id);
            var aux2 = mapper.Map<FacturasVentaLineasDto>(aux);
            // AutoMapper maps a null source to null by default, so an unknown id ends here as 404.
            if (aux2 == null)
            {
                return NotFound();
            }
            return Ok(aux2);
        }

		/// <summary>
		/// Returns page count for all FacturasVentaLineas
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
				sqlStr.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
				sqlStr.AppendLine("FROM Facturas_venta_lineas AS REGS");
                // The join to the header lets GetSqlFiltro test header columns such as
                // CAB.Fecha_hora, CAB.Fk_centro and CAB.codigo_cliente.
                sqlStr.AppendLine("INNER JOIN Facturas_venta AS CAB");
                sqlStr.AppendLine("ON REGS.Serie = CAB.Serie");
                sqlStr.AppendLine("AND REGS.Numero = CAB.Numero");
                // Appended after the join so the filter's WHERE follows the FROM clause;
                // parametros is filled in the same call and passed to the query below.
                sqlStr.Append(GetSqlFiltro(filtro, parametros));
				long n = await dapperConn.QueryFirstAsync<long>(sqlStr.ToString(), parametros, commandTimeout: 180);
				// Rounds up so a partial last page counts: 45 matching lines with pageSize 20 give
				// Ceiling(2.25) = 3 pages.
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
		public async Task<ActionResult<IEnumerable<FacturasVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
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
				sqlStr.AppendLine("FROM FacturasVentaLineas AS REGS");
				// Lines are matched by a text key built from Serie, Numero and Linea, because the
				// inner query, which does the join, filtering and paging, can return only one
				// column for IN.
				sqlStr.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
				sqlStr.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
				sqlStr.AppendLine("   FROM Facturas_venta_lineas AS REGS");
				sqlStr.AppendLine("   INNER JOIN Facturas_venta AS CAB");
				sqlStr.AppendLine("   ON REGS.Serie = CAB.Serie");
				sqlStr.AppendLine("   AND REGS.Numero = CAB.Numero");
				sqlStr.AppendLine(GetSqlFiltro(filtro, parametros));
                sqlStr.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
				//order dependiendo de la pagina que se quiere
				sqlStr.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlStr.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");
                IEnumerable<FacturasVentaLineasDto> RsAux = await dapperConn.QueryAsync<FacturasVentaLineasDto>(sqlStr.ToString(), parametros, commandTimeout: 180);
                return Ok(RsAux);
			}
			catch (Exception e)
			{
				return Problem("Error en el controlador: " + e.Message);
			}
		}

		/// <summary>
		/// Builds the WHERE clause shared by both Dapper queries, adding one AND condition for each
		/// filter field that is set; string values are added to parametros as named parameters that
		/// the SQL refers to.
		/// </summary>
		private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
		{
			StringBuilder sqlStr = new();
			// 1=1 lets every optional condition below start with AND whether or not an earlier one
			// was added.
			sqlStr.AppendLine("WHERE 1=1");
			if (Funciones.IsDate((object)filtro.FechaInicio))
			{
				// Date bounds are written into the SQL as text produced by the Funciones helpers,
				// not passed as parameters.
				sqlStr.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
			}
			if (Funciones.IsDate((object)filtro.FechaFin))
			{
				sqlStr.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
			}
			if (filtro.Centro.HasValue)
			{
				sqlStr.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
			}
			if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
			{
				// The parameter name in the SQL must match the key added to parametros, or Dapper
				// cannot bind it.
				sqlStr.AppendLine("AND CAB.Serie=@SerieFacVenta");
				parametros.Add("SerieFacVenta", filtro.SerieFacVenta);
			}
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				sqlStr.AppendLine("AND REGS.articulo=@Articulo");
				parametros.Add("Articulo", filtro.Articulo);
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				sqlStr.AppendLine("AND CAB.codigo_cliente=@Persona");
				parametros.Add("Persona", filtro.Persona);
			}
			if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
			{
				sqlStr.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
				parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
			}
			if (!string.IsNullOrEmpty(filtro.Fk_representante1))
			{
				// The representative condition is whatever text the context returns for the CAB
				// alias and this code; it is appended as it comes.
				sqlStr.AppendLine(_context.GetFiltreRepresentant("CAB", (string)filtro.Fk_representante1));
			}
			return sqlStr.ToString();

		}
	}
}
