/*
 * Exposes the V_Movimientos view to authenticated callers, reading rows through Dapper on the EF
 * context's connection. GetSqlFiltro builds a WHERE clause on the REGS alias and fills the
 * DynamicParameters, which the count and page endpoints then send with their SQL. GetAllNPages and
 * GetAllPaged must get the same filter and page size for the page count to match the pages
 * actually served.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using Dapper;
using System.Text;
using BelteFen;
using AppFunciones;
using FuncionsControladorsNamespace;
using AutoMapper.QueryableExtensions;

namespace ZaldeVel.Controllers
{
   [Route("api/[controller]")]
   [ApiController]
   [Authorize]
   public class V_MovimientosController : ControllerBase
   {
      private readonly SolrelorDbContext _context;
      private readonly IMapper mapper;
      private readonly System.Data.Common.DbConnection dapperConn;

      public V_MovimientosController(SolrelorDbContext context, IMapper mapper)
      {
         _context = context;
         this.mapper = mapper;
         this.dapperConn = _context.Database.GetDbConnection();
      }

      // GET: api/V_Movimientos
      [HttpGet]
      public async Task<ActionResult<IEnumerable<V_MovimientosDto>>> GetV_Movimientos()
      {
         if (_context == null)
         {
            return NotFound();
         }

                        // The full list is read as raw SQL straight into V_MovimientosDto with a
                        // 180-second timeout and no AutoMapper step, so Dapper fills only DTO
                        // properties whose names match the view's columns.
                        IEnumerable<V_MovimientosDto>? entitat = await dapperConn.QueryAsync<V_MovimientosDto>("SELECT * FROM V_Movimientos", commandTimeout: 180);

                        if (entitat == null)
         {
            return NotFound();
         }

         return Ok(entitat);
      }

      // POST: api/V_Movimientos/GetAllNPages/{pageSize}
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
            StringBuilder SQLcount = new StringBuilder();
            // The REGS alias is needed because every condition GetSqlFiltro writes refers to REGS
            // columns.
            SQLcount.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_Movimientos REGS");
            SQLcount.Append(GetSqlFiltro(filtro, parametros));

            var sqlAnswer = await dapperConn.QueryFirstAsync<long>(SQLcount.ToString(), parametros, commandTimeout: 180);
            // Rounded up like the lots count: 101 movements with pageSize 50 give 2.02, returned
            // as 3 pages.
            return Ok((long)Math.Ceiling((double)sqlAnswer / (double)pageSize));
         }
         catch (Exception ex)
         {
            return Problem(ex.Message);
         }
      }

      // POST: api/V_Movimientos/GetAllPaged/{pageSize}/{nPage}
      [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
      public async Task<ActionResult<IEnumerable<V_MovimientosDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
      {
         try
         {
            if (_context?.FacturasVenta == null)
            {
               return NotFound();
            }

            DynamicParameters parametros = new DynamicParameters();
            StringBuilder sqlOrderWhere = new StringBuilder();
            sqlOrderWhere.AppendLine("SELECT REGS.*");
            sqlOrderWhere.AppendLine("FROM V_Movimientos AS REGS");
            sqlOrderWhere.AppendLine(GetSqlFiltro(filtro, parametros));
            sqlOrderWhere.AppendLine("ORDER BY REGS.Id");
            // Rows are ordered by Id, so nPage 2 with pageSize 50 skips the first 50 movements and
            // returns the next 50.
            sqlOrderWhere.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
            sqlOrderWhere.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

            var consulta = await dapperConn.QueryAsync<V_MovimientosDto>(sqlOrderWhere.ToString(), parametros, commandTimeout: 180);

            return Ok(consulta);
         }
         catch (Exception ex)
         {
            return Problem("Error en el controlador: " + ex.Message);
         }
      }

      private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
      {
         StringBuilder SQLfiltro = new StringBuilder();
         // 1=1 lets each optional condition start with AND; with no filter field set, every
         // movement matches.
         SQLfiltro.AppendLine("WHERE 1=1");

         if (filtro.FechaInicio.IsDate())
            SQLfiltro.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");

         if (filtro.FechaFin.IsDate())
            SQLfiltro.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");

         if (!string.IsNullOrEmpty(filtro.Persona))
         {
            SQLfiltro.AppendLine("AND REGS.Fk_persona=@Persona");
            parametros.Add("Persona", filtro.Persona);
         }

         // Centro is written into the SQL as its value rather than as a parameter, while Persona
         // and Articulo go in as named parameters that must match @Persona and @Articulo.
         if (filtro.Centro.HasValue)
            SQLfiltro.AppendLine($"AND REGS.Fk_centro={filtro.Centro}");

         if (!string.IsNullOrEmpty(filtro.Articulo))
         {
            SQLfiltro.AppendLine("AND REGS.articulo=@Articulo");
            parametros.Add("Articulo", filtro.Articulo);
         }

         return SQLfiltro.ToString();
      }
   }
}
