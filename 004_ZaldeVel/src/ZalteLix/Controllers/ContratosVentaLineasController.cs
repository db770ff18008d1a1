/*
 * Serves authorized POST endpoints for paging through the ContratosVentaLineas table: one returns
 * the page count and the other returns one page of rows. Both build SQL text, add the WHERE clause
 * from GetSqlFiltro, and run it with Dapper on the EF Core context's connection, passing the
 * DynamicParameters that GetSqlFiltro filled. Every filter column belongs to the table itself, so
 * no join is needed and each row is counted once. Exceptions are returned as problem responses.
 */
#pragma warning disable CS8600, CS8602, CS8604, CS8625

using System.Data.Common;
using System.Text;
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using static Dapper.SqlMapper;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ContratosVentaLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;


        /// <summary>
        /// Dapper runs on the connection taken from the EF Core context, not on a separate
        /// connection.
        /// </summary>
        public ContratosVentaLineasController(SolrelorDbContext context, AutoMapper.IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;

            this.dapperConn = _context.Database.GetDbConnection();        
        }


        /// <summary>
        /// Retorna el número de páginas con este filtro
        /// </summary>
        /// <param name="pageSize">Tamaño de la página</param>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (this._context == null)
                return NotFound();


            try
            {
                //https://stackoverflow.com/questions/11740541/get-number-of-pages-using-sqldatareader-and-paged-results
                DynamicParameters parametros = new DynamicParameters();
                StringBuilder query = new StringBuilder();
                // A plain COUNT is enough here because no join can repeat a line.
                query.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM ContratosVentaLineas AS REGS");
                // The parameters that GetSqlFiltro registers must go to the same query call that
                // uses its SQL.
                query.Append(GetSqlFiltro(filtro, parametros));

                var total = await dapperConn.QueryFirstAsync<long>(query.ToString(), parametros, null, 180, null);

                // Rounds up after dividing as doubles. For example, 101 lines at pageSize 50 gives
                // 2.02, which is returned as 3.
                return Ok((long)Math.Ceiling((double)total / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message, null);
            }
        }




        /// <summary>
        /// Consulta paginada, desde n-ésimo, del numero de pàgina. En la última página se retornaran los últimos registros
        /// </summary>
        /// <param name="pageSize">Tamaño de la página</param>
        /// <param name="nPage">Número de pàgina</param>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<ContratosVentaLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (this._context == null || this._context.FacturasVenta == null)
                    return NotFound();

                DynamicParameters parametros = new DynamicParameters();
                StringBuilder queryNested = new StringBuilder();
                // The CTE selects only the Ids of the requested page, in Id order, so the outer
                // query reads full rows for those Ids and no others.
                queryNested.AppendLine("WITH Paged AS (");
                queryNested.AppendLine("   SELECT REGS.Id");
                queryNested.AppendLine("   FROM ContratosVentaLineas AS REGS");
                queryNested.AppendLine(GetSqlFiltro(filtro, parametros));
                queryNested.AppendLine("   ORDER BY REGS.Id");
                // Pages are 1-based: nPage 2 with pageSize 50 skips 50 rows and fetches the next
                // 50. With nPage 0 the offset is negative, SQL Server rejects the query, and the
                // catch returns the error.
                queryNested.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                queryNested.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                queryNested.AppendLine(")");

                queryNested.AppendLine("SELECT *");
                queryNested.AppendLine("FROM ContratosVentaLineas AS REGS");
                queryNested.AppendLine("INNER JOIN Paged AS P ON REGS.Id = P.Id");
                var lstFCL = await dapperConn.QueryAsync<ContratosVentaLineasDto>(queryNested.ToString(), parametros, null, 180, null);

                return Ok(lstFCL);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message, null);
            }
        }




        //Se repite en varios controladores
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            // Adds one AND condition for each filter field that has a value and registers that
            // value under the parameter name used in the SQL. Null or empty fields are skipped.
            StringBuilder sb = new StringBuilder();

            // 1=1 keeps the clause valid and lets each condition begin with AND, even when no
            // filter is set.
            sb.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Dates accepted by Funciones.IsDate are put into the SQL text as formatted by the
                // Funciones helpers. They are not sent as parameters.
                sb.AppendLine($"AND REGS.Fecha >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro != null)
            {
                sb.AppendLine("AND REGS.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }
            // Only this test uses IsNullOrWhiteSpace, so a series made only of spaces is ignored.
            // The other string filters would still apply such a value.
            if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sb.AppendLine("AND REGS.Serie=@Serie");
                parametros.Add("Serie", filtro.SerieFacCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND REGS.articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND REGS.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }


            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // Adds the fragment that the context returns for alias REGS and the given
                // representative.
                sb.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }

            return sb.ToString();
        }


    }
}
#pragma warning restore CS8600, CS8602, CS8604, CS8625
