/*
 * Serves authorized HTTP endpoints for sales orders. Two endpoints read through Entity Framework
 * and AutoMapper: the full list and a lookup by Id. A filtered, paged search runs as raw SQL
 * through Dapper on the context's own connection. GetAllNPages returns how many pages a filter
 * yields and GetAllPaged returns one of those pages, both taking the same filter body. Each builds
 * the same FROM clause, adds a join to order lines when an article is given, and appends the WHERE
 * text from GetSqlFiltro, which also fills the Dapper parameters sent with the query.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PedidosVentaController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public PedidosVentaController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper queries run on the connection taken from the EF context, so raw SQL and EF
            // reads hit the same database.
            dapperConn = context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<PedidosVentaDto>>> GetPedidosVenta()
        {
            if (_context.PedidosVenta == null)
            {
                return NotFound();
            }

            // ProjectTo turns the AutoMapper configuration into the SQL select, so only the
            // columns the DTO maps are read.
            var pedVentaDTO = await _context.PedidosVenta.ProjectTo<PedidosVentaDto>(mapper.ConfigurationProvider).ToListAsync();
            if (pedVentaDTO == null)
            {
                return NotFound();
            }
            return Ok(pedVentaDTO);
        }


        //GET: api/PedidosVenta/ByCodigo
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(PedidosVentaDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<PedidosVentaDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.PedidosVenta == null)
            {
                return NotFound();
            }

            // A missing Id gives a null entity, and the 404 below depends on the mapper returning
            // null for a null source.
            var ped = await _context.PedidosVenta.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id);
            var pedVentaDTO = mapper.Map<PedidosVentaDto>(ped);
            if (pedVentaDTO == null)
            {
                return NotFound();
            }
            return Ok(pedVentaDTO);
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            #region validaciones

            if (_context == null)
            {
                return NotFound();
            }

            #endregion validaciones

            #region Cerca
            try
            {
                var parametros = new DynamicParameters();
                var sb = new StringBuilder();
                sb.AppendLine("SELECT COUNT (Ped_venta.Id) as cuenta FROM Ped_venta");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // DISTINCT keeps one row per order and article, so with the article condition
                    // from GetSqlFiltro each order joins at most once and COUNT is not inflated by
                    // repeated lines.
                    sb.AppendLine("INNER JOIN (SELECT DISTINCT Serie, Numero, Fk_articulo FROM Ped_venta_lineas) AS Ped_venta_lineas");
                    sb.AppendLine("ON Ped_venta.Serie = Ped_venta_lineas.serie");
                    sb.AppendLine("AND Ped_venta.numero = Ped_venta_lineas.numero");
                }
                // The filter text must come after the join because its article condition refers to
                // the Ped_venta_lineas alias.
                sb.Append(GetSqlFiltro(filtro, parametros));

                long nElementos = await dapperConn.QueryFirstAsync<long>(sb.ToString(), parametros, commandTimeout: 180);

                // The count is rounded up to whole pages; for example 45 matches with pageSize 20
                // gives 2.25, which becomes 3 pages.
                return Ok((long)Math.Ceiling((double)nElementos / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }

            #endregion Cerca
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<PedidosVentaDto>>> GetAllPaged(
        ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                var parametros = new DynamicParameters();
                var sb = new StringBuilder();

                // The outer select reads full rows from PedidosVenta, while the inner query on
                // Ped_venta does the filtering and paging and only returns Ids.
                sb.AppendLine("SELECT REGS.*");
                sb.AppendLine("FROM PedidosVenta AS REGS");
                sb.AppendLine("WHERE Id IN");
                sb.AppendLine("(");
                sb.AppendLine("SELECT Ped_venta.Id");
                sb.AppendLine("FROM Ped_venta");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.AppendLine("INNER JOIN (SELECT DISTINCT Serie, Numero, Fk_articulo FROM Ped_venta_lineas) AS Ped_venta_lineas");
                    sb.AppendLine("ON Ped_venta.Serie = Ped_venta_lineas.serie");
                    sb.AppendLine("AND Ped_venta.numero = Ped_venta_lineas.numero");
                }
                sb.AppendLine(this.GetSqlFiltro(filtro, parametros));
                // SQL Server needs an ORDER BY before OFFSET/FETCH, and ordering by Id keeps page
                // boundaries the same between calls.
                sb.AppendLine("ORDER BY Ped_venta.Id");
                // Pages start at 1; for example nPage 3 with pageSize 20 skips 40 rows and the
                // next line returns rows 41 to 60.
                sb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                sb.AppendLine(")");

                // Dapper fills PedidosVentaDto by matching column names to property names.
                IEnumerable<PedidosVentaDto> vPedHead = await dapperConn.QueryAsync<PedidosVentaDto>(sb.ToString(), parametros, commandTimeout: 180);

                return Ok(vPedHead);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause shared by both paged endpoints. "WHERE 1=1" lets each optional
        /// condition start with AND, and string filters are added as named parameters to the
        /// caller's DynamicParameters.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            #region Cerca
            var sb = new StringBuilder();

            sb.AppendLine("WHERE 1=1");
            // Funciones.IsDate checks the date text before it is converted, so an unusable value
            // leaves that bound out and does not raise an error.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sb.AppendLine($"AND Ped_venta.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND Ped_venta.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro != null)
            {
                sb.AppendLine($"AND Ped_venta.Fk_centro = {filtro.Centro}");
            }
            if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
            {
                sb.AppendLine("AND Ped_venta.Serie=@SeriePedVenta");
                parametros.Add("SeriePedVenta", filtro.SeriePedVenta);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                // This condition is valid only when the caller has added the Ped_venta_lineas
                // join, which both callers do under the same Articulo test.
                sb.AppendLine("AND Ped_venta_lineas.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND Ped_venta.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition is built by the context helper for the Ped_venta
                // table and inserted as ready SQL text.
                sb.AppendLine(_context.GetFiltreRepresentant("Ped_venta", filtro.Fk_representante1));
            }

            return sb.ToString();

            #endregion Cerca
        }

    }
}
