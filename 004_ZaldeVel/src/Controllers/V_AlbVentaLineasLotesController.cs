/*
 * Serves read-only queries over the V_AlbVentaLineasLotes view: a full list and a lookup by series
 * and number through Entity Framework, plus a page count and a single page of rows through Dapper
 * SQL. The Dapper SQL runs on the connection the context holds. Both paged endpoints build their
 * WHERE clause with GetSqlFiltro from the same posted filter, so a client that calls GetAllNPages
 * and then GetAllPaged with the same filter and page size gets page numbers that match the rows.
 * Paging sorts by the pair Id_alb_venta_lineas, Id_alb_venta_lineas_lotes, and the final join also
 * uses that pair to pick the rows.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;
using System.Data.Common;
using System.Linq.Expressions;
using System.Text;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbVentaLineasLotesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the EF context in the constructor, so the Dapper queries below reach the same
        /// database as the context.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_AlbVentaLineasLotesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }
        /// <summary>
        /// GET: api/V_AlbVentaLineasLotes
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_AlbVentaLineasLotesDto>>> GetV_AlbVentaLineasLotes()
        {
            if (_context.V_AlbVentaLineasLotes == null)
            {
                return NotFound();
            }
            // ProjectTo turns the AutoMapper mapping into the SQL select, so only the columns the
            // DTO needs are read.
            var resul = await _context.V_AlbVentaLineasLotes
                .ProjectTo<V_AlbVentaLineasLotesDto>(mapper.ConfigurationProvider)
                .ToListAsync();

            if (resul is null)
            {
                return NotFound();
            }
            return Ok(resul);
        }
        /// <summary>
        /// GET: api/V_AlbVentaLineasLotes/GetBySerieNumero/{numero}?serie={serie}
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns>Una lista de objetos tipo V_AlbVentaLineasLotesDto encapsulada en un ActionResult</returns>
        [HttpGet("GetBySerieNumero/{numero}")]
        [ProducesResponseType(typeof(IEnumerable<V_AlbVentaLineasLotesDto>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<V_AlbVentaLineasLotesDto>>> GetBySerieNumero([FromQuery] string serie, long numero)
        {
            if (_context.V_AlbVentaLineasLotes == null)
            {
                return NotFound();
            }
            // Entities are loaded untracked and mapped to DTOs in memory afterwards; a series and
            // number that match nothing give an empty list with 200, not 404.
            var resul = await _context.V_AlbVentaLineasLotes.AsNoTracking()
                .Where(x => x.Serie == serie && x.Numero == numero)
                .ToListAsync();
            return Ok(mapper.Map<IEnumerable<V_AlbVentaLineasLotesDto>>(resul));
        }

        /// <summary>
        /// POST: GetAllNPages/5
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                StringBuilder sSql = new();
                DynamicParameters parametros = new();
                // Uses the REGS alias that GetSqlFiltro writes its conditions against, so the
                // filter text can be appended directly after the FROM.
                sSql.AppendLine($"SELECT COUNT (*) as cuenta FROM V_AlbVentaLineasLotes AS REGS");
                sSql.Append(GetSqlFiltro(filtro, parametros));

                // Dapper's commandTimeout is in seconds, so the count may run for up to three
                // minutes.
                var cuenta = await dapperConn.QueryFirstAsync<long>(sSql.ToString(), parametros, commandTimeout: 180);
                // Rounds up so a partial last page counts: 45 matching rows with pageSize 20 gives
                // 45 / 20 = 2.25, which becomes 3 pages.
                return Ok((long)Math.Ceiling((double)cuenta / (double)pageSize));
            }
            catch (Exception ex)
            {
                // Any database or filter error comes back as a problem response carrying the
                // exception message instead of propagating.
                return Problem(ex.Message);
            }
        }
        /// <summary>
        /// POST: GetAllPaged/5/1
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="nPage"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbVentaLineasLotesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_AlbVentaLineasLotes == null)
                {
                    return NotFound();
                }
                StringBuilder sSql = new();
                DynamicParameters parametros = new();
                // The CTE selects only the key pair of the requested page, then the outer query
                // joins back to the view to fetch the full rows for those keys.
                sSql.AppendLine($"WITH Paged AS (");
                sSql.AppendLine($"   SELECT REGS. Id_alb_venta_lineas, REGS. Id_alb_venta_lineas_lotes");
                sSql.AppendLine($"   FROM V_AlbVentaLineasLotes AS REGS");
                sSql.AppendLine(GetSqlFiltro(filtro, parametros));
                sSql.AppendLine($"   ORDER BY REGS.Id_alb_venta_lineas, REGS. Id_alb_venta_lineas_lotes");
                // Pages are 1-based: nPage 3 with pageSize 20 skips (3 - 1) * 20 = 40 rows and
                // returns rows 41 to 60; both values are numbers placed straight into the text.
                sSql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sSql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sSql.AppendLine($")");
                // The outer select has no ORDER BY, so the CTE fixes which rows belong to the
                // page, but SQL leaves the order in which they return open.
                sSql.AppendLine("SELECT REGS.*");
                sSql.AppendLine($"FROM V_AlbVentaLineasLotes AS REGS");
                sSql.AppendLine($"INNER JOIN Paged AS P");
                sSql.AppendLine($"ON REGS.Id_alb_venta_lineas = P. Id_alb_venta_lineas");
                sSql.AppendLine($"AND REGS.Id_alb_venta_lineas_lotes = P. Id_alb_venta_lineas_lotes");

                // Dapper fills V_AlbVentaLineasLotesDto by matching column names to property
                // names, so SELECT REGS.* depends on the view's column names matching the DTO.
                var resul = await dapperConn.QueryAsync<V_AlbVentaLineasLotesDto>(sSql.ToString(), parametros, commandTimeout: 180);
                return Ok(resul);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
        /// <summary>
        /// Retorna la sentencia SQL WHERE basada en los valores del filtro especificado.
        /// </summary>
        /// <param name="filtro">El filtro que contiene los valores para construir la sentencia SQL.</param>
        /// <param name="parametros">Los parámetros de la consulta a los que se añaden los valores del filtro.</param>
        /// <returns>La sentencia SQL WHERE.</returns>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sSql = new();
            // Starting with WHERE 1=1 lets every later condition begin with AND, whatever subset
            // of filters is set; an empty filter matches every row.
            sSql.AppendLine("WHERE 1=1");

            // Filtro Fechas
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Both date bounds are inclusive and are formatted into the SQL text by Funciones
                // helpers, while the string filters below go through named Dapper parameters.
                sSql.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sSql.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            // Filtro parámetros de la cabecera
            if (filtro.Centro != null)
            {
                // Any non-null Centro adds this condition, with its value written into the text as
                // is.
                sSql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }
            // The series uses IsNullOrWhiteSpace, unlike the later string filters, so a blank
            // series adds no condition while a blank article still would.
            if ((!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta)))
            {
                sSql.AppendLine("AND REGS.Serie=@SerieAlbVenta");
                parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            }

            // Filtre Article
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sSql.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            // Filtre Cuenta Contable
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                // The account is matched on the Alb_venta_lineas row whose Id equals the view
                // row's Id_alb_venta_lineas; EXISTS keeps each view row at most once, where a join
                // could repeat it.
                sSql.AppendLine("AND EXISTS (SELECT 1 FROM Alb_venta_lineas LIN WHERE LIN.Id=REGS.Id_alb_venta_lineas AND LIN.Fk_cuenta_contable=@Cuenta_contable)");
                parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
            }

            // Filtre Persona
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sSql.AppendLine("AND REGS.Codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            // Filtre Fk_representante1
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition arrives as ready SQL text from the context's
                // GetFiltreRepresentant, which is given the REGS alias so it can refer to this
                // view's columns.
                sSql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }

            // Values were added to the caller's DynamicParameters, so the returned text must be
            // run in the same query that receives parametros.
            return sSql.ToString();
        }

    }
}
