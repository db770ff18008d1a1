/*
 * Serves sales invoice lines over HTTP to authorized callers. Simple reads go through Entity
 * Framework without change tracking and are mapped to FacturasVentaLineasDto with AutoMapper. The
 * two paged POST endpoints build SQL text and run it with Dapper on the connection taken from the
 * same context. Both paged endpoints share GetSqlFiltro, which turns the body filter into a WHERE
 * clause and fills the DynamicParameters sent with the query. Because of this, a page count from
 * GetAllNPages matches the pages from GetAllPaged only when both get the same filter and page
 * size.
 */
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

namespace ZalteLix.Controllers
{
   //localhost:32769/api/FacturasVentaLineas
   [Route("api/[controller]")]
   [ApiController]
   [Authorize]
   public class FacturasVentaLineasController : ControllerBase
   {

      private readonly SolrelorDbContext _context;
      private readonly IMapper mapper;
      /// <summary>
      /// Connection owned by the EF context, reused so Dapper queries hit the same database; Dapper
      /// opens it for the call if it is closed.
      /// </summary>
      private readonly DbConnection dapperConn;
      //constructor
      public FacturasVentaLineasController(SolrelorDbContext context, IMapper mapper)
      {
         _context = context;
         this.mapper = mapper;
         dapperConn = context.Database.GetDbConnection();
      }

      [HttpGet]
      public async Task<ActionResult<IEnumerable<FacturasVentaLineasDto>>> GetFacturasVentaLineas()
      {
         // Returns 404 when the context exposes no set for invoice lines.
         if (_context.FacturasVentaLineas == null)
         {
            return NotFound();
         }
         // Loads every line with no filter and without change tracking, since nothing is saved
         // back.
         var entidad = mapper.Map<IEnumerable<FacturasVentaLineasDto>>(
            await _context.FacturasVentaLineas.AsNoTracking().ToListAsync());
         if (entidad == null)
         {
            return NotFound();
         }
         else
         {
            return Ok(entidad);
         }

      }
      /// <summary>
      /// Recupera el listado de facturas entre fechas
      /// </summary>
      /// <param name="data_inici">Fecha de la factura incio. Ej: 2022-07-01</param>
      /// <param name="data_fi">Fecha de la factura fin. Ej: 2022-08-15</param>
      /// <returns>listado de facturas IEnumerable<FacturasVentaLineasDto></returns>
      [HttpGet("GetByDates")]
      public async Task<ActionResult<IEnumerable<FacturasVentaLineasDto>>> GetByDates(DateTime data_inici, DateTime data_fi)
      {
         if (_context?.FacturasVentaLineas == null)
         {
            return NotFound();
         }
         // Keeps the context's current timeout (null when none was set) so it can be put back
         // after the date-range query, which gets 600 seconds.
         int? aux = _context.Database.GetCommandTimeout();
         _context.Database.SetCommandTimeout(600);
         string Representant = null;
         IEnumerable<FacturasVentaLineasDto> entidad;

         if (Representant.HasValue())
         {
            entidad = mapper.Map<IEnumerable<FacturasVentaLineasDto>>(
               await _context.FacturasVentaLineas.Where(x => x.Representante1 == Representant && x.Fecha >= data_inici && x.Fecha <= data_fi).ToListAsync());
         }
         else
         {
            // Both bounds are inclusive and compared as full DateTime values, so a data_fi with no
            // time part means midnight at the start of that day.
            entidad = mapper.Map<IEnumerable<FacturasVentaLineasDto>>(
               await _context.FacturasVentaLineas.Where(x => x.Fecha >= data_inici && x.Fecha <= data_fi).ToListAsync());
         }
         // Restores the saved value so later commands on this context keep their previous timeout.
         _context.Database.SetCommandTimeout(aux);
         return Ok(entidad);

      }


