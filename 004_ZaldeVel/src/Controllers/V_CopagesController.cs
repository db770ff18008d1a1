/*
 * Serves Copages header records through the V_Copages view, either in full or one filtered page at
 * a time. Paging takes two calls. A client first posts a filter to GetAllNPages to get the page
 * count, then posts the same filter to GetAllPaged for each 1-based page. Both build their WHERE
 * clause with GetSqlFiltro, so the count and the pages cover the same rows. The SQL runs through
 * Dapper on the EF context's connection.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Dapper;
using System.Data.Common;
using AppFunciones;
using System.Text;
using NLog.LayoutRenderers;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_CopagesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the EF context, so the Dapper queries use the same database connection as the
        /// context.
        /// </summary>
        private readonly System.Data.Common.DbConnection dapperConn;

        public V_CopagesController(SolrelorDbContext context, AutoMapper.IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }
               
        /// <summary>
        /// Returns the whole view with no filter or paging, projected to DTOs inside the EF query.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_CopagesDto>>> GetV_Copages()
        {
            if (_context.V_Copages == null)
            {
                return NotFound();
            }

            List<V_CopagesDto>? ll = await _context.V_Copages
                .ProjectTo<V_CopagesDto>(mapper.ConfigurationProvider)
                .ToListAsync();

            if (ll == null)
            {
                return NotFound();
            }

            return Ok(ll);

        }

        // POST: api/V_Copages/GetAllNPages/25
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                DynamicParameters parametros = new DynamicParameters();
                StringBuilder sql = new StringBuilder();
                // Counts rows in the base table Copages under the alias REGS, which the filter's
                // conditions refer to.
                sql.AppendLine("SELECT COUNT(REGS.Id) AS cuenta FROM Copages REGS");
                sql.Append(GetSqlFiltro(filtro, parametros));

                long total = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // The page count is rounded up so that a partial last page counts. For example, 51
                // matching rows with pageSize 25 gives 51/25 = 2.04, returned as 3.
                return Ok((long)Math.Ceiling((double)total / pageSize));
            }
            catch (Exception ex)
            {
                // Any failure, including a query that passes the 180-second timeout, becomes a
                // problem response carrying the exception message.
                return Problem(ex.Message);
            }
        }

        // POST: api/V_Copages/GetAllPaged/25/1
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_CopagesDto>?>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_Copages == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new DynamicParameters();
                StringBuilder sbSQL = new StringBuilder();
                // The CTE takes from the base table only the Fk_serie and Numero keys of the
                // requested page. The outer join then evaluates the view just for those rows.
                sbSQL.AppendLine("WITH Paged AS (");
                sbSQL.AppendLine("   SELECT REGS.Fk_serie, REGS.Numero"); 
                sbSQL.AppendLine("   FROM Copages AS REGS");
                sbSQL.AppendLine(GetSqlFiltro(filtro, parametros));
                sbSQL.AppendLine("   ORDER BY REGS.Fk_serie, REGS.Numero");
                // nPage starts at 1: nPage 3 with pageSize 25 skips (3 - 1) * 25 = 50 rows and
                // fetches rows 51 to 75 in serie and numero order.
                sbSQL.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sbSQL.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("SELECT REGS.*");   // Regenerar solamente los registros que han quedado en la página 
                sbSQL.AppendLine("FROM V_Copages AS REGS");
                sbSQL.AppendLine("INNER JOIN Paged AS P");
                sbSQL.AppendLine("ON REGS.Fk_serie = P.Fk_serie");
                sbSQL.AppendLine("AND REGS.Numero = P.Numero"); // regenerando de nuevo la vista

                    IEnumerable<V_CopagesDto>? ll = await dapperConn.QueryAsync<V_CopagesDto>(sbSQL.ToString(), parametros, commandTimeout: 180);
                    return Ok(ll);
                

            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sbFiltrar = new StringBuilder();
            // Starting with an always-true condition lets each optional filter below be appended
            // as AND whether or not an earlier one was added. With no filter set, every row
            // matches.
            sbFiltrar.AppendLine("WHERE 1=1");
            
            if (Funciones.IsDate(filtro.FechaInicio))
                sbFiltrar.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");

            if (Funciones.IsDate(filtro.FechaFin))
                sbFiltrar.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");

            if (filtro.Centro.HasValue)
                sbFiltrar.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sbFiltrar.AppendLine("AND REGS.Fk_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                // A header matches an article if its Fk_articulo_procesar equals it, or if any of
                // its lines in Copages_lineas has that Fk_articulo.
                sbFiltrar.AppendLine("AND (REGS.Fk_articulo_procesar=@Articulo OR EXISTS (SELECT 1 FROM Copages_lineas LIN WHERE LIN.Fk_cabecera=REGS.Id AND LIN.Fk_articulo=@Articulo))");
                parametros.Add("Articulo", filtro.Articulo);
            }
             
            return sbFiltrar.ToString();
        }
    }
}
