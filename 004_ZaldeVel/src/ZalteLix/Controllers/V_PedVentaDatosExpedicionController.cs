/*
 * Serves read-only access to the V_PedVentaDatosExpedicion view. GET returns every row through
 * Entity Framework and AutoMapper, and two POST endpoints run filtered SQL through Dapper for
 * paging. A client posts its filter to GetAllNPages to learn the page count, then posts the same
 * filter to GetAllPaged with a 1-based page number. Both paged endpoints get their WHERE clause
 * from GetSqlFiltro, which writes the SQL text and fills the DynamicParameters object that goes to
 * the query with it.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_PedVentaDatosExpedicionController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_PedVentaDatosExpedicionController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper queries run on the context's own connection, so they reach the same database
            // as the Entity Framework queries.
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/V_PedVentaDatosExpedicion
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_PedVentaDatosExpedicionDto>>> GetV_PedVentaDatosExpedicion()
        {
            if (_context.V_PedVentaDatosExpedicion == null)
            {
                return NotFound();
            }

            // The whole view is loaded with no filter or paging, and AsNoTracking skips change
            // tracking because the rows are only read.
            IEnumerable<V_PedVentaDatosExpedicionDto> ret = mapper.Map<IEnumerable<V_PedVentaDatosExpedicionDto>>(await _context.V_PedVentaDatosExpedicion.AsNoTracking().ToListAsync());

            if (ret == null)
            {
                return NotFound();
            }

            return Ok(ret);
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
                StringBuilder sb = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();
                sb.AppendLine("SELECT COUNT (*) as cuenta FROM V_PedVentaDatosExpedicion AS REGS");
                sb.Append(GetSqlFiltro(filtro, parametros));

                // commandTimeout is in seconds, and the count covers only the rows that pass the
                // filter.
                long total = await dapperConn.QueryFirstAsync<long>(sb.ToString(), parametros, commandTimeout: 180);
                // Rounds up so that a partial last page still counts: 45 rows at pageSize 20 gives
                // 45 / 20 = 2.25, which becomes 3 pages.
                return Ok((long)Math.Ceiling((double)total / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_PedVentaDatosExpedicionDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sb = new StringBuilder();
                DynamicParameters parametros = new DynamicParameters();

                // The CTE picks only the Serie/Numero keys of one page, and the outer query joins
                // them back to the view for full rows. Every view row that shares a chosen pair is
                // returned.
                sb.AppendLine("WITH Paged AS (");
                sb.AppendLine("   SELECT REGS.Serie, REGS.Numero");
                sb.AppendLine("   FROM V_PedVentaDatosExpedicion AS REGS");
                sb.AppendLine(GetSqlFiltro(filtro, parametros));
                // SQL Server needs ORDER BY before OFFSET/FETCH, and ordering by the join keys
                // fixes which keys land on each page.
                sb.AppendLine("   ORDER BY REGS.Serie, Regs.Numero");
                // nPage is 1-based: nPage 3 with pageSize 20 skips 40 rows and fetches rows 41 to
                // 60.
                sb.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sb.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sb.AppendLine(")");
                sb.AppendLine("SELECT *");
                sb.AppendLine($"FROM V_PedVentaDatosExpedicion AS REGS");
                sb.AppendLine("INNER JOIN Paged AS P");
                sb.AppendLine("ON REGS.Serie = P.Serie");
                sb.AppendLine("AND REGS.Numero = P.Numero");

                IEnumerable<V_PedVentaDatosExpedicionDto> ret = await dapperConn.QueryAsync<V_PedVentaDatosExpedicionDto>(sb.ToString(), parametros, commandTimeout: 180);
                return Ok(ret);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a WHERE clause for queries that alias the view as REGS. Each string filter adds a
        /// named parameter to parametros, so the caller must send that same object with the SQL.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sb = new StringBuilder();
            // 1=1 lets every condition below start with AND, whichever ones are present. An empty
            // filter leaves all rows.
            sb.AppendLine("WHERE 1=1");

            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sb.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }

            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if (filtro.Centro != null)
            {
                sb.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }

            // A whitespace-only series adds no condition. Persona below is skipped only when it is
            // null or empty.
            if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
            {
                sb.AppendLine("AND REGS.Serie=@SeriePedVenta");
                parametros.Add("SeriePedVenta", filtro.SeriePedVenta);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND REGS.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                sb.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));

            return sb.ToString();
        }

    }
}
