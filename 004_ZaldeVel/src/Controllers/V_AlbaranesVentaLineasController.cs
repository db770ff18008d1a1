/*
 * Serves sales delivery-note lines through the same authorized API pattern as the header
 * controller. A GET returns the whole V_AlbaranesVentaLineas view via AutoMapper projection, and
 * POST endpoints count and page the lines that match a search filter using Dapper SQL. Filtering
 * needs header fields such as date, centre, client and Tpv, so the queries join Alb_venta_lineas
 * (REGS) to its Alb_venta header (CAB) on Serie and Numero. This class's GetSqlFiltro writes
 * conditions against those two aliases, and GetAllNPages and GetAllPaged share it so a page count
 * matches the pages it describes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using BelteFen;
using System.Text;
using System.Data.Common;
using Dapper;
using Microsoft.Data.SqlClient;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_AlbaranesVentaLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_AlbaranesVentaLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Connection taken from the EF context, so Dapper runs on the same connection EF uses.
            this.dapperConn = context.Database.GetDbConnection();
        }

        // GET: api/V_AlbaranesVentaLineas
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaLineasDto>>> GetV_AlbaranesVentaLineas()
        {
            if (_context.V_AlbaranesVentaLineas == null)
            {
                return NotFound();
            }
            var recordset = await _context.V_AlbaranesVentaLineas
                .ProjectTo<V_AlbaranesVentaLineasDto>(mapper.ConfigurationProvider).ToListAsync();

            if (recordset == null)
            {
                return NotFound();
            }
            return Ok(recordset);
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
                StringBuilder strSQL = new StringBuilder();
                // COUNT(*) over the lines-to-header join counts joined line rows, unlike the
                // header controller, which counts Ids in Alb_venta alone.
                strSQL.AppendLine("SELECT COUNT (*) as cuenta");
                strSQL.AppendLine("FROM Alb_venta_lineas AS REGS");
                strSQL.AppendLine("INNER JOIN Alb_venta AS CAB");
                strSQL.AppendLine("ON REGS.Serie = CAB.Serie");
                strSQL.AppendLine("AND REGS.Numero = CAB.Numero");
                strSQL.Append(GetSqlFiltro(filtro));

                var cuenta = await dapperConn.QueryFirstAsync<long>(strSQL.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                // Rounds up to whole pages: 101 lines with pageSize 50 gives 2.02, which rounds up
                // to 3 pages.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception e)
            {
                return Problem(e.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_AlbaranesVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.V_AlbaranesVentaLineas == null)
                {
                    return NotFound();
                }

                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine("SELECT REGS.*");
                strSQL.AppendLine("FROM V_AlbaranesVentaLineas AS REGS");
                strSQL.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                strSQL.AppendLine("   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                strSQL.AppendLine("   FROM Alb_venta_lineas AS REGS");
                strSQL.AppendLine("   INNER JOIN Alb_venta AS CAB");
                strSQL.AppendLine("   ON REGS.Serie = CAB.Serie");
                strSQL.AppendLine("   AND REGS.Numero = CAB.Numero");
                strSQL.AppendLine(GetSqlFiltro(filtro));
                // SQL Server allows ORDER BY inside the IN subquery here only because OFFSET/FETCH
                // follows it. Ordering by series, number and line keeps consecutive pages from
                // overlapping.
                strSQL.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                strSQL.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                // The trailing parenthesis closes the IN subquery opened above.
                strSQL.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");
                var recordset = await dapperConn.QueryAsync<V_AlbaranesVentaLineasDto>(strSQL.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                return Ok(recordset);
            }
            catch (Exception e)
            {
                return Problem("Error en el controlador: " + e.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause for the lines-to-header join. Header conditions use CAB, while
        /// the article condition uses the line's own Fk_articulo, so it narrows the result to the
        /// matching lines rather than whole notes. This version has no accounting-account
        /// condition.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("WHERE 1=1");

#pragma warning disable CS8629 // Nullable value type may be null.
            if (Funciones.IsDate(filtro.FechaInicio))
                strSQL.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(((DateTime)filtro.FechaInicio.ToDateTime()))}");
            if (Funciones.IsDate(filtro.FechaFin))
                strSQL.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(((DateTime)filtro.FechaFin.ToDateTime()))}");
#pragma warning restore CS8629 

            if (filtro.Centro != null)
                strSQL.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                strSQL.AppendLine("AND CAB.Serie=@SerieAlbVenta");
            if (!string.IsNullOrEmpty(filtro.Articulo))
                strSQL.AppendLine("AND REGS.Fk_articulo=@Articulo");
            if (!string.IsNullOrEmpty(filtro.Persona))
                strSQL.AppendLine("AND CAB.codigo_cliente=@Persona");
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                strSQL.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1!));
            if (filtro.Tpv ?? false)
                strSQL.Append("AND CAB.Tpv=1");

            return strSQL.ToString();
        }

        private static object GetSqlParametros(FiltroBusquedaServicio filtro)
        {
            return new { filtro.SerieAlbVenta, filtro.Articulo, filtro.Persona };
        }

    }
}
