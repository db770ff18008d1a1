/*
 * Serves paged searches over sales contract lines, with a page-count endpoint and a page-fetch
 * endpoint that the client calls with the same filter. Every query joins each line to its header
 * under the alias CAB. This lets GetSqlFiltro filter dates, centre, series, customer and
 * representative on the header, and the article on the line itself. SQL is built as text and run
 * through Dapper on the EF context's connection, binding @SerieFacCompra, @Articulo and @Persona
 * from the filter.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using AppFunciones;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// WEBAPI de Contratos Ventas Lineas
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ContratosVentaLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public ContratosVentaLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper uses the context's own connection, so both see the same database.
            dapperConn = context.Database.GetDbConnection();
        }
        /// <summary>
        /// Obtiene el número de páginas de líneas de contratos de venta que corresponden a los parámetros de filtro 
        /// con un tamaño de página determinado
        /// </summary>
        /// <param name="pageSize">tamaño de cada página</param>
        /// <param name="filtro">Filtros base de los registros a buscar</param>
        /// <returns>Número de páginas</returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // With no injected context, this returns 404 before building SQL.
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                StringBuilder sql = new StringBuilder();
                // This counts line ids after the header join, which exists so the filter's CAB
                // conditions have a table to refer to.
                sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
                sql.AppendLine("FROM Contratos_venta_lineas AS REGS");
                sql.AppendLine("INNER JOIN Contratos_venta AS CAB");
                sql.AppendLine("ON REGS.Serie = CAB.Serie");
                sql.AppendLine("AND REGS.Numero = CAB.Numero");
                sql.Append(GetSqlFiltro(filtro));
                // This binds SerieFacCompra, not SeriePedCompra as the header controller does, so
                // clients must set that property to filter by series here.
                long cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), new { filtro.SerieFacCompra, filtro.Articulo, filtro.Persona }, commandTimeout: 180);
                // The result is rounded up: 101 lines with pageSize 50 gives 2.02, returned as 3.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception e)
            {
                return Problem(e.Message);
            }
        }
        /// <summary>
        /// Obtiene las líneas de contratos de venta que corresponden a los parámetros de filtro 
        /// con un tamaño de página determinado y el número de página deseado
        /// </summary>
        /// <param name="pageSize">tamaño de cada página</param>
        /// <param name="nPage">número de página a obtiene los registros</param>
        /// <param name="filtro">Filtros base de los registros a buscar</param>
        /// <returns>Colección de DTOS de líneas de contratos de venta</returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<ContratosVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }
                StringBuilder sql = new StringBuilder();
                sql.AppendLine($"SELECT REGS.*");
                sql.AppendLine($"FROM ContratosVentaLineas AS REGS");
                sql.AppendLine($"WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                // The subquery builds the same key from the filtered, joined lines. Its ORDER BY
                // is accepted inside IN because OFFSET/FETCH follows it.
                sql.AppendLine($"   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                sql.AppendLine($"   FROM Contratos_venta_lineas AS REGS");
                sql.AppendLine($"   INNER JOIN Contratos_venta AS CAB");
                sql.AppendLine($"   ON REGS.Serie = CAB.Serie");
                sql.AppendLine($"   AND REGS.Numero = CAB.Numero");

                sql.AppendLine(GetSqlFiltro(filtro));
                // Ordering by series, number and line fixes which lines fall on each page before
                // OFFSET skips (nPage - 1) * pageSize of them; for example, page 2 of size 50
                // skips 50.
                sql.AppendLine($"   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                // The trailing parenthesis closes the IN subquery opened above.
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");

                var Regs = await dapperConn.QueryAsync<ContratosVentaLineasDto>(sql.ToString(), new { filtro.SerieFacCompra, filtro.Articulo, filtro.Persona }, commandTimeout: 180);
                return Ok(Regs);
            }
            catch (Exception e)
            {
                // Errors return a problem response whose message is prefixed with 'Error en el
                // controlador: '.
                return Problem("Error en el controlador: " + e.Message);
            }
        }

        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder sql = new StringBuilder();
            // WHERE 1=1 lets every optional condition start with AND.
            sql.AppendLine("WHERE 1=1");
            //Fechas
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // The dates are compared against the header's Fecha_hora, inclusive at both ends.
                sql.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sql.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            //Centro
            if (filtro.Centro.HasValue)
            {
                sql.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }
            //Serie factura compra
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sql.AppendLine("AND CAB.Serie=@SerieFacCompra");
            }
            //Articulo
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                // Only the article condition uses the line alias REGS; the other conditions test
                // the header CAB.
                sql.AppendLine("AND REGS.articulo=@Articulo");
            }
            //Persona
            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                // The customer is matched on the header's codigo_cliente column.
                sql.AppendLine("AND CAB.codigo_cliente=@Persona");
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // Passing CAB applies the representative condition to the header rather than the
                // line.
                sql.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
            }
            return sql.ToString();
        }
    }
}
