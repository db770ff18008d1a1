/*
 * Serves paged reads of simplified invoice tickets from Facturas_simpl_cabecera, using Dapper on
 * the Entity Framework context's connection. A client posts a filter to GetAllNPages to learn how
 * many pages exist for a page size, then posts the same filter to GetAllPaged for each page.
 * GetSqlFiltro turns the filter into a WHERE clause and GetParametrosFiltro builds the matching
 * Dapper parameters; the two must agree on when the series and customer lists are used.
 * GetAllPaged runs four queries that share one paging subquery and attaches the child rows to
 * their headers in memory.
 */
using BelteFen;

using SolrelorFunciones;

using ZaldeVel.DataContext;

using AutoMapper;

using Dapper;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

using NuGet.Packaging;

using System.Data;
using System.Data.Common;
using System.Text;


namespace ZalteLix.Controllers;

[Route("api/[controller]")]
[ApiController]
[Authorize] //Base para todos los endpoints
public class FacturasSimplificadasController : ControllerBase
{
    private readonly SolrelorDbContext _context;
    private readonly IMapper? mapper;

    /// <summary>
    /// Taken from the injected context, so Dapper queries reach the same database; Dapper opens a
    /// closed connection for each query and closes it again, and the context owns it, so it is not
    /// disposed here.
    /// </summary>
    private readonly DbConnection dapperConn;

    public FacturasSimplificadasController(SolrelorDbContext context, IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        this.dapperConn = context.Database.GetDbConnection();
    }

    // POST: api/FacturasSimplificadas/GetAllNPages
    // Anem a llistar el nombre de registres de la consulta
    [HttpPost("GetAllNPages/{pageSize}")]
    public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
    {

        if (_context == null)
        {
            return NotFound();
        }

        try
        {
            StringBuilder? sql = new StringBuilder();

            sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM Facturas_simpl_cabecera AS REGS");
            sql.Append(GetSqlFiltro(filtro));

            // The null argument means no transaction; 180 is the command timeout in seconds.
            long Cuantos = await dapperConn.QueryFirstAsync<long>(sql.ToString(), GetParametrosFiltro(filtro), null, 180);

            // Pages are rounded up so a partial last page counts: 45 matching rows with pageSize
            // 20 give 45/20 = 2.25, reported as 3.
            return Ok( (long) Math.Ceiling((double)Cuantos/pageSize) );
        }
        catch (Exception ex)
        {
            return Problem(ex.Message);
        }
    }

