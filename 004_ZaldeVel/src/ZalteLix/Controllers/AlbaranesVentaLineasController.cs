/*
 * Serves read-only API endpoints over the AlbaranesVentaLineas table and returns
 * AlbaranesVentaLineasDto objects. The full list, date-range and by-Id endpoints query through EF
 * Core and map the entities with AutoMapper. The count and page endpoints build raw SQL for Dapper
 * on the context's own connection. Both of those get their WHERE clause from GetSqlFiltro, so the
 * page count and the pages it describes come from the same filter.
 */
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using ASPNET.Controllers;
using AutoMapper;
using BelteFen;
using NLog.Web.LayoutRenderers;
using System.Data.Common;
using SolrelorFunciones;
using System.Text;
using Dapper;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlbaranesVentaLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the EF context in the constructor, so the Dapper queries run on the same
        /// database connection the context is configured with.
        /// </summary>
        private readonly DbConnection dapperConn;

        public AlbaranesVentaLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/AlbaranesVentaLineas
        [HttpGet]
        public async Task<ActionResult<IEnumerable<AlbaranesVentaLineasDto>>> GetAlbaranesVentaLineas()
        {
            if (_context.AlbaranesVentaLineas == null)
            {
                return NotFound();
            }

            // Loads the whole table untracked, because the rows are only read, and then maps the
            // list to DTOs.
            var data = mapper.Map<IEnumerable<AlbaranesVentaLineasDto>>(await _context.AlbaranesVentaLineas.AsNoTracking().ToListAsync());

            if (data == null)
            {
                return NotFound();
            }
            return Ok(data);
        }

        // GET: api/AlbaranesVentaLineas/GetByDates
        [HttpGet("GetByDates")]
        public async Task<ActionResult<IEnumerable<AlbaranesVentaLineasDto>>> GetByDates(DateTime data_inici, DateTime data_fi)
        {
            if (_context?.AlbaranesVentaLineas == null)
            {
                return NotFound();
            }

            // Saves the context's current timeout so it can be put back after the long query
            // below.
            var backupCommndTimeout = _context.Database.GetCommandTimeout();

            _context.Database.SetCommandTimeout(600);
            string Representant = null;

            IEnumerable<AlbaranesVentaLineasDto> data = null;
            if (Representant.HasValue())
                data = mapper.Map<IEnumerable<AlbaranesVentaLineasDto>>(await _context.AlbaranesVentaLineas
                    .Where(x => x.Representante1 == Representant && x.Fecha >= data_inici && x.Fecha <= data_fi)
                    .ToListAsync());
            else
                data = mapper.Map<IEnumerable<AlbaranesVentaLineasDto>>(await _context.AlbaranesVentaLineas
                    .Where(x => x.Fecha >= data_inici && x.Fecha <= data_fi)
                    .ToListAsync());

            // Restores the saved timeout so later queries on the same context instance do not keep
            // the 600-second value.
            _context.Database.SetCommandTimeout(backupCommndTimeout);

            return Ok(data);
        }

        // GET: api/AlbaranesVentaLineas/5
        [HttpGet("{Id}")]
        [ProducesResponseType(typeof(AlbaranesVentaLineasDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<AlbaranesVentaLineasDto>> GetDoc(Guid Id)
        {
            if (_context.AlbaranesVentaLineas == null)
            {
                return NotFound();
            }

            // A missing Id gives a null instance, and the null check on the mapped result turns
            // that case into a 404.
            var instance = await _context.AlbaranesVentaLineas.AsNoTracking().FirstOrDefaultAsync(x => x.Id == Id);
            var data = mapper.Map<AlbaranesVentaLineasDto>(instance);
            if (data == null)
            {
                return NotFound();
            }

            return Ok(data);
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
                StringBuilder sql = new StringBuilder();
                var parametros = new DynamicParameters();
                // The REGS alias is required because every condition GetSqlFiltro produces refers
                // to REGS columns.
                sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM AlbaranesVentaLineas AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));
                var cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // The page count is the row count divided by pageSize, rounded up. For example, 45
                // rows with pageSize 20 gives 2.25, which becomes 3 pages, and 0 rows gives 0.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception ex)
            {
                // Any failure, including the database error, is returned as a problem response
                // that carries the exception message.
                return Problem(ex.Message);
            }
        }


        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<AlbaranesVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sql = new StringBuilder();
                var parametros = new DynamicParameters();
                // The CTE first picks only the Ids of the requested page, ordered by Id so that
                // page boundaries are stable, and then joins them back to get the full rows.
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Id");
                sql.AppendLine("   FROM AlbaranesVentaLineas AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                sql.AppendLine("   ORDER BY REGS.Id");
                // nPage is 1-based: nPage 3 with pageSize 20 skips 40 rows. nPage 0 produces a
                // negative OFFSET, which SQL Server rejects, so the catch below returns a problem
                // response.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT *");
                sql.AppendLine("FROM AlbaranesVentaLineas AS REGS");
                sql.AppendLine("INNER JOIN Paged AS P ON REGS.Id = P.Id");
                // Dapper fills the DTO properties from the result columns by name, using the
                // parameters collected while the filter was built.
                var instance = await dapperConn.QueryAsync<AlbaranesVentaLineasDto>(sql.ToString(), parametros, commandTimeout: 180);
                var data = instance;

                return Ok(data);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts with WHERE 1=1 so that each optional condition can be appended with a leading
        /// AND, whichever ones are present. Date and centre values are written into the SQL text
        /// through the Funciones helpers. The string filters are added as named parameters to the
        /// caller's parametros, which must then be passed to Dapper with the returned SQL.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("WHERE 1=1");

            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sql.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sql.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro.HasValue)
            {
                sql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }

            // Only this filter ignores whitespace-only input. For Articulo and Persona, a
            // whitespace-only value still adds a condition.
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
            {
                sql.AppendLine("AND REGS.Serie=@SerieAlbVenta");
                parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            }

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

            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The condition text comes from the context, built for the REGS alias, and is
                // appended as is.
                sql.AppendLine(this._context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }

            return sql.ToString();
        }

    }

}
