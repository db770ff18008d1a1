/*
 * Serves read and paging endpoints over the V_Movimientos view, running Dapper queries on the
 * connection taken from the EF context. The count endpoint and the page endpoint share the WHERE
 * clause from GetSqlFiltro, so page counts and page contents match for the same filter. That
 * filter can narrow by a date range on Fecha_hora, by person, by centre and by article, and both
 * queries pass the parameters it may reference.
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
    public class V_MovimientosController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_MovimientosController(SolrelorDbContext context, IMapper mapper) {
            _context = context;
            this.mapper = mapper;
            // Takes the DbConnection from the EF context so that Dapper uses the same database
            // connection.
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_MovimientosDto>>> GetV_Movimientos(){
          if (_context == null)
          {
              return NotFound();
          }

            string sSQL = "SELECT * FROM V_Movimientos";

            // Returns the whole view unfiltered, with a 180-second command timeout.
            var res = await dapperConn.QueryAsync<V_MovimientosDto>(sSQL, commandTimeout: 180).ConfigureAwait(false);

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
                sqlb.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_Movimientos REGS");
                sqlb.Append(GetSqlFiltro(filtro));

                // Supplies @Persona, @Articulo and @Centro, the parameter names GetSqlFiltro may
                // write into the clause. Only the date bounds are embedded as literals.
                long nregs = await dapperConn.QueryFirstAsync<long>(sqlb.ToString(), new { filtro.Persona, filtro.Articulo, filtro.Centro }, commandTimeout: 180).ConfigureAwait(false);

                // Rounds up so a partial last page counts. For example, 101 rows with pageSize 25
                // gives 4.04, which becomes 5 pages.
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
        public async Task<ActionResult<IEnumerable<V_MovimientosDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sqlb=new();
                sqlb.AppendLine("SELECT REGS.*");
                sqlb.AppendLine("FROM V_Movimientos AS REGS");
                sqlb.AppendLine(GetSqlFiltro(filtro));
                sqlb.AppendLine("ORDER BY REGS.Id");
                // nPage is 1-based. Page 2 of size 25 skips 25 rows and returns rows 26 to 50 in
                // Id order, which SQL Server requires for OFFSET/FETCH.
                sqlb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var res = await dapperConn.QueryAsync<V_MovimientosDto>(sqlb.ToString(), new { filtro.Persona, filtro.Articulo, filtro.Centro }, commandTimeout: 180).ConfigureAwait(false);

                return Ok(res);
            }
            catch(Exception e)
            {
                return Problem($"Error en el controlador: {e.Message}");
            }
        }

       /// <summary>
       /// Builds the shared WHERE clause on the REGS alias, starting with 1=1 so each optional
       /// condition is simply appended with AND. The date bounds are inclusive and compare
       /// Fecha_hora. Centro is tested for null rather than emptiness, so any supplied value
       /// filters. Persona and Articulo are skipped when null or empty.
       /// </summary>
       string GetSqlFiltro(FiltroBusquedaServicio filtro)
       {
            StringBuilder sqlb=new();

            sqlb.AppendLine("WHERE 1=1");
            if(Funciones.IsDate(filtro.FechaInicio))
            {
                sqlb.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if(Funciones.IsDate(filtro.FechaFin))
            {
                sqlb.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if(!string.IsNullOrEmpty(filtro.Persona))
            {
                sqlb.AppendLine("AND REGS.Fk_persona=@Persona");
            }

            if(filtro.Centro != null){
                sqlb.AppendLine("AND REGS.Fk_centro=@Centro");
            }

            if(!string.IsNullOrEmpty(filtro.Articulo))
            {
                sqlb.AppendLine("AND REGS.articulo=@Articulo");
            }

            return sqlb.ToString();
       }

    }
