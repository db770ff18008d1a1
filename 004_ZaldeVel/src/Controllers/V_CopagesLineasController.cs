/*
 * Serves Copages line records through the V_CopagesLineas view, either in full or one filtered
 * page at a time. A client posts a filter to GetAllNPages for the page count, then posts the same
 * filter to GetAllPaged for each 1-based page. Both queries join each line to its Copages header
 * as CAB. GetSqlFiltro then filters on header date, centre and person, and on the line's article.
 * The SQL runs through Dapper on the EF context's connection.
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

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_CopagesLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly System.Data.Common.DbConnection dapperConn;

        public V_CopagesLineasController(SolrelorDbContext context, AutoMapper.IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }
               
        /// <summary>
        /// Returns every line of the view with no filter or paging, projected to DTOs inside the EF
        /// query.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_CopagesLineasDto>>> GetV_CopagesLineas()
        {
            if (_context.V_CopagesLineas == null)
            {
                return NotFound();
            }

            List<V_CopagesLineasDto>? ll = await _context.V_CopagesLineas
                .ProjectTo<V_CopagesLineasDto>(mapper.ConfigurationProvider)
                .ToListAsync();

            if (ll == null)
            {
                return NotFound();
            }

            return Ok(ll);

        }

        // POST: api/V_CopagesLineas/GetAllNPages/25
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
                // Lines are counted after joining their header, because the date, centre and
                // person filters test header columns through CAB.
                sql.AppendLine("SELECT COUNT(*) AS cuenta");
                sql.AppendLine("FROM Copages_lineas AS REGS");
                sql.AppendLine("INNER JOIN Copages AS CAB");
                sql.AppendLine("ON REGS.Fk_cabecera = CAB.Id");
                sql.Append(GetSqlFiltro(filtro, parametros));

                long total = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // The count is rounded up: 101 matching lines with pageSize 25 gives 4.04,
                // returned as 5.
                return Ok((long)Math.Ceiling((double)total / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        // POST: api/V_CopagesLineas/GetAllPaged/25/1
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_CopagesLineasDto>?>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_CopagesLineas == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new DynamicParameters();
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("WITH Paged AS (");
                // ROW_NUMBER is computed over the filtered lines in the same order as the ORDER
                // BY, so each page row keeps its position as Orden for the outer query.
                sbSQL.AppendLine("   SELECT REGS.Id, ROW_NUMBER() OVER (ORDER BY CAB.Fk_serie, CAB.Numero, REGS.Numero_linea) AS Orden");
                sbSQL.AppendLine("   FROM Copages_lineas AS REGS");
                sbSQL.AppendLine("   INNER JOIN Copages AS CAB");
                sbSQL.AppendLine("   ON REGS.Fk_cabecera = CAB.Id");
                sbSQL.AppendLine(GetSqlFiltro(filtro, parametros));
                sbSQL.AppendLine("   ORDER BY CAB.Fk_serie, CAB.Numero, REGS.Numero_linea");
                sbSQL.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sbSQL.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("SELECT REGS.*");   // Regenerar solamente los registros que han quedado en la página 
                sbSQL.AppendLine("FROM V_CopagesLineas AS REGS");
                // Joining the view on line Id evaluates it only for the page's lines. ORDER BY
                // P.Orden restores the serie, numero and line order, which the join alone does not
                // guarantee.
                sbSQL.AppendLine("INNER JOIN Paged AS P ON REGS.Id = P.Id"); // regenerando de nuevo la vista
                sbSQL.AppendLine("ORDER BY P.Orden");

                IEnumerable<V_CopagesLineasDto>? ll = await dapperConn.QueryAsync<V_CopagesLineasDto>(sbSQL.ToString(), parametros, commandTimeout: 180);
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
            // The always-true start lets each optional condition be appended with AND. With no
            // filter set, every line matches.
            sbFiltrar.AppendLine("WHERE 1=1");
            
            // The date, centre and person conditions use the CAB alias, so any query using this
            // clause must join Copages AS CAB, as both paging calls do.
            if (Funciones.IsDate(filtro.FechaInicio))
                sbFiltrar.AppendLine($"AND CAB.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");

            if (Funciones.IsDate(filtro.FechaFin))
                sbFiltrar.AppendLine($"AND CAB.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");

            if (filtro.Centro.HasValue)
                sbFiltrar.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sbFiltrar.AppendLine("AND CAB.Fk_persona=@Persona");
                // Named values go into the caller's DynamicParameters, which must be the object
                // passed to Dapper along with this SQL.
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                // Here the article filter matches only the line's own Fk_articulo.
                sbFiltrar.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            return sbFiltrar.ToString();
        }
    }
}
