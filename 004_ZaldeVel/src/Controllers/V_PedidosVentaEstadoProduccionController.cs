/*
 * Serves read-only HTTP endpoints over the V_PedidosVentaEstadoProduccion view and returns its
 * rows as V_PedidosVentaEstadoProduccionDto. The full list and the single lookup go through Entity
 * Framework and AutoMapper. The two paging endpoints build SQL text and run it with Dapper on the
 * connection taken from the same DbContext. GetAllNPages and GetAllPaged both get their WHERE
 * clause from GetSqlFiltro, so a page count and the pages fetched with the same filter cover the
 * same rows. Every endpoint requires an authenticated caller.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static AppFunciones.Funciones;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_PedidosVentaEstadoProduccionController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly AutoMapper.IMapper mapper;
        /// <summary>
        /// Taken from the DbContext rather than opened here, so the Dapper queries run against the
        /// same database as the Entity Framework queries.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_PedidosVentaEstadoProduccionController(
            SolrelorDbContext context,
            AutoMapper.IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// Obtener lista completa de documentos.
        /// </summary>
        /// <returns>Lista completa de objetos</returns>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_PedidosVentaEstadoProduccionDto>>>
                   GetV_PedidosVentaEstadoProduccion()
        {
            if (_context.V_PedidosVentaEstadoProduccion == null)
            {
                return NotFound();
            }

            // ProjectTo turns the AutoMapper mapping into the SQL select, so only the columns the
            // DTO needs are read and no entities are tracked.
            var procesoTask = await _context.V_PedidosVentaEstadoProduccion
                .ProjectTo<V_PedidosVentaEstadoProduccionDto>(mapper.ConfigurationProvider)
                .ToListAsync();

            var proceso = procesoTask;

            if (proceso == null)
            {
                return NotFound();
            }

            return Ok(proceso);
        }

        /// <summary>
        /// Obtener solo un objeto por búsqueda por identificador (id).
        /// </summary>
        /// <param name="id">Identificador único del documento</param>
        /// <response code="200">Solo un objeto</response>
        /// <response code="404">No se ha encontrado el objeto</response>  
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(V_PedidosVentaEstadoProduccionDto), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<V_PedidosVentaEstadoProduccionDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.V_PedidosVentaEstadoProduccion == null)
            {
                return NotFound();
            }

            // When no row has this Id, FirstOrDefaultAsync yields null.
            var result = await _context.V_PedidosVentaEstadoProduccion
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Id == id);

            // AutoMapper maps a null source to null by default, which leads to the 404 below.
            var doc = mapper.Map<V_PedidosVentaEstadoProduccionDto>(result);


            if (doc == null)
            {
                return NotFound();
            }

            return Ok(doc);
        }

        /// <summary>
        /// Obtener el total de páginas de la búsqueda
        /// </summary>
        /// <param name="pageSize">número de registros por página</param>
        /// <param name="filtro">Criterios de filtro</param>
        /// <returns>Número de páginas </returns> 
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(
            ushort pageSize,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                StringBuilder sb = new StringBuilder();
                // The count uses the same REGS alias as the paged query, so the conditions from
                // GetSqlFiltro fit both statements.
                sb.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_PedidosVentaEstadoProduccion AS REGS");

                var parametros = new DynamicParameters();
                // GetSqlFiltro returns the WHERE text and also fills parametros, so the same
                // parametros object must go to the query built from that text.
                sb.Append(GetSqlFiltro(filtro, parametros));

                var cDatos = await dapperConn.QueryFirstAsync<Int64>(sb.ToString(), parametros, commandTimeout: 180); // retorna el número de registros

                // Rounds up so a partial last page still counts, e.g. 45 matching rows with
                // pageSize 10 gives 4.5, which becomes 5 pages.
                return Ok((long)Math.Ceiling(cDatos / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }


        /// <summary>
        /// Obtener una página de resultados de la búsqueda
        /// </summary>
        /// <param name="pageSize">número de registros por página</param>
        /// <param name="nPage">Número de página</param>
        /// <param name="filtro">Criterios de filtro</param>
        /// <returns>Lista de objetos de la página</returns> 
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_PedidosVentaEstadoProduccionDto>>>
            GetAllPaged(ushort pageSize,
                        ushort nPage,
                        [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                var parametros = new DynamicParameters();
                StringBuilder sqlBuild = new StringBuilder();
                // The CTE selects only the Ids of the requested page, and the outer query joins
                // back to the view to fetch full rows for those Ids.
                sqlBuild.AppendLine("WITH Paged AS (");
                sqlBuild.AppendLine("   SELECT REGS.Id");
                sqlBuild.AppendLine("   FROM V_PedidosVentaEstadoProduccion AS REGS");
                sqlBuild.AppendLine(GetSqlFiltro(filtro, parametros));
                // A fixed order on Id keeps pages stable between calls, and SQL Server needs ORDER
                // BY for OFFSET/FETCH.
                sqlBuild.AppendLine("   ORDER BY REGS.Id");
                // Pages are 1-based, e.g. nPage 3 with pageSize 10 skips 20 rows and fetches rows
                // 21 to 30 in Id order.
                sqlBuild.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlBuild.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sqlBuild.AppendLine(")");
                sqlBuild.AppendLine("SELECT REGS.*");
                sqlBuild.AppendLine("FROM V_PedidosVentaEstadoProduccion AS REGS");
                sqlBuild.AppendLine("INNER JOIN Paged AS P ON REGS.Id = P.Id");

                // Dapper matches result columns to DTO properties by name.
                var result = await this.dapperConn.QueryAsync<V_PedidosVentaEstadoProduccionDto>(sqlBuild.ToString(), parametros, commandTimeout: 180);

                return Ok(result);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new StringBuilder();
            // "WHERE 1=1" lets every optional condition start with AND whichever ones are present,
            // and a filter with no values set adds no restriction.
            sql.AppendLine("WHERE 1=1");

            if (IsDate(filtro.FechaInicio))
            {
                // FechaInicio and FechaFin give an inclusive date range, and either bound may be
                // absent.
                sql.AppendLine($"AND REGS.Fecha >= {DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }

            if (IsDate(filtro.FechaFin))
            {
                sql.AppendLine($"AND REGS.Fecha <= {DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if (filtro.Centro != null)
            {
                sql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }

            // A series made only of whitespace is ignored, while Articulo and Persona are applied
            // whenever they are not null or empty.
            if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
            {
                sql.AppendLine("AND REGS.Serie=@SeriePedVenta");
                parametros.Add("SeriePedVenta", filtro.SeriePedVenta);
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The context builds this condition text from the REGS alias, and no entry is
                // added to parametros here.
                sql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }

            return sql.ToString();
        }

    }
}
