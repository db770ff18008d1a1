/*
 * Returns rows of the V_AlbaranesVenta view, either all at once through EF or page by page through
 * Dapper SQL built from a FiltroBusquedaServicio. A client calls GetAllNPages to learn how many
 * pages a filter and page size yield, then calls GetAllPaged with the same filter and size to
 * fetch each page. Both endpoints build their WHERE clause through GetSqlFiltro, which also fills
 * the caller's DynamicParameters, so the count and the pages apply identical conditions.
 */
using BelteFen;
using AgrocoopFunciones;
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using Dapper;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using System.Text;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Obtiene el resumen de los albaranes de venta
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbaranesVentaController : ControllerBase
    {
        private readonly AgrocoopDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        /// <summary>
        /// Constructor del controlador V_AlbaranesVentaController
        /// </summary>
        /// <param name="context">Contexto de la base de datos</param>
        /// <param name="mapper">Mapper de la base de datos</param>
        public V_AlbaranesVentaController(AgrocoopDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = context.Database.GetDbConnection();
        }

        #region Endpoints
        /// <summary>
        /// Obtiene el resumen de albaranes de venta
        /// </summary>
        /// <returns>La lista de albaranes de venta</returns>
        /// <response code="200">Devuelve un objeto <strong>V_AlbaranesVentaDto</strong> cuando se obtiene toda la lista</response>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaDto>>> GetV_AlbaranesVenta()
        {
            if (_context.V_AlbaranesVenta is null)
            {
                return NotFound();
            }
            // AsNoTracking skips change tracking because the rows are only mapped to DTOs and
            // returned.
            var V_AlbaranesVenta = mapper.Map<IEnumerable<V_AlbaranesVentaDto>>(await _context.V_AlbaranesVenta.AsNoTracking().ToListAsync());
            if (V_AlbaranesVenta is null)
            {
                return NotFound();
            }
            return Ok(V_AlbaranesVenta);
        }

        /// <summary>
        /// Obtiene el número de páginas de albaranes de venta que cumplen el filtro
        /// </summary>
        /// <param name="pageSize">el tamaño de la pagina</param>
        /// <param name="filtro">Filtros sobre las operaciones llevadas a cabo</param>
        /// <returns>El número de páginas</returns>
        /// <response code="200">Devuelve el número de páginas</response>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context is null)
            {
                return NotFound();
            }
            try
            {
                StringBuilder query = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                // Counts distinct header Ids because the optional join to Alb_venta_lineas yields
                // one row per matching line, which would otherwise inflate the count.
                query.AppendLine("SELECT COUNT (DISTINCT REGS.Id) as cuenta FROM Alb_venta REGS");
                // This join must be present whenever GetSqlFiltro adds its Fk_articulo condition.
                // Both places test filtro.Articulo with IsNullOrEmpty, and if they diverged the
                // WHERE would name a table that is absent from the query.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query.AppendLine("INNER JOIN Alb_venta_lineas");
                    query.AppendLine("ON REGS.Serie = Alb_venta_lineas.serie");
                    query.AppendLine("AND REGS.numero = Alb_venta_lineas.numero");
                }
                query.Append(GetSqlFiltro(filtro, parametros));
                long totalregs = await this.dapperConn.QueryFirstAsync<long>(query.ToString(), parametros, null, 180);
                // Rounds up so that a partial last page counts: 45 records with pageSize 20 give
                // 45 / 20 = 2.25, which becomes 3 pages.
                long totalPages = (long)Math.Ceiling((double)totalregs / (double)pageSize);
                return Ok(totalPages);

            }
            catch (Exception ex)
            {
                // Any failure, SQL errors included, becomes a Problem response (status 500 by
                // default) carrying the exception message.
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// Filtra los datos obtenidos por fecha, empresa, representante y persona
        /// </summary>
        /// <param name="pageSize">Tamaño de la página</param>
        /// <param name="nPage">Número de página deseada</param>
        /// <param name="filtro">Filtros sobre las operaciones llevadas a cabo</param>
        /// <returns></returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Returns 404 when the context or its FacturasVenta set is null; the query below
                // runs through dapperConn.
                if (_context?.FacturasVenta is null)
                {
                    return NotFound();
                }
                StringBuilder query = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                // The CTE picks the page's distinct Serie/Numero keys, ordered by those keys so
                // that OFFSET and FETCH select a fixed slice. For example, nPage 3 with pageSize
                // 20 skips (3 - 1) * 20 = 40 keys and takes the next 20. The outer query then
                // joins the view on those keys to get the full rows.
                query.AppendLine("WITH Paged AS (");
                query.AppendLine("   SELECT DISTINCT REGS.Serie, REGS.Numero");
                query.AppendLine("   FROM Alb_venta AS REGS");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query.AppendLine("INNER JOIN Alb_venta_lineas");
                    query.AppendLine("ON REGS.Serie = Alb_venta_lineas.serie");
                    query.AppendLine("AND REGS.numero = Alb_venta_lineas.numero");
                }
                query.AppendLine(GetSqlFiltro(filtro, parametros));
                query.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                // nPage is 1-based, so nPage 1 gives an offset of 0. Both values are ushort, so
                // only digits enter the text.
                query.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                query.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                query.AppendLine(")");
                query.AppendLine("SELECT REGS.*");
                query.AppendLine("FROM V_AlbaranesVenta AS REGS");
                query.AppendLine("INNER JOIN Paged AS P");
                query.AppendLine("ON REGS.Serie = P.Serie");
                query.AppendLine("AND REGS.Numero = P.Numero");

                var FacturasVenta = await this.dapperConn.QueryAsync<V_AlbaranesVentaDto>(query.ToString(), parametros, null, 180);

                return Ok(FacturasVenta);
            }
            catch(Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
            
        }
        #endregion

        #region Metodos -privados
        /// <summary>
        /// Builds the WHERE clause shared by both paged endpoints, adding one AND line for each
        /// filter field that has a value. It registers parameters in the caller's DynamicParameters
        /// and expects the header table to be aliased REGS.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder q = new StringBuilder();
            // With an empty filter, the clause stays WHERE 1=1 and matches all rows.
            q.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // The date bounds are inline literals built by Funciones helpers rather than
                // parameters, and both bounds are inclusive.
                q.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                q.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if (filtro.Centro.HasValue)
            {
                q.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }
            // Uses IsNullOrWhiteSpace, so a series made only of spaces is ignored, while Articulo
            // and Persona use IsNullOrEmpty.
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
            {
                q.AppendLine("AND REGS.Serie=@SerieAlbVenta");
                parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                // Refers to the Alb_venta_lineas table that the caller joins under the same
                // condition.
                q.AppendLine("AND Alb_venta_lineas.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                q.AppendLine("AND REGS.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative clause comes whole from GetFiltreRepresentant for alias REGS
                // and is appended as returned.
                q.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }
            // A null Tpv counts as false, so this filter applies only when Tpv is explicitly true.
            if (filtro.Tpv.GetValueOrDefault())
            {
                q.AppendLine("AND REGS.Tpv=1");
            }

            return q.ToString();
        }
        #endregion
    }
}
