/*
 * Serves read and paging endpoints over the V_LiquidacionesRetenciones view, plus one endpoint
 * that books a chosen set of retentions. Reads run through Dapper on the connection taken from the
 * EF context. The count and page endpoints share the WHERE clause built by GetSqlFiltro, so a
 * client can ask for the number of pages and then for each page with the same filter. Booking
 * inserts one contribution movement per retention and then stamps each retention's booking date,
 * both inside one EF transaction that is rolled back if either statement affects a row count
 * different from the number of ids sent.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataContext;
using BelteFen;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Dapper;
using System.Data.Common;
using SolrelorFunciones;
using Microsoft.Data.SqlClient;
using System.Text;

namespace ZalteLix.Controllers;

    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_LiquidacionesRetencionesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// The DbConnection behind the EF context, so Dapper queries and EF raw commands in this
        /// controller use the same connection.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_LiquidacionesRetencionesController(SolrelorDbContext context, IMapper mapper) {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_LiquidacionesRetencionesDto>>> GetV_LiquidacionesRetenciones(){
          if (_context == null)
          {
              return NotFound();
          }

            string sSQL = "SELECT * FROM V_LiquidacionesRetenciones";

            // Returns every row of the view with no filter or paging, with a 180-second command
            // timeout.
            var res = await dapperConn.QueryAsync<V_LiquidacionesRetencionesDto>(sSQL, commandTimeout: 180).ConfigureAwait(false);

            if (res is null)
            {
                return NotFound();
            }

            return Ok(res);            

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
                StringBuilder sqlb=new();
                sqlb.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_LiquidacionesRetenciones REGS");
                // Append is enough here because the previous AppendLine already ended the line, so
                // the WHERE clause starts on a new line.
                sqlb.Append(GetSqlFiltro(filtro));

                // Only Persona is passed as a parameter, because GetSqlFiltro writes the date
                // bounds into the SQL text as literals.
                long nregs = await dapperConn.QueryFirstAsync<long>(sqlb.ToString(), new { filtro.Persona }, commandTimeout: 180).ConfigureAwait(false);

                // Rounds up so a partial last page still counts as a page. For example, 45 rows
                // with pageSize 20 gives 45 / 20 = 2.25, which becomes 3.
                return Ok((long)Math.Ceiling((double)nregs / pageSize));
            }
            catch (Exception e)
            {
                return Problem(e.Message);
            }
       }

        /// <summary>
        /// Listado paginado de los registros de la entidad
        /// </summary>
        /// <param name = "pageSize" ></param>
        /// <param name = "nPage" ></param>
        /// <returns></returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_LiquidacionesRetencionesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sqlb=new();
                sqlb.AppendLine("SELECT REGS.*");
                sqlb.AppendLine("FROM V_LiquidacionesRetenciones AS REGS");
                sqlb.AppendLine(GetSqlFiltro(filtro));
                sqlb.AppendLine("ORDER BY REGS.Id");
                // nPage is 1-based. With nPage 3 and pageSize 20 the query skips (3 - 1) * 20 = 40
                // rows and returns rows 41 to 60 in Id order. The ORDER BY is required by SQL
                // Server for OFFSET/FETCH. nPage 0 gives a negative offset, which SQL Server
                // rejects, and the catch then returns a Problem response.
                sqlb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var res = await dapperConn.QueryAsync<V_LiquidacionesRetencionesDto>(sqlb.ToString(), new { filtro.Persona }, commandTimeout: 180).ConfigureAwait(false);

                return Ok(res);
            }
            catch(Exception e)
            {
                return Problem($"Error en el controlador: {e.Message}");
            }
        }

       
       string GetSqlFiltro(FiltroBusquedaServicio filtro)
       {
            StringBuilder sqlb=new();

            sqlb.AppendLine("WHERE 1=1");
            if(Funciones.IsDate(filtro.FechaInicio))
            {
                sqlb.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if(Funciones.IsDate(filtro.FechaFin))
            {
                sqlb.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if(!string.IsNullOrEmpty(filtro.Persona))
            {
                sqlb.AppendLine("AND REGS.Fk_persona=@Persona");
            }

            return sqlb.ToString();
       }

        /// <summary>
        /// Every outcome returns HTTP 200 with an ApiResp. Its first argument is true on each
        /// failure path and false only on success, so callers must read that flag rather than the
        /// status code.
        /// </summary>
        [HttpPost("ContabilizarLiquidacionesRetenciones")]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ProducesResponseType(StatusCodes.Status409Conflict)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<ApiResp>> ContabilizarLiquidacionesRetenciones([FromBody] List<Guid> listIds){
          if (_context == null)
          {
              return Ok(new ApiResp(true, "Entity set 'SolrelorDbContext' is null."));
          }
          // Returning before any SQL also avoids building an empty IN () list, which SQL Server
          // would reject.
          if (listIds.Count == 0)
          {
              return Ok(new ApiResp(true, "No hay ningun registro para contabilizar."));            
          }

            // Read before the transaction starts. It is used only for the count in the success
            // message, which counts the ids found in the view at this moment.
            IEnumerable<V_LiquidacionesRetencionesDto> listRets = await dapperConn.QueryAsync<V_LiquidacionesRetencionesDto>("SELECT * FROM V_LiquidacionesRetenciones WHERE Id IN (" + Funciones.GetAggregateListSql(listIds, false) + ") ", commandTimeout: 180).ConfigureAwait(false);            

            // The transaction covers both ExecuteSqlRaw statements below, so either both the
            // movements and the booking dates are saved or neither is.
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {                
                string usuario="";

                if(HttpContext.User.Identity.IsAuthenticated)
                {           
                    // If no "name" claim exists, .Value throws. The catch then rolls back and
                    // returns the exception message.
                    usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
                }                

                DateTime ahora=DateTime.Now;
                
                //Se efectúan los movimientos de aportaciones de las retenciones indicadas
                StringBuilder sql = new();
                sql.AppendLine("INSERT INTO Movimientos_aportaciones(Id, Fk_persona, Fecha, Fk_seccion, Fk_Campaña, Tipo_liquidacion, Fk_liquidaciones_retenciones, Tipo_movimiento, Importe, Usuario_creacion_mov, Fecha_creacion_mov)");
                // Maps each view row to one movement. The view Id becomes
                // Fk_liquidaciones_retenciones, Tipo_movimiento is fixed at 0, Importe comes from
                // Importe_retencion, the user goes in as @usuario and the creation time as a
                // literal.
                sql.AppendLine($"SELECT NEWID(), Fk_persona, Fecha, Fk_Seccion, Fk_Campaña, Tipo_liquidacion, Id, 0, Importe_retencion, @usuario, {Funciones.DTSqlServer(ahora)} ");
                sql.AppendLine("FROM V_LiquidacionesRetenciones");
                sql.AppendLine($"WHERE Id IN({Funciones.GetAggregateListSql(listIds, false)})");

                int n = _context.Database.ExecuteSqlRaw(sql.ToString(), new SqlParameter("@usuario", usuario ?? ""));

                // All-or-nothing check. If 3 ids are sent but only 2 exist in the view, 2 rows are
                // inserted and the mismatch rolls back the whole call. A duplicated id is counted
                // twice in listIds but matched once by IN, so it also aborts.
                if(n != listIds.Count())
                {
                    await transaction.RollbackAsync();
                    return Ok(new ApiResp(true, (String)$"Proceso abortado, no se ha contabilizado ninguna retención.{Environment.NewLine}No se han podido generar los movimientos de aportaciones."));              
                }

                //Rellenar la fecha de contabilización en las retenciones indicadas
                sql = new();
                sql.AppendLine("UPDATE Liquidaciones_retenciones");
                // Takes a fresh DateTime.Now rather than ahora, so this value can differ slightly
                // from Fecha_creacion_mov on the movements.
                sql.AppendLine($"SET Fecha_contabilizacion={Funciones.DTSqlServer(DateTime.Now)}");
                sql.AppendLine("FROM Liquidaciones_retenciones");
                sql.AppendLine($"WHERE Id IN({Funciones.GetAggregateListSql(listIds, false)})");
                n = _context.Database.ExecuteSqlRaw(sql.ToString());

                // Same check for the update. Every id must exist in Liquidaciones_retenciones, or
                // the inserted movements are rolled back as well.
                if(n != listIds.Count())
                {
                    await transaction.RollbackAsync();
                    return Ok(new ApiResp(true, (String)$"Proceso abortado, no se ha contabilizado ninguna retención.{Environment.NewLine}No se ha podido actualizar con la fecha de contabilización las liquidaciones-retenciones."));              
                }
    
                // Commits only after both statements affected exactly one row per id sent.
                await transaction.CommitAsync();

                return Ok(new ApiResp(false, (String)$"Contabilización de {listRets.ToList().Count} retenciones completada con éxito."));                              
            }
            catch (Exception ex)
            {
                // Any exception inside the try undoes both statements. The message is returned
                // with the error flag set.
                await transaction.RollbackAsync();                
                return Ok(new ApiResp(true, ex.Message));                  
            }            
        }  
    }
