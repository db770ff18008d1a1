/*
 * Serves the view V_AlbVentaLineasLotes through three authorized endpoints: a GET that returns
 * every row, a POST that counts the pages a filtered result spans, and a POST that returns one
 * page. The GET goes through EF Core and AutoMapper. The two POSTs build SQL text that
 * GetSqlFiltro completes with a WHERE clause and a DynamicParameters bag, and Dapper runs it on
 * the context's own connection with a 180-second timeout.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using System.Text;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbVentaLineasLotesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly System.Data.Common.DbConnection dapperConn;

        public V_AlbVentaLineasLotesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/V_AlbVentaLineasLotes
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_AlbVentaLineasLotesDto>>> GetV_AlbVentaLineasLotes()
        {
            if (_context.V_AlbVentaLineasLotes == null)
            {
                return NotFound();
            }
            // Loads the whole view into memory without change tracking, as nothing is saved back,
            // then maps the list to DTOs.
            var dtoRegs = mapper.Map<IEnumerable<V_AlbVentaLineasLotesDto>>(await _context.V_AlbVentaLineasLotes.AsNoTracking().ToListAsync());
            if (dtoRegs is null)
                return NotFound();

            return Ok(dtoRegs);
        }

        // POST: api/V_AlbVentaLineasLotes/GetAllNPages/{pageSize}
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context is null)
            {
                return NotFound();
            }

            try
            {
                DynamicParameters parametros = new();
                StringBuilder sql = new();
                sql.AppendLine("SELECT COUNT (*) as cuenta FROM V_AlbVentaLineasLotes AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));

                long registros = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

                // Rounds up so a partial last page counts: 101 rows with pageSize 25 gives 4.04,
                // hence 5 pages.
                return Ok((long)Math.Ceiling((double)registros / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }

        }

        // POST: api/V_AlbVentaLineasLotes/GetAllPaged/{pageSize}/{nPage}
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbVentaLineasLotesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_AlbVentaLineasLotes == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new();
                StringBuilder sql = new();
                // The CTE first picks only the key pair of each row on the requested page,
                // filtered and ordered. The outer query then joins those keys back to the view to
                // fetch full rows for just that page.
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS. Id_alb_venta_lineas, REGS. Id_alb_venta_lineas_lotes");
                sql.AppendLine("   FROM V_AlbVentaLineasLotes AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // Ordering by both key columns gives OFFSET/FETCH a stable order: page 2 with
                // pageSize 50 skips 50 keys and keeps the next 50.
                sql.AppendLine("   ORDER BY REGS.Id_alb_venta_lineas, REGS. Id_alb_venta_lineas_lotes");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT *");
                sql.AppendLine("FROM V_AlbVentaLineasLotes AS REGS");
                // Joining on both keys matches each paged key pair back to its rows in the view.
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Id_alb_venta_lineas = P. Id_alb_venta_lineas");
                sql.AppendLine("AND REGS.Id_alb_venta_lineas_lotes = P. Id_alb_venta_lineas_lotes");

                var dtoRegs = await dapperConn.QueryAsync<V_AlbVentaLineasLotesDto>(sql.ToString(), parametros, commandTimeout: 180);

                return Ok(dtoRegs);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }

        }

        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new();

            // Every condition carries the REGS alias, because this clause is used both in the
            // count query and inside the CTE, where the view is aliased REGS.
            sql.AppendLine("WHERE 1=1");

            if (Funciones.IsDate(filtro.FechaInicio))
                sql.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            if (Funciones.IsDate(filtro.FechaFin))
                sql.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            if (filtro.Centro.HasValue)
                sql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
            {
                sql.AppendLine("AND REGS.Serie=@SerieAlbVenta");
                parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            }
            // Articulo and Persona are tested with IsNullOrEmpty, so a whitespace-only value is
            // still applied as a filter, unlike SerieAlbVenta.
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            // The representative condition comes from the context's GetFiltreRepresentant. It is
            // given the REGS alias so it can refer to this query's view, and its text is appended
            // as returned.
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                sql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));

            return sql.ToString();
        }
    }
}
