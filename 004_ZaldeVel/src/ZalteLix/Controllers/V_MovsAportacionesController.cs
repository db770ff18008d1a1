/*
 * Serves read and paging endpoints over the V_MovsAportaciones view, running Dapper queries on the
 * connection taken from the EF context. The count endpoint and the page endpoint build their WHERE
 * clause through the same GetSqlFiltro, so the page count matches the pages returned for one
 * filter. That filter narrows only by an inclusive date range on Fecha and by person.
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
using System.Text;

namespace ZalteLix.Controllers;

    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_MovsAportacionesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_MovsAportacionesController(SolrelorDbContext context, IMapper mapper) {
            _context = context;
            this.mapper = mapper;
            // Takes the DbConnection from the EF context, so Dapper queries here run on the same
            // database connection.
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesDto>>> GetV_MovsAportaciones(){
          if (_context == null)
          {
              return NotFound();
          }

            string sSQL = "SELECT * FROM V_MovsAportaciones";

            // Returns every row of the view with no filter, with a 180-second command timeout.
            var res = await dapperConn.QueryAsync<V_MovsAportacionesDto>(sSQL, commandTimeout: 180).ConfigureAwait(false);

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
                sqlb.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_MovsAportaciones REGS");
                sqlb.Append(GetSqlFiltro(filtro));

                // Persona is the only bound parameter. The date bounds are written into the SQL
                // text by GetSqlFiltro.
                long nregs = await dapperConn.QueryFirstAsync<long>(sqlb.ToString(), new { filtro.Persona }, commandTimeout: 180).ConfigureAwait(false);

                // Rounds up so a final partial page counts. For example, 10 rows with pageSize 3
                // gives 3.33, which becomes 4 pages.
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
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sqlb=new();
                sqlb.AppendLine("SELECT REGS.*");
                sqlb.AppendLine("FROM V_MovsAportaciones AS REGS");
                sqlb.AppendLine(GetSqlFiltro(filtro));
                sqlb.AppendLine("ORDER BY REGS.Id");
                // nPage is 1-based. With nPage 4 and pageSize 3 the query skips 9 rows and returns
                // row 10 only. Ordering by Id keeps pages consistent between calls.
                sqlb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var res = await dapperConn.QueryAsync<V_MovsAportacionesDto>(sqlb.ToString(), new { filtro.Persona }, commandTimeout: 180).ConfigureAwait(false);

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

    }
