/*
 * Lists sales delivery-note lines that still have quantity left to invoice, paged and filtered,
 * through raw SQL run with Dapper. A line's invoiced quantity is the sum of invoice line
 * quantities pointing back to it with Tipo_doc_asociado 'AV', and its pending quantity is ordered
 * minus cancelled minus invoiced. GetAllNPages counts the matching lines and GetAllPaged returns
 * one page; both use the same joins and GetSqlFiltro, so the page count agrees with the pages
 * returned.
 */
using BelteFen;
using SolrelorFunciones;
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
using System.Text;
using System.Threading.Tasks;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class LineasAlbDocEstadoPendienteController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;
        public LineasAlbDocEstadoPendienteController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context is null)
            {
                return NotFound();
            }

            try
            {
                // Shared with GetSqlFiltro, which adds the values for the @names it writes into
                // the WHERE text.
                DynamicParameters parametros = new DynamicParameters();
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT COUNT (REGS.Id)");
                query.AppendLine("FROM Alb_venta AS C");
                query.AppendLine("INNER JOIN Alb_venta_lineas AS REGS");
                query.AppendLine("ON C.Serie = REGS.Serie");
                query.AppendLine("AND C.Numero= REGS.Numero");
                // The LEFT OUTER JOIN keeps lines no invoice line references yet; for them
                // LF.Cantidad is null and counts as 0 invoiced through ISNULL.
                query.AppendLine("LEFT OUTER JOIN");
                query.AppendLine("    (");
                query.AppendLine("        SELECT L.Id_doc_asociado, SUM(ISNULL(L.Cantidad,0)) as Cantidad");
                query.AppendLine("        FROM Facturas_venta_lineas L");
                query.AppendLine("        WHERE Tipo_doc_asociado='AV'");
                query.AppendLine("        GROUP BY L.Id_doc_asociado");
                query.AppendLine("    ) AS LF");
                query.AppendLine("ON REGS.Id = LF.Id_doc_asociado");
                query.Append(GetSqlFiltro(filtro, parametros));

                long nRegs = await dapperConn.QueryFirstAsync<long>(query.ToString(), parametros, commandTimeout: 180);
            
                // Rounds up a partial last page: 101 matching lines with pageSize 25 is 4.04,
                // returned as 5.
                return Ok((long)Math.Ceiling(nRegs / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }


        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<LineaAlbDocEstadoPendienteDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.Alb_venta is null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new DynamicParameters();
                StringBuilder query = new StringBuilder();
                // The CTE picks one page of line Ids, ordered by REGS.Id, after the
                // pending-quantity filter; the outer query repeats the same joins to compute the
                // returned columns for just those Ids.
                query.AppendLine("WITH Paged AS (");
                query.AppendLine("    SELECT REGS.Id");
                query.AppendLine("    FROM Alb_venta AS C");
                query.AppendLine("    INNER JOIN Alb_venta_lineas AS REGS");
                query.AppendLine("    ON C.Serie = REGS.Serie");
                query.AppendLine("    AND C.Numero= REGS.Numero");
                query.AppendLine("    LEFT OUTER JOIN");
                query.AppendLine("        (");
                query.AppendLine("            SELECT L.Id_doc_asociado, SUM(ISNULL(L.Cantidad,0)) as Cantidad");
                query.AppendLine("            FROM Facturas_venta_lineas L");
                query.AppendLine("            WHERE Tipo_doc_asociado='AV'");
                query.AppendLine("            GROUP BY L.Id_doc_asociado");
                query.AppendLine("        ) AS LF");
                query.AppendLine("    ON REGS.Id = LF.Id_doc_asociado");
                query.AppendLine(GetSqlFiltro(filtro, parametros));
                query.AppendLine("   ORDER BY REGS.Id");
                // Pages start at 1: nPage 2 with pageSize 50 skips 50 rows and takes the next 50.
                query.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                query.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                query.AppendLine(")");
                // C.Id is the header's Id and REGS.Id comes back as Id_linea, so the DTO receives
                // both, matched by column name.
                query.AppendLine("SELECT C.Codigo_cliente, C.Fecha_hora, REGS.Serie, REGS.Numero, REGS.Linea, C.Id, REGS.Id as Id_linea, REGS.Cantidad");
                query.AppendLine(", ISNULL(REGS.Cantidad_anulada,0) as Cantidad_anulada, ISNULL(LF.Cantidad,0) as Cantidad_facturada");
                // Cantidad_pendiente uses the same expression the WHERE clause tests, so every
                // returned row has a nonzero pending quantity with the same sign as its Cantidad.
                query.AppendLine(", REGS.cantidad - ISNULL(REGS.cantidad_anulada,0) - ISNULL(LF.Cantidad,0) as Cantidad_pendiente");
                query.AppendLine("FROM Alb_venta AS C");
                query.AppendLine("INNER JOIN Alb_venta_lineas AS REGS");
                query.AppendLine("ON C.Serie = REGS.Serie");
                query.AppendLine("AND C.Numero= REGS.Numero");
                query.AppendLine("LEFT OUTER JOIN");
                query.AppendLine("    (");
                query.AppendLine("        SELECT L.Id_doc_asociado, SUM(ISNULL(L.Cantidad,0)) as Cantidad");
                query.AppendLine("        FROM Facturas_venta_lineas L");
                query.AppendLine("        WHERE Tipo_doc_asociado='AV'");
                query.AppendLine("        GROUP BY L.Id_doc_asociado");
                query.AppendLine("    ) AS LF");
                query.AppendLine("ON REGS.Id = LF.Id_doc_asociado");

                query.AppendLine("INNER JOIN Paged AS P");
                query.AppendLine("ON REGS.Id = P.Id");

                query.AppendLine("ORDER BY REGS.Id");

                // Dapper fills the DTOs by column name and AutoMapper then maps the list onto the
                // same type; this read allows 600 seconds against the count's 180.
                IEnumerable<LineaAlbDocEstadoPendienteDto> aux = mapper.Map<IEnumerable<LineaAlbDocEstadoPendienteDto>>(await dapperConn.QueryAsync<LineaAlbDocEstadoPendienteDto>(query.ToString(), parametros, commandTimeout: 600));

                return Ok(aux);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause for both queries, relying on the aliases C, REGS and LF defined
        /// in them. Null fields and empty lists add nothing; list and representative values go in
        /// as parameters, while number and date bounds are written into the text.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio cond, DynamicParameters parametros)
        {
            StringBuilder query = new StringBuilder();
            // Keeps lines whose pending quantity is still on the same side of zero as the ordered
            // quantity: 10 ordered, 2 cancelled and 5 invoiced leaves 3 and is kept; -4 ordered
            // with -4 invoiced leaves 0 and is dropped, as is any line with quantity 0.
            query.AppendLine("WHERE ((REGS.cantidad > 0 AND (REGS.cantidad - (ISNULL(REGS.cantidad_anulada,0)) - (ISNULL(LF.Cantidad,0))) > 0) OR (REGS.cantidad < 0 AND (REGS.cantidad - (ISNULL(REGS.cantidad_anulada,0)) - (ISNULL(LF.Cantidad,0))) < 0))");

            if (cond.NumeroDesde != null)
            {
                query.AppendLine($"AND C.Numero>={cond.NumeroDesde}");
            }

            if (cond.NumeroHasta != null)
            {
                query.AppendLine($"AND C.Numero<={cond.NumeroHasta}");
            }

            if (cond.FechaInicio.EsFechaValida())
            {
                query.AppendLine($"AND C.Fecha_hora>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}");
            }

            if (cond.FechaFin.EsFechaValida())
            {
                query.AppendLine($"AND C.Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}");
            }

            // Autoconsumo is filtered in both branches: when the flag is not true, only rows with
            // Autoconsumo null or 0 match, so one call never returns both kinds.
            if (cond.Autoconsumos.ToBool())
            {
                query.AppendLine("AND ISNULL(Autoconsumo,0)=1");
            }
            else
            {
                query.AppendLine("AND ISNULL(Autoconsumo,0)=0");
            }

            // Dapper expands a list parameter after IN into one parameter per item; the Count > 0
            // checks skip null or empty lists, so no empty IN list is written.
            if (cond.ListaSeries?.Count > 0)
            {
                query.AppendLine("AND C.Serie IN @ListaSeries");
                parametros.Add("ListaSeries", cond.ListaSeries);
            }

            if (cond.ListaPersonas?.Count > 0)
            {
                query.AppendLine("AND C.Codigo_cliente IN @ListaPersonas");
                parametros.Add("ListaPersonas", cond.ListaPersonas);
            }

            if (cond.ListaArticulos?.Count > 0)
            {
                query.AppendLine("AND REGS.Fk_articulo IN @ListaArticulos");
                parametros.Add("ListaArticulos", cond.ListaArticulos);
            }

            // The representative is matched as a plain parameter on the header's Representante1.
            if (!cond.Fk_representante1.IsNullOrEmptyOrWhiteSpace())
            {
                query.AppendLine("AND C.Representante1=@Fk_representante1");
                parametros.Add("Fk_representante1", cond.Fk_representante1);
            }

            return query.ToString();
        }
    }
}
