/*
 * Serves two paged POST endpoints over Alb_venta_lineas rows whose pending quantity is not zero:
 * GetAllNPages returns how many pages there are and GetAllPaged returns one page of rows. Both
 * join each line to its Alb_venta header on Serie and Numero. Both left-join the per-line sum of
 * Facturas_venta_lineas quantities tagged 'AV', then append the same WHERE clause from
 * GetSqlFiltro, which also fills the DynamicParameters that go with the query. The page count
 * matches the pages actually served only when both calls get the same pageSize and filter.
 */
using BelteFen;
using AppFunciones;
using AutoMapper;
using Dapper;
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class LineasAlbDocEstadoPendienteController(SolrelorDbContext context, IMapper mapper) 
        : ControllerBase
    {
        private readonly SolrelorDbContext _context = context;
        private readonly IMapper mapper = mapper;
        /// <summary>
        /// Dapper runs on the context's own connection, so both endpoints use the same database as
        /// EF; Dapper opens and closes it around each query when it is closed.
        /// </summary>
        private readonly DbConnection dapperConn = context.Database.GetDbConnection();

        // POST: api/LineasAlbDocEstadoPendiente/GetAllNPages/50
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            // Answers 404 rather than querying when no context was supplied.
            if (_context == null) return NotFound();

            try
            {
                var parametros = new DynamicParameters();
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("SELECT COUNT (REGS.Id)");
                sql.AppendLine("FROM Alb_venta AS C");
                sql.AppendLine("INNER JOIN Alb_venta_lineas AS REGS");
                sql.AppendLine("ON C.Serie = REGS.Serie");
                sql.AppendLine("AND C.Numero= REGS.Numero");

                sql.AppendLine("LEFT OUTER JOIN");
                sql.AppendLine("    (");
                sql.AppendLine("        SELECT L.Id_doc_asociado, SUM(ISNULL(L.Cantidad,0)) as Cantidad");
                sql.AppendLine("        FROM Facturas_venta_lineas L");
                sql.AppendLine("        WHERE Tipo_doc_asociado='AV'");
                sql.AppendLine("        GROUP BY L.Id_doc_asociado");
                sql.AppendLine("    ) AS LF");
                sql.AppendLine("ON REGS.Id = LF.Id_doc_asociado");

                // The filter goes after the LF join because its pending test reads LF.Cantidad;
                // GetSqlFiltro already ends each clause with a line break, so Append is enough
                // here.
                sql.Append(GetSqlFiltro(filtro, parametros));

                long numAvisos = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);
                // Rounds up so that a partial last page still counts, e.g. 101 matching lines with
                // pageSize 50 gives 101/50.0 = 2.02 and so 3 pages; no matching lines gives 0.
                return Ok((long)Math.Ceiling(numAvisos / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        // POST: api/LineasAlbDocEstadoPendiente/GetAllPaged/50/345
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<LineaAlbDocEstadoPendienteDto>>> GetAllPaged(ushort pageSize, ushort nPage,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.Alb_venta == null) return NotFound();

                var parametros = new DynamicParameters();
                var sql = new System.Text.StringBuilder();

                // The CTE picks only the Ids of the requested page, with filtering and ordering
                // applied, so OFFSET/FETCH counts pending lines only; the outer query then fetches
                // the full columns for just those Ids.
                sql.AppendLine("WITH Paged AS (");
                sql.AppendLine("    SELECT REGS.Id");
                sql.AppendLine("    FROM Alb_venta AS C");
                sql.AppendLine("    INNER JOIN Alb_venta_lineas AS REGS");
                sql.AppendLine("    ON C.Serie = REGS.Serie");
                sql.AppendLine("    AND C.Numero= REGS.Numero");

                sql.AppendLine("    LEFT OUTER JOIN");
                sql.AppendLine("        (");
                sql.AppendLine("            SELECT L.Id_doc_asociado, SUM(ISNULL(L.Cantidad,0)) as Cantidad");
                sql.AppendLine("            FROM Facturas_venta_lineas L");
                sql.AppendLine("            WHERE Tipo_doc_asociado='AV'");
                sql.AppendLine("            GROUP BY L.Id_doc_asociado");
                sql.AppendLine("        ) AS LF");
                sql.AppendLine("    ON REGS.Id = LF.Id_doc_asociado");

                sql.AppendLine(GetSqlFiltro(filtro, parametros));

                sql.AppendLine("   ORDER BY REGS.Id");
                // Pages are numbered from 1, e.g. nPage 3 with pageSize 50 skips 100 rows and
                // returns rows 101 to 150.
                sql.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");

                sql.AppendLine(")");
                sql.AppendLine("SELECT C.Codigo_cliente, C.Fecha_hora, REGS.Serie, REGS.Numero, REGS.Linea, C.Id, REGS.Id as Id_linea, REGS.Cantidad");
                sql.AppendLine(", ISNULL(REGS.Cantidad_anulada,0) as Cantidad_anulada, ISNULL(LF.Cantidad,0) as Cantidad_facturada");
                // Uses the same formula as the filter, with nulls taken as 0, e.g. Cantidad 10,
                // Cantidad_anulada 2 and invoiced 5 gives 3 pending.
                sql.AppendLine(", REGS.cantidad - ISNULL(REGS.cantidad_anulada,0) - ISNULL(LF.Cantidad,0) as Cantidad_pendiente");
                sql.AppendLine("FROM Alb_venta AS C");
                sql.AppendLine("INNER JOIN Alb_venta_lineas AS REGS");
                sql.AppendLine("ON C.Serie = REGS.Serie");
                sql.AppendLine("AND C.Numero= REGS.Numero");
                sql.AppendLine("LEFT OUTER JOIN");
                sql.AppendLine("    (");
                sql.AppendLine("        SELECT L.Id_doc_asociado, SUM(ISNULL(L.Cantidad,0)) as Cantidad");
                sql.AppendLine("        FROM Facturas_venta_lineas L");
                sql.AppendLine("        WHERE Tipo_doc_asociado='AV'");
                sql.AppendLine("        GROUP BY L.Id_doc_asociado");
                sql.AppendLine("    ) AS LF");
                sql.AppendLine("ON REGS.Id = LF.Id_doc_asociado");
                sql.AppendLine("INNER JOIN Paged AS P");
                sql.AppendLine("ON REGS.Id = P.Id");
                // The order is repeated because the CTE's ORDER BY does not carry through the join
                // to the final result.
                sql.AppendLine("ORDER BY REGS.Id");

                var res = await dapperConn.QueryAsync<LineaAlbDocEstadoPendienteDto>(sql.ToString(), parametros, commandTimeout: 600);

                var r = mapper.Map<IEnumerable<LineaAlbDocEstadoPendienteDto>>(res);
                return Ok(r);
            }
            catch (Exception ex)
            {
                // Any SQL or mapping error becomes a problem response carrying the exception
                // message.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the shared WHERE clause, which refers to the aliases C, REGS and LF, so every
        /// caller must define them. List and representative values are added to parametros, which
        /// must be passed with this same SQL.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio cond, DynamicParameters parametros)
        {
            var sqlFiltro = new System.Text.StringBuilder();

            // Positive lines stay while their remainder is above 0 and negative lines while it is
            // below 0, so lines with zero quantity never match. For example, Cantidad -4 with
            // nothing cancelled and -1 invoiced leaves -3 and is kept.
            sqlFiltro.AppendLine("WHERE ((REGS.cantidad > 0 AND (REGS.cantidad - (ISNULL(REGS.cantidad_anulada,0)) - (ISNULL(LF.Cantidad,0))) > 0) OR (REGS.cantidad < 0 AND (REGS.cantidad - (ISNULL(REGS.cantidad_anulada,0)) - (ISNULL(LF.Cantidad,0))) < 0))");

            // Number and date bounds are written into the SQL text; a null or invalid bound adds
            // no condition.
            if (cond.NumeroDesde != null) { sqlFiltro.AppendLine($"AND C.Numero>={cond.NumeroDesde}"); }
            if (cond.NumeroHasta != null) { sqlFiltro.AppendLine($"AND C.Numero<={cond.NumeroHasta}"); }
            if (cond.FechaInicio.EsFechaValida()) { sqlFiltro.AppendLine($"AND C.Fecha_hora>={cond.FechaInicio.ToDateTime().DTSqlServerHoraMin()}"); }
            if (cond.FechaFin.EsFechaValida()) { sqlFiltro.AppendLine($"AND C.Fecha_hora<={cond.FechaFin.ToDateTime().DTSqlServerHoraMax()}"); }

            // This condition is always added: unless Autoconsumos converts to true, only rows
            // whose Autoconsumo is null or 0 are returned.
            if (cond.Autoconsumos.ToBool() == true)
            { sqlFiltro.AppendLine($"AND ISNULL(Autoconsumo,0)=1"); }
            else
            { sqlFiltro.AppendLine($"AND ISNULL(Autoconsumo,0)=0"); }

            // A null or empty list adds no restriction; otherwise Dapper expands IN @ListaSeries
            // into one parameter per element.
            if ((cond.ListaSeries?.Count ?? 0) != 0) { sqlFiltro.AppendLine("AND C.Serie IN @ListaSeries"); parametros.Add("ListaSeries", cond.ListaSeries); }
            if ((cond.ListaPersonas?.Count ?? 0) != 0) { sqlFiltro.AppendLine("AND C.Codigo_cliente IN @ListaPersonas"); parametros.Add("ListaPersonas", cond.ListaPersonas); }
            if ((cond.ListaArticulos?.Count ?? 0) != 0) { sqlFiltro.AppendLine("AND REGS.Fk_articulo IN @ListaArticulos"); parametros.Add("ListaArticulos", cond.ListaArticulos); }
            // A blank representative code leaves representatives unfiltered.
            if (!cond.Fk_representante1.IsNullOrEmptyOrWhiteSpace()) { sqlFiltro.AppendLine("AND C.Representante1=@Fk_representante1"); parametros.Add("Fk_representante1", cond.Fk_representante1); }

            return sqlFiltro.ToString();
        }
    }
}
