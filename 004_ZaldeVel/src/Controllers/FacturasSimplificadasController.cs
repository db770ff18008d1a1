/*
 * Exposes two POST endpoints over the simplified-invoice tables: one returns how many pages a
 * filtered search yields, and the other returns one page of full documents. Both build the same
 * WHERE clause with GetSqlFiltro and bind its list parameters with GetParamsFiltro, then run raw
 * SQL through Dapper on the connection taken from the EF Core context. GetAllPaged runs five
 * queries that each rebuild the same page of (Serie, Numero) keys in a CTE. It then attaches
 * distributions to lines, and lines, VAT rows and payment methods to headers, in memory.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection.Metadata.Ecma335;
using System.Text;
using System.Threading.Tasks;
using static AppFunciones.Extensores;
using static AppFunciones.Funciones;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador de la tabla de Facturas simplificadas
    /// </summary>
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class FacturasSimplificadasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Contexto inyectado</param>
        public FacturasSimplificadasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs on the same DbConnection the EF Core context owns, so the raw queries
            // use the context's connection string and lifetime.
            this.dapperConn = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// Devolver el número total de páginas que puede haber
        /// </summary>
        /// <returns>Número de páginas</returns>
        /// <remarks>
        /// POST /api/FacturasSimplificadas/GetAllNPages/10
        /// </remarks>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null) return NotFound();
            try
            {
                var sql = new StringBuilder();
                // The filter text refers to the header table by the alias REGS, so the FROM clause
                // must keep that alias.
                sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM Facturas_simpl_cabecera AS REGS");
                sql.Append(GetSqlFiltro(filtro));
                // The first column of the single row is read as the count; the anonymous parameter
                // object supplies the lists used by any IN clauses in the filter.
                var n = await dapperConn.QueryFirstAsync<long>(sql.ToString(), GetParamsFiltro(filtro), commandTimeout: 180);
                // The count is rounded up so a partial last page still counts: 25 records with
                // pageSize 10 gives 2.5, which becomes 3 pages.
                return Ok((long)Math.Ceiling((double)n / (double)pageSize));
            }
            catch (Exception e)
            {
                // Any database or conversion error is returned as a ProblemDetails response
                // carrying the exception message.
                return Problem(e.Message);
            }
        }

        /// <summary>
        /// Devolver un listado de documentos con filtro
        /// </summary>
        /// <param name="pageSize">Número de regitros a recupera</param>
        /// <param name="nPage">Página deseada</param>
        /// <returns>Listado con cabecera, líneas, ivas y formas de pago</returns>
        /// <remarks>
        /// POST /api/FacturasSimplificadas/GetAllPaged/10/1
        /// </remarks>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<DocDto>>> GetAllPaged(
            ushort pageSize,
            ushort nPage,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Returns 404 when the context or its FacturasVenta set is null, before any SQL is
                // built.
                if (_context?.FacturasVenta == null) return NotFound();
                var sql = new StringBuilder();

                // The CTE applies the filter and paging to header keys only, so the later join
                // returns complete rows for exactly that page of documents.
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Serie, Regs.Numero");
                sql.AppendLine("   FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                // nPage is 1-based: with nPage 3 and pageSize 10 the offset is (3 - 1) * 10 = 20,
                // so rows 21 to 30 of the ordered keys are taken.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT *");
                sql.AppendLine("FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Serie = P.Serie");
                sql.AppendLine("AND REGS.Numero = P.Numero");
                // The outer query orders again because the CTE's order is not carried through the
                // join.
                sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero");

                // Dapper reads rows into the table-shaped DTO, and AutoMapper converts them into
                // the generic document DTO returned to the client.
                var Tickets = mapper.Map<IEnumerable<DocDto>>(await dapperConn.QueryAsync<Facturas_simpl_cabeceraDto>(sql.ToString(), GetParamsFiltro(filtro), commandTimeout: 600));

                // Each child query repeats the same CTE with the same filter and order, so it
                // limits itself to the same page of headers.
                sql.Clear();
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Serie, Regs.Numero");
                sql.AppendLine("   FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT LINS.*");
                sql.AppendLine("FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine("INNER JOIN Facturas_simpl_lineas AS LINS");
                sql.AppendLine("ON REGS.Serie = LINS.Serie");
                sql.AppendLine("AND REGS.Numero = LINS.Numero");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Serie = P.Serie");
                sql.AppendLine("AND REGS.Numero = P.Numero");
                // Ordering by Linea keeps each document's lines in sequence, because the later
                // Where/AddRange preserves this order.
                sql.AppendLine("ORDER BY LINS.Serie, LINS.Numero, LINS.Linea");

                var TicketsLins = mapper.Map<IEnumerable<Doc_lineasDto>>(await dapperConn.QueryAsync<Facturas_simpl_lineasDto>(sql.ToString(), GetParamsFiltro(filtro), commandTimeout: 600));

                sql.Clear();
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Serie, Regs.Numero");
                sql.AppendLine("   FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                // Distributions link to lines through fk_linea = LINS.Id rather than through Serie
                // and Numero, so only lines belonging to paged documents are reached.
                sql.AppendLine("SELECT REP.id, REP.fk_linea, REP.fk_codigo_reparto, REP.importe, REP.Porcentaje");
                sql.AppendLine("FROM Facturas_simpl_lineas AS LINS");
                sql.AppendLine("INNER JOIN Facturas_simpl_lineas_repartos AS REP ON REP.fk_linea = LINS.Id");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON LINS.Serie = P.Serie");
                sql.AppendLine("AND LINS.Numero = P.Numero");

                var tt_repartos = await dapperConn.QueryAsync<Doc_repartosDto>(sql.ToString(), GetParamsFiltro(filtro), commandTimeout: 600);
                // Grouping by line id lets each line fetch its distributions directly; a line id
                // with no distributions yields an empty group, so that line gets none.
                var lookup_repartos = tt_repartos.ToLookup(x => x.fk_linea);
                // Distributions are attached to the line objects before those lines are grouped
                // under headers, so they travel with each line into its document.
                foreach (var linea in TicketsLins)
                {
                    foreach (var rep in lookup_repartos[linea.Id])
                    {
                        linea.Docs_repartos.Add(rep);
                    }
                }




                sql.Clear();
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Serie, Regs.Numero");
                sql.AppendLine("   FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT LINS.*");
                sql.AppendLine("FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine("INNER JOIN Facturas_simpl_ivas AS LINS");
                sql.AppendLine("ON REGS.Serie = LINS.Serie");
                sql.AppendLine("AND REGS.Numero = LINS.Numero");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Serie = P.Serie");
                sql.AppendLine("AND REGS.Numero = P.Numero");

                // VAT rows are matched to headers by Serie and Numero; this query has no ORDER BY,
                // so their order within a document is whatever the database returns.
                var TicketsIvas = mapper.Map<IEnumerable<Doc_ivasDto>>(await dapperConn.QueryAsync<Facturas_simpl_ivasDto>(sql.ToString(), GetParamsFiltro(filtro), commandTimeout: 600));

                sql.Clear();
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("   SELECT REGS.Serie, Regs.Numero");
                sql.AppendLine("   FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");
                sql.AppendLine("SELECT LINS.*");
                sql.AppendLine("FROM Facturas_simpl_cabecera AS REGS");
                sql.AppendLine("INNER JOIN Facturas_simpl_formas_pago AS LINS");
                sql.AppendLine("ON REGS.Serie = LINS.Serie");
                sql.AppendLine("AND REGS.Numero = LINS.Numero");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Serie = P.Serie");
                sql.AppendLine("AND REGS.Numero = P.Numero");

                var TicketsFP = mapper.Map<IEnumerable<Doc_FormasPagoDto>>(await dapperConn.QueryAsync<Facturas_simpl_formas_pagoDto>(sql.ToString(), GetParamsFiltro(filtro), commandTimeout: 600));

                // Each parallel iteration writes only to the lists of its own header and only
                // reads the shared child sequences. Every Where scans the whole child sequence, so
                // the work grows with headers times child rows.
                Parallel.ForEach(Tickets, x =>
                {
                    x.Docs_lineas.AddRange(TicketsLins.Where(y => y.Serie == x.Serie && y.Numero == x.Numero));
                    x.Docs_ivas.AddRange(TicketsIvas.Where(y => y.Serie == x.Serie && y.Numero == x.Numero));
                    x.Docs_formaspago.AddRange(TicketsFP.Where(y => y.Serie == x.Serie && y.Numero == x.Numero));
                });

                return Ok(Tickets);
            }
            catch (Exception e)
            {
                // Errors here are reported with a fixed prefix ahead of the exception message,
                // unlike the count endpoint.
                return Problem("Error en el controlador: " + e.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause shared by the count and page queries; it requires the header
        /// table to be aliased REGS.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio cond)
        {
            var sql = new StringBuilder();

            // The constant true condition lets every optional filter below start with AND,
            // whichever ones are present.
            sql.AppendLine("WHERE 1=1");

            //Estados faturación
            if (!cond.RepetirYaFacturados)
            {
                // Unless already-invoiced records are requested, only rows whose Serie_factura and
                // Numero_factura are both null are kept.
                sql.AppendLine("AND (REGS.Serie_factura IS NULL AND REGS.Numero_factura IS NULL)");
            }

            //Fechas
            if (cond.FechaInicio.EsFechaValida())
            {
                // Dates are applied only when EsFechaValida accepts them, and are written into the
                // SQL as literals produced by the DTSqlServerHoraMin and DTSqlServerHoraMax
                // helpers.
                sql.AppendLine($" AND REGS.Fecha_hora>={DTSqlServerHoraMin((DateTime)cond.FechaInicio)}");
            }
            if (cond.FechaFin.EsFechaValida())
            {
                sql.AppendLine($" AND REGS.Fecha_hora<={DTSqlServerHoraMax((DateTime)cond.FechaFin)}");
            }

            //Rango terminal
            if (cond.TerminalDesde != null)
            {
                // Both bounds are inclusive and independent, so giving only one leaves the range
                // open on the other side; values are converted with ToLong and inlined.
                sql.AppendLine($" AND REGS.Terminal>={cond.TerminalDesde.ToLong()}");
            }
            if (cond.TerminalHasta != null)
            {
                sql.AppendLine($" AND REGS.Terminal<={cond.TerminalHasta.ToLong()}");
            }

            //Rango número
            if (cond.NumeroDesde != null)
            {
                sql.AppendLine($" AND REGS.Numero>={cond.NumeroDesde.ToLong()}");
            }
            if (cond.NumeroHasta != null)
            {
                sql.AppendLine($" AND REGS.Numero<={cond.NumeroHasta.ToLong()}");
            }

            // A null list makes the comparison false, as does an empty one, so the IN condition is
            // added only when there is at least one series.
            if (cond.ListaSeries?.Count > 0)
            {
                // The parameter name must match the ListaSeries property of the object built in
                // GetParamsFiltro.
                sql.AppendLine(" AND REGS.Serie IN @ListaSeries");
            }

            if (cond.ListaPersonas?.Count > 0)
            {
                sql.AppendLine(" AND REGS.Fk_cliente IN @ListaPersonas");
            }


            return sql.ToString();
        }

        private static object GetParamsFiltro(FiltroBusquedaServicio cond)
        {
            // The same object is passed to every query, holding both lists whether or not their IN
            // conditions were added to the SQL.
            return new { cond.ListaSeries, cond.ListaPersonas };
        }
    }
}