      /// <summary>
      /// Busca un registro por id
      /// </summary>
      /// <remarks>
      /// Ejemplo
      ///
      ///     GET api/FacturasVentaLineas/ea53b58e-a958-4d93-b81f-f340d25fe947
      ///
      /// </remarks>
      /// <param name="Id">The FacturasVentaLineas Id.</param>
      /// <returns>A FacturasVentaLineas registro.</returns>
      /// <response code="200">Returns a FacturasVentaLineas</response>
      /// <response code="404">If the item is null</response> 
      // GET: api/FacturasVentaLineas/2
      [HttpGet("{Id}")]
      [ProducesResponseType(typeof(FacturasVentaLineasDto), 200)]
      [ProducesResponseType(404)]
      public async Task<ActionResult<FacturasVentaLineasDto>> GetDoc(Guid Id)
      {
         if (_context.FacturasVentaLineas == null)
         {
            return NotFound();
         }
         var facturasventalineas = await _context.FacturasVentaLineas
            .AsNoTracking().FirstOrDefaultAsync(x => x.Id == Id);
         // AutoMapper maps a null entity to null, so an unknown Id reaches the 404 branch below.
         var entidad = mapper.Map<FacturasVentaLineasDto>(facturasventalineas);
         if (entidad == null)
         {
            return NotFound();
         }
         else
         {
            return Ok(entidad);
         }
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
            // Counts lines joined to their invoice header on Serie and Numero, so filters on CAB
            // columns such as Fecha_hora or Fk_centro can apply.
            q.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
            q.AppendLine("FROM Facturas_venta_lineas AS REGS");
            q.AppendLine("INNER JOIN Facturas_venta AS CAB");
            q.AppendLine("ON REGS.Serie = CAB.Serie");
            q.AppendLine("AND REGS.Numero = CAB.Numero");
            // GetSqlFiltro both appends the WHERE text and adds values to parametros, so it must
            // run before the query and with this same parametros instance.
            q.Append(GetSqlFiltro(filtro, parametros));
            long aux = await dapperConn.QueryFirstAsync<long>(q.ToString(), parametros, commandTimeout: 180);
            // Rounds up so a partial last page counts: 25 matching lines with pageSize 10 give
            // 2.5, returned as 3.
            return Ok((long)Math.Ceiling(aux / (double)pageSize));
         }
         catch (Exception e)
         {
            // Any database or filter error becomes a problem response carrying the exception
            // message.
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
      /// <response code="200">IEnumerable<FacturasVentaLineasDto> con el resultado</response>
      /// <response code="404">Si no hay datos devuelve not found</response>     
      [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
      public async Task<ActionResult<IEnumerable<FacturasVentaLineasDto>>> GetAllPaged(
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
            // The CTE picks only the Ids of one page from the filtered join, and the outer query
            // then fetches full line rows for those Ids.
            q.AppendLine("WITH Paged AS (");
            q.AppendLine("   SELECT REGS.Id");
            q.AppendLine("   FROM Facturas_venta_lineas AS REGS");
            q.AppendLine("   INNER JOIN Facturas_venta AS CAB");
            q.AppendLine("   ON REGS.Serie = CAB.Serie");
            q.AppendLine("   AND REGS.Numero = CAB.Numero");
            q.AppendLine(GetSqlFiltro(filtro, parametros));
            // A fixed order on Serie, Numero and Id keeps the same row in the same page across
            // calls.
            q.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Id");
            // nPage counts from 1: nPage 3 with pageSize 20 skips 40 rows and takes rows 41 to 60;
            // nPage 0 yields a negative offset, which SQL Server rejects, ending in the catch
            // below.
            q.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");//nPage empieza contando en 1
            q.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
            q.AppendLine(")");
            q.AppendLine("SELECT *");
            q.AppendLine("FROM FacturasVentaLineas AS REGS");
            q.AppendLine("INNER JOIN Paged AS P");
            q.AppendLine("ON REGS.Id = P.Id");
            // Dapper fills FacturasVentaLineasDto by matching result column names to property
            // names.
            IEnumerable<FacturasVentaLineasDto> Aux = await dapperConn.QueryAsync<FacturasVentaLineasDto>(q.ToString(), parametros,
                                                   commandTimeout: 180);
            return Ok(Aux);
         }
         catch (Exception e)
         {
            return Problem("Error en el controlador: " + e.Message);
         }
      }

      /// <summary>
      /// Builds the WHERE clause for both paged queries; it relies on the aliases REGS for lines
      /// and CAB for headers being present in the caller's SQL.
      /// </summary>
      private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
      {
         StringBuilder q = new StringBuilder();
         // 1=1 lets every optional condition begin with AND, whichever ones are present.
         q.AppendLine("WHERE 1=1");//truco para ahorrarme el preguntar si añado mas filtros       
         // Dates and centre are written straight into the SQL text, formatted by
         // DTSqlServerHoraMin and DTSqlServerHoraMax for the two bounds, while the text filters
         // below go in as named parameters.
         if (filtro.FechaInicio.IsDate())
         {
            q.AppendLine($"AND CAB.Fecha_hora >= {filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin()}");
         }
         if (filtro.FechaFin.IsDate())
         {
            q.AppendLine($"AND CAB.Fecha_hora <= {filtro.FechaFin.ToDateTime().DTSqlServerHoraMax()}");
         }
         if (filtro.Centro.HasValue)
         {
            q.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
         }
         // Serie is skipped when blank or whitespace; the other text filters are skipped only when
         // null or empty.
         if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
         {
            q.AppendLine("AND CAB.Serie=@SerieFacVenta");
            parametros.Add("SerieFacVenta", filtro.SerieFacVenta);
         }
         if (!string.IsNullOrEmpty(filtro.Articulo))
         {
            q.AppendLine("AND REGS.articulo=@Articulo");
            parametros.Add("Articulo", filtro.Articulo);
         }
         if (!string.IsNullOrEmpty(filtro.Persona))
         {
            q.AppendLine("AND CAB.codigo_cliente=@Persona");
            parametros.Add("Persona", filtro.Persona);
         }
         if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
         {
            q.AppendLine("AND REGS.Fk_cuenta_contable=@CuentaContable");
            parametros.Add("CuentaContable", filtro.Cuenta_contable);
         }
         if (!string.IsNullOrEmpty(filtro.Fk_representante1))
         {
            // The representative condition comes whole from the context's GetFiltreRepresentant,
            // told to use the CAB alias.
            q.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));  
         }
         // With Centro 3 and Persona set, the result is WHERE 1=1, AND CAB.Fk_centro = 3 and AND
         // CAB.codigo_cliente=@Persona on separate lines, with Persona added to parametros.
         return q.ToString();
      }

   }
}