    // POST: api/FacturasSimplificadas/GetAllPaged
    [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
    public async Task<ActionResult<IEnumerable<DocDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
    {
            
        try
        {
            //Obtener las cabeceras
            if (_context?.FacturasVenta == null)
            {
                return NotFound();
            }

            StringBuilder? sql = new();

            // The Paged CTE picks the Serie/Numero keys of one page in Serie, Numero order; nPage
            // is 1-based, so nPage 3 with pageSize 20 skips 40 keys and keeps keys 41 to 60, and
            // the outer query then reads the full headers for just those keys.
            sql.AppendLine("WITH Paged AS (");
            sql.AppendLine("   SELECT REGS.Serie, Regs.Numero");
            sql.AppendLine("   FROM Facturas_simpl_cabecera AS REGS");
            sql.AppendLine(GetSqlFiltro(filtro));
            sql.AppendLine("   ORDER BY REGS.Serie, REGS.Numero");
            sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
            sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
            sql.AppendLine(")");
            sql.AppendLine("SELECT *");
            sql.AppendLine("FROM Facturas_simpl_cabecera AS REGS");
            sql.AppendLine("INNER JOIN Paged AS P");
            sql.AppendLine("ON REGS.Serie = P.Serie");
            sql.AppendLine("AND REGS.Numero = P.Numero");
            sql.AppendLine("ORDER BY REGS.Serie, REGS.Numero");

            // Headers are read with a 600-second timeout and mapped to DocDto, whose Serie and
            // Numero later decide which child rows each ticket receives.
            var TicketsDb = await dapperConn.QueryAsync<Facturas_simpl_cabeceraDto>(sql.ToString(), GetParametrosFiltro(filtro), null, 600);
            IEnumerable<DocDto>? Tickets = mapper.Map<IEnumerable<DocDto>>(TicketsDb);


            //Obtener las Lineas
            sql.Clear();
            // Repeats the identical Paged CTE so the lines come from exactly the same page of
            // headers; filter and paging must stay the same in all four queries or children would
            // attach to a different set.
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
            // Ordering by Linea keeps each ticket's lines in line order once they are split out by
            // Serie and Numero.
            sql.AppendLine("ORDER BY LINS.Serie, LINS.Numero, LINS.Linea");

            var TicketsLinesDb = await dapperConn.QueryAsync<Facturas_simpl_lineasDto>(sql.ToString(), GetParametrosFiltro(filtro), null, 600);
            IEnumerable<Doc_lineasDto>? TicketsLins = mapper.Map<IEnumerable<Doc_lineasDto>>(TicketsLinesDb);


            //Obtener líneas IVA
            sql.Clear();
            // IVA rows for the same page; this query has no ORDER BY, so their order within a
            // ticket is whatever the database returns.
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

            // GetParametrosFiltro is called again for each query, building a fresh parameter set
            // from the same filter.
            var TicketsLineIvasDb = await dapperConn.QueryAsync<Facturas_simpl_ivasDto>(sql.ToString(), GetParametrosFiltro(filtro), null, 600);
            IEnumerable<Doc_ivasDto>? TicketsIvas = mapper.Map<IEnumerable<Doc_ivasDto>>(TicketsLineIvasDb);

            //Obtener formas pago
            sql.Clear();
            // Payment-method rows for the same page, also without an ORDER BY.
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

            var TicketsFPDb = await dapperConn.QueryAsync<Facturas_simpl_formas_pagoDto>(sql.ToString(), GetParametrosFiltro(filtro), null, 600);
            IEnumerable<Doc_FormasPagoDto>? TicketsFP = mapper.Map<IEnumerable<Doc_FormasPagoDto>>(TicketsFPDb);

            // Each iteration only adds to its own ticket's collections and only reads the three
            // shared child lists, so iterations share no mutable state; each ticket scans every
            // child list in full, so work grows with page size times child row count.
            Parallel.ForEach(Tickets, x =>
            {
                x.Docs_lineas.AddRange(TicketsLins.Where(y => (y.Serie == x.Serie) && (y.Numero == x.Numero)));
                x.Docs_ivas.AddRange(TicketsIvas.Where(y => (y.Serie == x.Serie) && (y.Numero == x.Numero)));
                x.Docs_formaspago.AddRange(TicketsFP.Where(y => (y.Serie == x.Serie) && (y.Numero == x.Numero)));
            });

            return Ok(Tickets);

        }
        catch (Exception ex)
        {
            return Problem("Error en el controlador: " + ex.Message);
        }

    }

    /// <summary>
    /// Generem el SQL segons FiltroBusqueda
    /// </summary>
    /// <param name="cond"></param>
    /// <returns></returns>
    private string GetSqlFiltro(FiltroBusquedaServicio? cond)
    {
        StringBuilder? sql = new StringBuilder();

        // WHERE 1=1 lets every later condition start with AND and keeps the clause valid when the
        // filter adds nothing.
        sql.AppendLine("WHERE 1=1");
        // Unless RepetirYaFacturados is set, only tickets whose Serie_factura and Numero_factura
        // are both null are kept.
        if (!cond.RepetirYaFacturados)
            sql.AppendLine("AND (REGS.Serie_factura IS NULL AND REGS.Numero_factura IS NULL)");
        // Date bounds go into the SQL as the text Funciones.DTSqlServerHoraMin and
        // DTSqlServerHoraMax return for the start and end dates, not as parameters.
        if (cond.FechaInicio.EsFechaValida())
            sql.AppendLine($" AND REGS.Fecha_hora>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}");
        if (cond.FechaFin.EsFechaValida())
            sql.AppendLine($" AND REGS.Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}");
        // Terminal and Numero bounds are inclusive and each side applies alone, so giving only
        // TerminalDesde leaves the range open above.
        if (cond.TerminalDesde != null)
            sql.AppendLine($" AND REGS.Terminal>={cond.TerminalDesde.ToLong()}");
        if (cond.TerminalHasta != null)
            sql.AppendLine($" AND REGS.Terminal<={cond.TerminalHasta.ToLong()}");
        if (cond.NumeroDesde != null)
            sql.AppendLine($" AND REGS.Numero>={cond.NumeroDesde.ToLong()}");
        if (cond.NumeroHasta != null)
            sql.AppendLine($" AND REGS.Numero<={cond.NumeroHasta.ToLong()}");
        // Dapper expands an enumerable parameter after IN into a parenthesised list, one parameter
        // per series; GetParametrosFiltro adds ListaSeries under the same non-null, non-empty
        // test, and the two tests must stay in step.
        if (cond.ListaSeries != null && cond.ListaSeries.Count != 0)
            sql.AppendLine(" AND REGS.Serie IN @ListaSeries");
        if (cond.ListaPersonas != null && cond.ListaPersonas.Count != 0)
            sql.AppendLine(" AND REGS.Fk_cliente IN @ListaPersonas");
        return sql.ToString();
    }

    /// <summary>
    /// Supplies only the list parameters, since GetSqlFiltro writes every other filter value into
    /// the SQL text; with a null filter or empty lists it returns an empty parameter set.
    /// </summary>
    private static DynamicParameters GetParametrosFiltro(FiltroBusquedaServicio? cond)
    {
        DynamicParameters parametros = new DynamicParameters();
        if (cond?.ListaSeries != null && cond.ListaSeries.Count != 0)
            parametros.Add("ListaSeries", cond.ListaSeries);
        if (cond?.ListaPersonas != null && cond.ListaPersonas.Count != 0)
            parametros.Add("ListaPersonas", cond.ListaPersonas);
        return parametros;
    }

}
