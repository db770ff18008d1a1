/*
 * Serves authorized POST endpoints that page through sales contract headers using the filter in
 * the request body. One endpoint returns the page count and the other returns one page. Both
 * endpoints build SQL text, add the WHERE clause from GetSqlFiltro, and run it with Dapper on the
 * EF Core context's connection. GetSqlFiltro also fills the DynamicParameters that the query
 * needs. An article filter joins the lines table, so a contract can appear once per matching line;
 * DISTINCT removes those duplicates. Exceptions are returned as problem responses.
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
    public class ContratosVentaController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;


        /// <summary>
        /// Uses the connection from the EF Core context instead of opening a separate one, so
        /// Dapper runs on the context's connection.
        /// </summary>
        public ContratosVentaController(SolrelorDbContext context, AutoMapper.IMapper mapper)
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
                StringBuilder query = new StringBuilder();
                // DISTINCT is needed because the optional join gives one row per matching line.
                // Without it, a contract with three lines of the filtered article would be counted
                // three times.
                query.AppendLine("SELECT COUNT (DISTINCT REGS.Id) as cuenta FROM Contratos_venta REGS");


                // The join is added under the same Articulo test that makes GetSqlFiltro refer to
                // Contratos_venta_lineas.Fk_articulo, so the two tests must stay in step.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query.AppendLine("INNER JOIN Contratos_venta_lineas");
                    query.AppendLine("ON REGS.Serie = Contratos_venta_lineas.serie");
                    query.AppendLine("AND REGS.numero = Contratos_venta_lineas.numero");
                }

                DynamicParameters parametros = new DynamicParameters();
                // GetSqlFiltro adds the named values to parametros while it writes the clause, so
                // the same object must be passed to the query.
                query.Append(GetSqlFiltro(filtro, parametros));

                var total = await dapperConn.QueryFirstAsync<long>(query.ToString(), parametros, null, 180, null);

                // Dividing as doubles avoids integer division before rounding up. For example, 45
                // contracts with pageSize 20 gives 2.25, which is returned as 3 pages, and zero
                // matches gives 0.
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
        public async Task<ActionResult<IEnumerable<ContratosVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (this._context == null || this._context.FacturasVenta == null)
                    return NotFound();


                DynamicParameters parametros = new DynamicParameters();
                StringBuilder query = new StringBuilder();
                // The CTE selects only the keys of the requested page. DISTINCT makes each
                // contract fill one slot even when the lines join repeats it.
                query.AppendLine("WITH Paged AS (");
                query.AppendLine("   SELECT DISTINCT REGS.Serie, REGS.Numero");
                query.AppendLine("   FROM Contratos_venta AS REGS");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query.AppendLine("INNER JOIN Contratos_venta_lineas");
                    query.AppendLine("ON REGS.Serie = Contratos_venta_lineas.serie");
                    query.AppendLine("AND REGS.numero = Contratos_venta_lineas.numero");
                }
                query.AppendLine(GetSqlFiltro(filtro, parametros));
                query.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                // nPage is 1-based: nPage 3 with pageSize 20 skips 40 keys and fetches 20. nPage 0
                // gives a negative offset, which SQL Server rejects, and the catch returns that
                // error. Both values are ushort, so only digits go into the SQL text.
                query.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                query.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                query.AppendLine(")");

                // Reads the full rows for the page's Serie and Numero pairs only.
                query.AppendLine("SELECT REGS.*");
                query.AppendLine("FROM ContratosVenta AS REGS");
                query.AppendLine("INNER JOIN Paged AS P");
                query.AppendLine("ON REGS.Serie = P.Serie");
                query.AppendLine("AND REGS.Numero = P.Numero");

                var lstFCL = await dapperConn.QueryAsync<ContratosVentaDto>(query.ToString(), parametros, null, 180, null);

                return Ok(lstFCL);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message, null);
            }
        }



        /// <summary>
        /// Builds the WHERE clause shared by both endpoints. A filter whose input is null or empty
        /// adds no condition.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sb = new StringBuilder();

            // 1=1 lets every condition start with AND, whichever ones are present. An empty filter
            // matches all rows.
            sb.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Dates are written into the SQL text as formatted by the Funciones helpers, not
                // passed as parameters, and only when Funciones.IsDate accepts the input.
                sb.AppendLine($"AND REGS.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND REGS.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro != null)
            {
                sb.AppendLine("AND REGS.Fk_centro = @Centro");
                parametros.Add("Centro", filtro.Centro);
            }
            if (!String.IsNullOrWhiteSpace(filtro.SeriePedCompra))
            {
                sb.AppendLine("AND REGS.Serie=@Serie");
                parametros.Add("Serie", filtro.SeriePedCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                // This condition names the lines table, so it needs the join that the caller adds
                // under the same test.
                sb.AppendLine("AND Contratos_venta_lineas.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND REGS.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // Appends the condition that the context builds for alias REGS and this
                // representative.
                sb.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }

            return sb.ToString();
        }

    }
}
#pragma warning restore CS8600, CS8602, CS8604, CS8625
