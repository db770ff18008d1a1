/*
 * Serves paged searches over sales contract headers. A client first posts a filter to GetAllNPages
 * to learn how many pages exist, then posts the same filter with a page number to GetAllPaged.
 * Both endpoints build raw SQL text, share the WHERE clause produced by GetSqlFiltro, and run it
 * through Dapper on the EF context's connection. When an article is filtered, both join the
 * contract lines table, because the article condition names that table directly.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.Edm;
using System.Text;
using System.Data.Common;
using AppFunciones;
using BelteFen.Common;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// WEBAPI de Contratos Venta
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ContratosVentaController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public ContratosVentaController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs on the injected context's own connection, so both query the same
            // database.
            dapperConn = context.Database.GetDbConnection();
        }
        /// <summary>
        /// Obtiene el número de páginas de contratos de venta que corresponden a los parámetros de filtro 
        /// con un tamaño de página determinado
        /// </summary>
        /// <param name="pageSize">tamaño de cada página</param>
        /// <param name="filtro">Filtros base de los registros a buscar</param>
        /// <returns>Número de páginas</returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // With no injected context, this returns 404 before any SQL is built.
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                StringBuilder sql = new();
                // The count uses distinct ids because the optional join to lines yields one row
                // per line; a contract with 3 matching lines would otherwise count 3 times.
                sql.AppendLine("SELECT COUNT (DISTINCT REGS.Id) as cuenta FROM Contratos_venta REGS");
                // The join is added under the same test that GetSqlFiltro uses for its article
                // condition, so the Contratos_venta_lineas name it references exists in the query.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.AppendLine("INNER JOIN Contratos_venta_lineas");
                    sql.AppendLine("ON REGS.Serie = Contratos_venta_lineas.serie");
                    sql.AppendLine("AND REGS.numero = Contratos_venta_lineas.numero");
                }
                sql.Append(GetSqlFiltro(filtro));
                // The anonymous object supplies @SeriePedCompra, @Articulo and @Persona for
                // whichever placeholders the filter text contains. The timeout is 180 seconds.
                long cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), new { filtro.SeriePedCompra, filtro.Articulo, filtro.Persona }, commandTimeout: 180);
                // The result is rounded up so a partial last page counts: 45 contracts with
                // pageSize 20 gives 2.25, returned as 3.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception e)
            {
                // Any database or SQL error becomes a problem response carrying the exception
                // message.
                return Problem(e.Message);
            }
        }
        /// <summary>
        /// Obtiene los contratos de venta que corresponden a los parámetros de filtro 
        /// con un tamaño de página determinado y el número de página deseado
        /// </summary>
        /// <param name="pageSize">tamaño de cada página</param>
        /// <param name="nPage">número de página a obtiene los registros</param>
        /// <param name="filtro">Filtros base de los registros a buscar</param>
        /// <returns>Colección de DTOS de contratos de venta</returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<ContratosVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sql = new();
                sql.AppendLine($"WITH Paged AS (");
                // DISTINCT collapses the repeated header keys produced by the lines join, so each
                // contract takes one slot in the page.
                sql.AppendLine($"   SELECT DISTINCT REGS.Serie, REGS.Numero");
                sql.AppendLine($"   FROM Contratos_venta AS REGS");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.AppendLine("INNER JOIN Contratos_venta_lineas");
                    sql.AppendLine("ON REGS.Serie = Contratos_venta_lineas.serie");
                    sql.AppendLine("AND REGS.numero = Contratos_venta_lineas.numero");
                }
                sql.AppendLine(GetSqlFiltro(filtro));
                // This gives OFFSET a fixed order over series and number, so each page number
                // selects the same keys.
                sql.AppendLine($"   ORDER BY REGS.Serie, REGS.Numero");
                // Pages count from 1: nPage 3 with pageSize 20 skips 40 keys, and the next line
                // takes keys 41 to 60.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine($")");
                // The outer query fetches full rows only for the keys chosen in the Paged CTE.
                // Dapper maps the columns by name onto ContratosVentaDto.
                sql.AppendLine($"SELECT REGS.*");
                sql.AppendLine($"FROM ContratosVenta AS REGS");
                sql.AppendLine($"INNER JOIN Paged AS P");
                sql.AppendLine($"ON REGS.Serie = P.Serie");
                sql.AppendLine($"AND REGS.Numero = P.Numero");
                var Regs = await dapperConn.QueryAsync<ContratosVentaDto>(sql.ToString(), new { filtro.SeriePedCompra, filtro.Articulo, filtro.Persona }, commandTimeout: 180);
                return Ok(Regs);
            }
            catch (Exception e)
            {
                return Problem("Error en el controlador: " + e.Message);
            }
        }
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder sql = new StringBuilder();
            // WHERE 1=1 is true for every row, so each optional condition below can begin with
            // AND, whichever ones apply.
            sql.AppendLine("WHERE 1=1");
            //Fechas
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Both date bounds are inclusive, and each is written into the SQL text through
                // the Funciones helpers.
                sql.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sql.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            //Centro
            if (filtro.Centro.HasValue)
            {
                sql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }
            //Serie
            if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
            {
                // The whitespace check means a blank series adds no condition.
                sql.AppendLine("AND REGS.Serie=@SeriePedCompra");
            }
            //Articulo
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND Contratos_venta_lineas.articulo=@Articulo");
            }
            //Persona
            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.codigo_persona=@Persona");
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The context supplies the representative condition, given the REGS alias so it
                // targets the header row.
                sql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }
            return sql.ToString();
        }
    }
}
