/*
 * Serves read-only sales invoice line data over HTTP. EF Core handles the full-list, date-range
 * and by-Id reads, and Dapper runs hand-built SQL for filtered paging. GetAllNPages and
 * GetAllPaged both call GetSqlFiltro over the same line-to-header join, so the page count and the
 * paged rows are filtered alike. A client asks GetAllNPages how many pages a filter gives, then
 * calls GetAllPaged with page numbers from 1 up to that count.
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

    public class FacturasVentaLineasShortController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the DbContext, so Dapper runs its raw SQL over the same database connection
        /// that EF Core uses for this request.
        /// </summary>
        private readonly DbConnection dapperConn;

        public FacturasVentaLineasShortController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetFacturasVentaLineasShort()
        {
            if (_context.FacturasVentaLineasShort == null)
            {
                return NotFound();
            }

            // AsNoTracking loads every row of the set without change tracking, since the entities
            // are only mapped to DTOs and returned.
            var resp = mapper.Map<IEnumerable<FacturasVentaLineasShortDto>>(await _context.FacturasVentaLineasShort.AsNoTracking().ToListAsync());
            if (resp is null)
            {
                return NotFound();
            }
            else
            {
                return Ok(resp);
            }
        }

        [HttpGet("GetByDates")]
        public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetByDates(DateTime data_inici, DateTime data_fi)
        {
            if (_context?.FacturasVentaLineasShort == null)
            {
                return NotFound();
            }

            // Augment del timeout d'aquesta consulta
            int? aux = _context.Database.GetCommandTimeout();

            // The 600-second timeout applies to this context only for the query below; the earlier
            // value kept in aux is put back afterwards, so later EF commands on this context keep
            // their usual timeout.
            _context.Database.SetCommandTimeout(600);

            IEnumerable<FacturasVentaLineasShortDto> listaDoc;
            string Representant = null;
            if (Representant.HasValue())
            {
                listaDoc = mapper.Map<IEnumerable<FacturasVentaLineasShortDto>>(await _context.FacturasVentaLineasShort
                    .Where(x => x.Representante1 == Representant && x.Fecha >= data_inici && x.Fecha <= data_fi)
                    .ToListAsync());
            }
            else
            {

                // Both date bounds are inclusive, so rows dated exactly data_inici or data_fi are
                // returned.
                listaDoc = mapper.Map<IEnumerable<FacturasVentaLineasShortDto>>(await _context.FacturasVentaLineasShort
                    .Where(x => x.Fecha >= data_inici && x.Fecha <= data_fi)
                    .ToListAsync());
            }

            _context.Database.SetCommandTimeout(aux);

            return Ok(listaDoc);
        }

        [HttpGet("{Id}")]
        [ProducesResponseType(typeof(FacturasVentaLineasShortDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<FacturasVentaLineasShortDto>> GetDoc(Guid Id)
        {
            if (_context.FacturasVentaLineasShort == null)
            {
                return NotFound();
            }
            // When no row has this Id, aux is null, and the check on the mapped resp below is what
            // answers 404.
            var aux = await _context.FacturasVentaLineasShort.AsNoTracking().FirstOrDefaultAsync(x => x.Id == Id);
            var resp = mapper.Map<FacturasVentaLineasShortDto>(aux);

            if (resp == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(resp);
            }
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
                // GetSqlFiltro adds its values to parametros, so this same object must be passed
                // to the query for the @names in the filter text to resolve.
                DynamicParameters parametros = new();
                StringBuilder query = new();
                // Counts lines joined to their header by Serie and Numero, the same join and
                // filter GetAllPaged pages over, so the count matches what it can return.
                query.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
                query.AppendLine("FROM Facturas_venta_lineas AS REGS");
                query.AppendLine("INNER JOIN Facturas_venta AS CAB");
                query.AppendLine("ON REGS.Serie = CAB.Serie");
                query.AppendLine("AND REGS.Numero = CAB.Numero");
                query.Append(GetSqlFiltro(filtro, parametros));

                long nRegs = await dapperConn.QueryFirstAsync<long>(query.ToString(), parametros, commandTimeout: 180);

                // Rounds up so a partial last page counts: 45 rows with pageSize 20 gives 45 /
                // 20.0 = 2.25, returned as 3.
                return Ok((long)Math.Ceiling(nRegs / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<FacturasVentaLineasShortDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta is null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new();
                StringBuilder query = new();
                // The Paged CTE picks only one page of Ids, ordered by Serie, Numero and Id so
                // pages do not overlap between calls; the outer query then joins those Ids to
                // FacturasVentaLineasShort for the full rows, which Dapper maps to the DTO by
                // column name.
                query.AppendLine("WITH Paged AS (");
                query.AppendLine("   SELECT REGS.Id");
                query.AppendLine("   FROM Facturas_venta_lineas AS REGS");
                query.AppendLine("   INNER JOIN Facturas_venta AS CAB");
                query.AppendLine("   ON REGS.Serie = CAB.Serie");
                query.AppendLine("   AND REGS.Numero = CAB.Numero");
                query.AppendLine(GetSqlFiltro(filtro, parametros));
                query.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Id");
                // Pages are numbered from 1: nPage 3 with pageSize 20 skips (3 - 1) * 20 = 40 rows
                // and takes rows 41 to 60.
                query.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                query.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY");
                query.AppendLine(")");
                query.AppendLine("SELECT *");
                query.AppendLine("FROM FacturasVentaLineasShort AS REGS");
                query.AppendLine("INNER JOIN Paged AS P");
                query.AppendLine("ON REGS.Id = P.Id");

                IEnumerable<FacturasVentaLineasShortDto> aux = await dapperConn.QueryAsync<FacturasVentaLineasShortDto>(query.ToString(), parametros, commandTimeout: 180);

                return Ok(aux);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause for both paging queries using the aliases REGS for lines and CAB
        /// for headers, so it fits only SQL that defines both. Unset fields add no condition; text
        /// values go in as Dapper parameters, while dates and Centro are written into the SQL text.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sb = new();

            // WHERE 1=1 lets every optional condition below start with AND, and with no filter set
            // it matches all rows.
            sb.AppendLine("WHERE 1=1");

            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Compares the header's Fecha_hora with a literal built by the Funciones helper,
                // only when the field passes Funciones.IsDate.
                sb.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }

            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            if (filtro.Centro != null)
            {
                sb.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }

            // SerieFacVenta is skipped when whitespace-only, while the later text filters use
            // IsNullOrEmpty and still apply to a whitespace value.
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
            {
                sb.AppendLine("AND CAB.Serie=@SerieFacVenta");
                parametros.Add("SerieFacVenta", filtro.SerieFacVenta);
            }

            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND REGS.articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND CAB.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                sb.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
                parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
            }

            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition comes as a ready-made SQL fragment from the context
                // helper, given the REGS alias, and is appended as is.
                sb.AppendLine(_context.GetFiltreRepresentant("REGS", filtro.Fk_representante1));
            }

            return sb.ToString();
        }
    }
}
