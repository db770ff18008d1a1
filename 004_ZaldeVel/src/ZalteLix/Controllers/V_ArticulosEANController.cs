/*
 * Serves the view V_ArticulosEAN through a GET that returns every row via EF Core and AutoMapper,
 * and two POSTs that count pages and return one page of a filtered result. The POSTs build SQL
 * text completed by GetSqlFiltro, which adds a free-text search and an EAN-presence condition.
 * Dapper runs it on the context's connection with a 180-second timeout.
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
    public class V_ArticulosEANController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly System.Data.Common.DbConnection dapperConn;

        public V_ArticulosEANController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/V_ArticulosEAN
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_ArticulosEANDto>>> GetV_ArticulosEAN()
        {
            if (_context.V_ArticulosEAN == null)
            {
                return NotFound();
            }
            // Reads the full view untracked and maps the list to DTOs, with no filtering or
            // paging.
            var dtoRegs = mapper.Map<IEnumerable<V_ArticulosEANDto>>(await _context.V_ArticulosEAN.AsNoTracking().ToListAsync());
            if (dtoRegs is null)
                return NotFound();

            return Ok(dtoRegs);
        }

        // POST: api/V_ArticulosEAN/GetAllNPages/{pageSize}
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
                sql.AppendLine("SELECT COUNT (*) as cuenta FROM V_ArticulosEAN AS REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));

                long registros = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);

                // Rounds up: 7 rows with pageSize 5 gives 1.4, hence 2 pages.
                return Ok((long)Math.Ceiling((double)registros / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }

        }

        // POST: api/V_ArticulosEAN/GetAllPaged/{pageSize}/{nPage}
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_ArticulosEANDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new();
                StringBuilder sql = new();
                // Selects every column of the view so Dapper can fill the DTO by matching column
                // names.
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM V_ArticulosEAN AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // This order by Codigo then CodigoEAN is required by OFFSET/FETCH and keeps page
                // contents the same between calls.
                sql.AppendLine(" ORDER BY REGS.Codigo, REGS.CodigoEAN");
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var dtoRegs = await dapperConn.QueryAsync<V_ArticulosEANDto>(sql.ToString(), parametros, commandTimeout: 180);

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

            // The always-true condition lets each optional filter start with AND.
            sql.AppendLine("WHERE 1=1");

            // One search text is matched as a substring of the code, description or EAN code. The
            // same @SqlAnd parameter serves all three LIKE patterns, so searching 843 finds rows
            // where any of them contains it.
            if (!filtro.SqlAnd.IsNullOrEmptyOrWhiteSpace())
            {
                sql.AppendLine("AND (REGS.Codigo LIKE '%' + @SqlAnd + '%' Or REGS.Descripcion LIKE '%' + @SqlAnd + '%' Or REGS.CodigoEAN LIKE '%' + @SqlAnd + '%')");
                parametros.Add("SqlAnd", filtro.SqlAnd);
            }
            // Unless Aux_bool converts to true, rows without an EAN code are left out. When it is
            // true, they are kept as well.
            if (!filtro.Aux_bool.ToBool())
                sql.AppendLine("AND REGS.CodigoEAN IS NOT NULL");

            return sql.ToString();
        }
    }
}
