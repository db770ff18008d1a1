using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Sales order line endpoints. The two paged endpoints build SQL by hand and share the WHERE
    /// text and parameters produced by GetSqlFiltro.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PedidosVentaLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public PedidosVentaLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs on the same connection the EF Core context owns. Dapper opens it for
            // each query when it is closed and closes it again afterwards.
            dapperConn = _context.Database.GetDbConnection();

        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<PedidosVentaLineasDto>>> GetPedidosVentaLineas()
        {
            if (_context.PedidosVentaLineas == null)
                return NotFound();

            // ProjectTo turns the mapping into the SELECT, so only the columns the DTO needs are
            // read.
            var pedLinDto = await _context.PedidosVentaLineas.ProjectTo<PedidosVentaLineasDto>(mapper.ConfigurationProvider).ToListAsync();

            if (pedLinDto == null)
                return NotFound();
            else
                return Ok(pedLinDto);
        }

        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(PedidosVentaLineasDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<PedidosVentaLineasDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.PedidosVentaLineas == null)
                return NotFound();

            // When no line has this Id, FirstOrDefaultAsync gives null and the mapping stays null,
            // which becomes a 404 below.
            var pedDto = mapper.Map<PedidosVentaLineasDto>(await _context.PedidosVentaLineas
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Id == id));

            if (pedDto == null)
                return NotFound();
            else
                return Ok(pedDto);
        }



        #region Paginator necesario para WEB HTML 
        /// <summary>
        /// Recupera el total de registros de Lineas requeridas
        /// </summary>
        /// <param name="pageSize">Número de registros a mostrar en cada página</param>
        /// <param name="filtro">Objeto con los filtros a aplicar a la petición</param>
        /// <returns>Task<ActionResult<long>></returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
                return NotFound();
            try
            {
                var parametros = new DynamicParameters();
                StringBuilder sqlString = new StringBuilder();
                // The INNER JOIN with the header lets the filter use CAB columns. Lines with no
                // matching header row are not counted.
                sqlString.AppendLine($"SELECT COUNT (REGS.Id) as cuenta");
                sqlString.AppendLine($"FROM Ped_venta_lineas AS REGS");
                sqlString.AppendLine($"INNER JOIN Ped_venta AS CAB");
                sqlString.AppendLine($"ON REGS.Serie = CAB.Serie");
                sqlString.AppendLine($"AND REGS.Numero = CAB.Numero");
                // The filter text starts with WHERE and comes straight after the join. It also
                // adds values to parametros, so this same object must go to the query.
                sqlString.Append(GetSqlFiltro(filtro, parametros));

                var total = await dapperConn.QueryFirstAsync<long>(sqlString.ToString(), parametros, commandTimeout: 180);

                // Pages are rounded up. For example, 101 rows with pageSize 25 gives 4.04, so 5
                // pages, and 0 rows gives 0.
                return Ok((long)Math.Ceiling((double)total / pageSize));
            }
            catch (Exception exc)
            {
                // The exception message goes back to the caller as a 500 problem response.
                return Problem(exc.Message);
            }
        }

        /// <summary>
        /// Página n con un array de DTO del tipo especificado
        /// La página empieza a contar en 1, no en 0
        /// </summary>
        /// <param name="nPage">Página que se requiere cacular 1..n</param>
        /// <param name="pageSize">Número de registros/página</param>
        /// <returns>Task<ActionResult<IEnumerable<PedidosVentaLineasDto>>></returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<PedidosVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                    return NotFound();
                //El GUID en SQLServer es una versión GUID-Microsoft_MSSQL de 16Bytes, así que el ORDER BY no es el correcto
                //para volcar las filas, tiene que ser en ORDER BY algo más cómo el código de línea
                // Y ESO ES COMPLEICADO DEBIDO A QUE EL CAMPO LINEA TE DA 60, 120, 180, … Y SI TE DESPISTAS COJES UNAS LINEAS
                //QUE NO SON

                var parametros = new DynamicParameters();
                // The CTE collects the Serie/Numero/Linea keys of the lines that pass the filter.
                // DISTINCT keeps each key once before the outer join fetches full rows. The ORDER
                // BY on that key fixes the order that OFFSET relies on. nPage counts from 1: nPage
                // 3 with pageSize 20 skips 40 rows and returns rows 41–60. nPage 0 gives a
                // negative OFFSET, which SQL Server rejects.
                var sqlPortesString = $@"WITH Filtro AS (
		                    SELECT DISTINCT
			                    REGS.Serie,
			                    REGS.Numero,
			                    REGS.Linea
		                    FROM Ped_venta_lineas REGS
		                    INNER JOIN Ped_venta CAB
			                    ON REGS.Serie  = CAB.Serie
		                        AND REGS.Numero = CAB.Numero
		                        {GetSqlFiltro(filtro, parametros)}

                            )
                            SELECT P.*
                            FROM PedidosVentaLineas AS P
                            INNER JOIN Filtro F
                                ON F.Serie  = P.Serie
                                AND F.Numero = P.Numero
                                AND F.Linea  = P.Linea
   			                                ORDER BY P.Serie,
			                            P.Numero,
			                            P.Linea
			                        OFFSET({nPage} - 1) * {pageSize} ROWS
                                    FETCH NEXT {pageSize} ROWS ONLY
                            ";

                // Dapper fills DTO properties by matching column names from P.*.
                var pedVentaLin = await dapperConn.QueryAsync<PedidosVentaLineasDto>(sqlPortesString.ToString(), parametros, commandTimeout: 180);

                return Ok(pedVentaLin);
            }
            catch (Exception exc)
            {
                return Problem("Error en el controlador: " + exc.Message);
            }
        }

        /// <summary>
        /// Genera parte clausula Where para el SQL
        /// Ascendientes fechas inicio y fechas fin (Para Reps)
        /// </summary>
        /// <param name="filtro">Input lets call a FiltroDTO object</param>
        /// <param name="parametros">Parámetros de la consulta a los que se añaden los valores del filtro</param>
        /// <returns>String que se concatenará al SQL de origen, empezando siempre por "WHERE 1=1 "</returns>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            // "WHERE 1=1" lets every condition below start with AND, whichever ones apply. With an
            // empty filter it matches every row.
            StringBuilder wbldFiltre = new StringBuilder();
            wbldFiltre.AppendLine($"WHERE 1=1");

            // Both date bounds are inclusive (>= and <=). Their values are written into the SQL
            // text by Funciones rather than added to parametros.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                wbldFiltre.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                wbldFiltre.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro != null)
            {
                wbldFiltre.AppendLine($"AND CAB.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }

            // Serie is skipped when it is blank or whitespace. The other text filters use
            // IsNullOrEmpty, so a value made only of spaces is still applied.
            if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
            {
                wbldFiltre.AppendLine($"AND CAB.Serie=@SeriePedVenta");
                parametros.Add("SeriePedVenta", filtro.SeriePedVenta);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                wbldFiltre.AppendLine($"AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                wbldFiltre.AppendLine($"AND CAB.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition comes from the context as ready-made SQL on the
                // header alias "CAB". It adds nothing to parametros.
                wbldFiltre.AppendLine(_context.GetFiltreRepresentant("CAB", filtro.Fk_representante1));
            }
            return wbldFiltre.ToString();
        }
        #endregion
    }
}
