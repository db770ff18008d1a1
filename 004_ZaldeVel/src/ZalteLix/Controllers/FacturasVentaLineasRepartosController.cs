using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Cors;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using BelteFen;
using SolrelorFunciones;
using Microsoft.AspNetCore.Authorization;
using Dapper;
/*
****************************************
** Descripción: apis para consultar los repartos de las lineas de factura de venta
******************************************
 */

namespace ZalteLix.Controllers
{
   [Route("api/[controller]")]
   [ApiController]
   [Authorize]
   public class FacturasVentaLineasRepartosController : ControllerBase
   {
      private readonly SolrelorDbContext _context;
      private readonly IMapper mapper;
      private readonly DbConnection dapperConn;
      public FacturasVentaLineasRepartosController(SolrelorDbContext context, IMapper mapper)
      {
         _context = context;
         this.mapper = mapper;
         // Reuses the context's own connection, so the Dapper queries hit the same database as the
         // context.
         dapperConn = context.Database.GetDbConnection();
      }

      /// <summary>
      /// Recupera el número de paginas que contiene el total de registros
      /// </summary>
      /// <param name="filtro">filtro Busqueda</param>
      /// <returns>Número de páginas</returns>
      /// <response code="200">Returns ushot íntegro con el núnmero de páginas</response>
      /// <response code="404">Si no hay datos devuelve not found</response>
      [HttpPost("GetAllNPages/{pageSize}")]
      public async Task<ActionResult<long>> GetAllNPages(
        ushort pageSize,
       [FromBody]FiltroBusquedaServicio filtro)  //fuente para filtro en Body
      {
         if (_context == null)
         {
            return NotFound();
         }
         try
         {

            StringBuilder q = new StringBuilder();
            DynamicParameters parametros = new DynamicParameters();
            // No join is used here: every filter condition refers to REGS. The count uses the same
            // filter as GetAllPaged, so the page count fits the pages it returns.
            q.AppendLine("SELECT COUNT (*) as cuenta FROM FacturasVentaLineasRepartos AS REGS");
            q.Append(GetSqlFiltro(filtro, parametros));
            long aux = await dapperConn.QueryFirstAsync<long>(q.ToString(), parametros, commandTimeout: 180);
            // Rounds up so a partial last page counts: 41 rows with pageSize 10 gives 5 pages.
            return Ok((long)Math.Ceiling(aux / (double)pageSize));

         }
         catch (Exception e)
         {
            return Problem(e.Message);
         }
      }

      /// <summary>
      /// Recupera registros paginados
      /// </summary>
      /// <param name="pageSize">tamaño del bloque a recuperar</param>
      /// <param name="nPage">Página en la que empezar a recuperar</param>
      /// <param name="filtro">filtros posibles de busqueda</param>
      /// <returns>registros en el bloque</returns>
      /// <response code="200">IEnumerable<FacturasVentaLineasRepartosDto> con el resultado</response>
      /// <response code="404">Si no hay datos devuelve not found</response> 
      [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
      public async Task<ActionResult<IEnumerable<FacturasVentaLineasRepartosDto>>> GetAllPaged(
         ushort pageSize,
         ushort nPage,
         [FromBody]FiltroBusquedaServicio filtro)  //fuente para filtro en Body
      {
         try
         {
            if (_context?.FacturasVenta == null)
            {
               return NotFound();
            }

            StringBuilder q = new StringBuilder();
            DynamicParameters parametros = new DynamicParameters();
            q.AppendLine("   SELECT REGS.*");
            q.AppendLine("   FROM FacturasVentaLineasRepartos AS REGS");           
            // The filter must come before ORDER BY, since the WHERE clause precedes it.
            q.AppendLine(GetSqlFiltro(filtro, parametros));
            // OFFSET/FETCH needs an ORDER BY. Id_reparto after Id keeps the splits of one line in
            // a fixed order across pages.
            q.AppendLine("   ORDER BY REGS.Id, REGS.Id_reparto");
            // nPage counts from 1: page 2 with pageSize 50 skips the first 50 rows.
            q.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");//nPage empieza contando en 1
            q.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
           
            IEnumerable<FacturasVentaLineasRepartosDto> Aux = await dapperConn.QueryAsync<FacturasVentaLineasRepartosDto>(q.ToString(), parametros,
                                                   commandTimeout: 180);
            return Ok(Aux);
         }
         catch (Exception e)
         {
            return Problem("Error en el controlador: " + e.Message);
         }
      }

      private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
      {
         StringBuilder q = new StringBuilder();
         // With no filter set, the clause matches every row.
         q.AppendLine("WHERE 1=1");//truco para ahorrarme el preguntar si añado mas filtros       
         if (filtro.FechaInicio.IsDate())
         {
            q.AppendLine($"AND REGS.Fecha >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
         }
         if (filtro.FechaFin.IsDate())
         {
            q.AppendLine($"AND REGS.Fecha <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
         }
         if (filtro.Centro.HasValue)
         {
            q.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
         }
         // Blank or whitespace series values are ignored. The other text filters are ignored only
         // when null or empty.
         if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
         {
            q.AppendLine("AND REGS.Serie=@SerieFacVenta");
            parametros.Add("SerieFacVenta", filtro.SerieFacVenta);
         }
         if (!string.IsNullOrEmpty(filtro.Articulo))
         {
            q.AppendLine("AND REGS.articulo=@Articulo");
            parametros.Add("Articulo", filtro.Articulo);
         }
         if (!string.IsNullOrEmpty(filtro.Persona))
         {
            q.AppendLine("AND REGS.codigo_cliente=@Persona");
            parametros.Add("Persona", filtro.Persona);
         }
         if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
         {
            q.AppendLine("AND REGS.Fk_cuenta_contable=@CuentaContable");
            parametros.Add("CuentaContable", filtro.Cuenta_contable);
         }
         if (!string.IsNullOrEmpty(filtro.Fk_representante1))
         {
            // The representative condition is built against the REGS alias, since this query has
            // no header join.
            q.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));  
         }
         return q.ToString();
      }
   }
}
