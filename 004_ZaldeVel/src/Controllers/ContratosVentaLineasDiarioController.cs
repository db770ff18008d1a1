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
using System.Data;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// WEBAPI de Contratos VentasLineasDiario
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ContratosVentaLineasDiarioController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public ContratosVentaLineasDiarioController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }
        /// <summary>
        /// Obtiene el número de páginas de líneas diarias de contratos de venta que corresponden a los parámetros de filtro 
        /// con un tamaño de página determinado
        /// </summary>
        /// <param name="pageSize">tamaño de cada página</param>
        /// <param name="filtro">Filtros base de los registros a buscar</param>
        /// <returns>Número de páginas</returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }

            try
            {
                StringBuilder sql = new();
                // This table is queried alone, with no join, so every filter column in
                // GetSqlFiltro must exist on it under the REGS alias.
                sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM ContratosVentaLineasDiario AS REGS");
                sql.Append(GetSqlFiltro(filtro));
                // These names must match the @ placeholders in GetSqlFiltro. Dapper sends all
                // three even when unused.
                long cuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), new { filtro.SerieFacCompra, filtro.Articulo, filtro.Persona }, commandTimeout: 180);
                // Rounds up, e.g. 61 rows with pageSize 30 give 3 pages.
                return Ok((long)Math.Ceiling((double)cuenta / pageSize));
            }
            catch (Exception e)
            {
                return Problem(e.Message);
            }
        }
        /// <summary>
        /// Obtiene las líneas diarias de contratos de venta que corresponden a los parámetros de filtro 
        /// con un tamaño de página determinado y el número de página deseado
        /// </summary>
        /// <param name="pageSize">tamaño de cada página</param>
        /// <param name="nPage">número de página a obtiene los registros</param>
        /// <param name="filtro">Filtros base de los registros a buscar</param>
        /// <returns>Colección de DTOS de líneas diarias de contratos de venta</returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<ContratosVentaLineasDiarioDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sql = new();
                sql.AppendLine($"WITH Paged AS (");
                // Only Ids are paged in the CTE. The outer query then joins back on Id to return
                // the full rows of that page.
                sql.AppendLine($"   SELECT REGS.Id");
                sql.AppendLine($"   FROM ContratosVentaLineasDiario AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                // Ordering by Id gives OFFSET/FETCH a fixed order, so consecutive pages neither
                // overlap nor skip rows.
                sql.AppendLine($"   ORDER BY REGS.Id");
                // nPage is 1-based, e.g. nPage 2 with pageSize 30 skips the first 30 Ids.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine($")");
                sql.AppendLine($"SELECT REGS.*");
                sql.AppendLine($"FROM ContratosVentaLineasDiario AS REGS");
                sql.AppendLine($"INNER JOIN Paged AS P");
                sql.AppendLine($"ON REGS.Id = P.Id");
                var Regs = await dapperConn.QueryAsync<ContratosVentaLineasDiarioDto>(sql.ToString(), new { filtro.SerieFacCompra, filtro.Articulo, filtro.Persona }, commandTimeout: 180);
                return Ok(Regs);
            }
            catch (Exception e)
            {
                return Problem("Error en el controlador: " + e.Message);
            }
        }

        /// <summary>
        /// Devuelve el filtro WHERE del SQL a aplicar al DataSet
        /// </summary>
        /// <param name="filtro">Filtro en que se basan los datos mostrados en el dateset</param>
        /// <returns>Filtro WHERE aplicable</returns>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("WHERE 1=1");
            //Fechas
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sql.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sql.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            //Centro
            if (filtro.Centro.HasValue)
            {
                sql.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }
            //Serie factura compra
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sql.AppendLine("AND REGS.Serie=@SerieFacCompra");
            }
            //Articulo
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sql.AppendLine("AND REGS.articulo=@Articulo");
            }
            //Persona
            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                sql.AppendLine("AND REGS.codigo_cliente=@Persona");
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                sql.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }
            return sql.ToString();
        }

    }
}
