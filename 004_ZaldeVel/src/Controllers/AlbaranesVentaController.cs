/*
 * Exposes HTTP endpoints over sales delivery notes (albaranes de venta), identified either by Guid
 * or by a serie plus numero pair. Simple lookups go through the EF Core context with LINQ, and the
 * filtered count and paging endpoints build raw SQL run with Dapper. GetSqlFiltro is the shared
 * piece for those two: it writes the WHERE clause and fills the DynamicParameters the caller then
 * passes to the same query. Filtered serie/numero lists and tariff price recalculation are
 * delegated to a DMAlbaranesVenta built per request.
 */
using BelteFen;
using ZaldeVel.Auth;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AppFunciones;
using AutoMapper.QueryableExtensions;
using Dapper;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlbaranesVentaController : ControllerBase
    {
        private readonly AgrocoopDbContext _context;
        private readonly AutoMapper.IMapper mapper;
        private readonly DM.DMs DMs;
        /// <summary>
        /// Connection taken from the EF context in the constructor, so the Dapper queries below run
        /// on the same connection object EF Core uses.
        /// </summary>
        private readonly DbConnection dapperConn;

        public AlbaranesVentaController(AgrocoopDbContext context, AutoMapper.IMapper mapper, DMs dMs)
        {
            _context = context;
            this.mapper = mapper;
            DMs = dMs;
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<AlbaranesVentaDto>>> GetAlbaranesVenta()
        {
            if (_context.AlbaranesVenta == null)
            {
                return NotFound();
            }
            // ProjectTo turns the AutoMapper configuration into the query's SELECT, so only the
            // DTO's columns are read instead of whole entities.
            var rdo = await _context.AlbaranesVenta!.ProjectTo<AlbaranesVentaDto>(mapper.ConfigurationProvider).ToListAsync();
            if (rdo == null)
            {
                return NotFound();
            }
            return Ok(rdo);
        }

        // GET: api/AlbaranesVenta/ByCodigo
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(AlbaranesVentaDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<AlbaranesVentaDto>> GetDoc([FromQuery] Guid id)
        {
            if (_context.AlbaranesVenta == null)
            {
                return NotFound();
            }
            // An unknown id leaves datamodel null; the null check on dto then returns 404, relying
            // on the mapper giving null for a null source.
            var datamodel = await _context.AlbaranesVenta.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id);
            var dto = mapper.Map<AlbaranesVentaDto>(datamodel);
            if (dto == null)
            {
                return NotFound();
            }
            return Ok(dto);
        }

        [HttpGet("EsAbono")]
        public async Task<ActionResult<bool>> EsAbono([FromQuery] string serie, [FromQuery] long numero)
        {
            try
            {
                // Counts as a credit note when it references a returned document (Dev_serie set)
                // or its total is negative, e.g. Total_factura -12.50 gives true. With no matching
                // albarán, FirstOrDefault yields false.
                bool rdo = await _context.Alb_venta.AsNoTracking()
                    .Where(a => a.Serie == serie && a.Numero == numero)
                    .Select(a => a.Dev_serie != null || (a.Total_factura.HasValue && a.Total_factura.Value < 0)).FirstOrDefaultAsync();
                return Ok(rdo);
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpGet("EsDeTPV")]
        public async Task<ActionResult<bool>> EsDeTPV([FromQuery] string serie, [FromQuery] long numero)
        {
            try
            {
                // True when the Tpv flag is set or a Terminal is recorded; an albarán that doesn't
                // exist also gives false.
                bool rdo = await _context.Alb_venta.AsNoTracking()
                    .Where(a => a.Serie == serie && a.Numero == numero)
                    .Select(a => a.Tpv == true || a.Terminal != null).FirstOrDefaultAsync();
                return Ok(rdo);
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpGet("FacturaAsociada")]
        public async Task<ActionResult<SerieNumeroDTO>> GetFacturaAsociada([FromQuery] string serie, [FromQuery] long numero)
        {
            try
            {
                // Looks for an invoice line whose associated document is type "AV" with this serie
                // and numero, and joins its invoice header only to return the header's date. With
                // no match the response body is null; with several, it is the first row the
                // database returns.
                var rdo = await (from l in _context.Facturas_venta_lineas.AsNoTracking()
                                 join f in _context.Facturas_venta.AsNoTracking()
                                 on new { l.Serie, l.Numero } equals new { f.Serie, f.Numero }
                                 where l.Tipo_doc_asociado == "AV" && l.Serie_doc_asociado == serie && l.Numero_doc_asociado == numero
                                 select new SerieNumeroDTO { Serie = l.Serie, Numero = l.Numero, Fecha = f.Fecha_hora })
                                 .FirstOrDefaultAsync();
                return Ok(rdo);
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpGet("FacturaAsociadaCobrada")]
        public async Task<ActionResult<bool>> FacturaAsociadaCobrada([FromQuery] string serie, [FromQuery] long numero)
        {
            try
            {
                // First step: find the invoice that carries this albarán on one of its lines.
                // Without one there is nothing to have been collected, so the answer is false.
                var fv = await _context.Facturas_venta_lineas.AsNoTracking()
                    .Where(l => l.Tipo_doc_asociado == "AV" && l.Serie_doc_asociado == serie && l.Numero_doc_asociado == numero)
                    .Select(l => new { l.Serie, l.Numero })
                    .FirstOrDefaultAsync();
                if (fv == null)
                    return Ok(false);
                // Second step: any due entry of that "FV" invoice with a collection date, or a
                // collected amount other than zero, marks it as collected. A null importe_cobrado
                // counts as 0, so it only matches through Fecha_cobro_pago.
                var rdo = await _context.cartera_vencimientos.AsNoTracking()
                    .AnyAsync(v => v.SerieTipoDoc == "FV"
                    && v.serie_documento == fv.Serie
                    && v.numero_documento == fv.Numero
                    && ((v.Fecha_cobro_pago != null) || ((v.importe_cobrado ?? 0) != 0)));
                return Ok(rdo);
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllNPages/{pageSize}")]  //POST!!
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                StringBuilder sb = new();
                DynamicParameters parametros = new();
                sb.AppendLine("SELECT COUNT(CAB.Id)");
                sb.AppendLine("FROM Alb_venta AS CAB");
                // The lines table is joined only when filtering by article, because that is the
                // only filter in GetSqlFiltro that refers to the REGS alias.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.AppendLine("INNER JOIN Alb_venta_lineas AS REGS");
                    sb.AppendLine("ON REGS.Serie = CAB.Serie");
                    sb.AppendLine("AND REGS.Numero = CAB.numero");
                }
                // The same parametros instance must go to the query, since GetSqlFiltro adds the @
                // values the text refers to.
                sb.Append(GetSqlFiltro(filtro, parametros)); 

                var numTemp = await dapperConn.QueryFirstAsync<long>(sb.ToString(), parametros, commandTimeout: 3 *60);
                // Rounds the page count up: 45 matching rows with pageSize 20 is 45 / 20.0 = 2.25,
                // returned as 3.
                return Ok((long)Math.Ceiling(numTemp / (double)pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")] //POST!!
        public async Task<ActionResult<IEnumerable<AlbaranesVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }
                StringBuilder sb = new();
                DynamicParameters parametros = new();
                // The inner subquery filters, orders and pages the distinct serie-numero keys of
                // Alb_venta; the outer query then reads full rows of AlbaranesVenta whose key is
                // in that page. DISTINCT is needed because joining the lines repeats a header once
                // per line.
                sb.AppendLine("SELECT REGS.*");
                sb.AppendLine("FROM AlbaranesVenta AS REGS");
                sb.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar)");
                sb.AppendLine("   IN (SELECT DISTINCT CAB.Serie + '-' + CAST(CAB.Numero AS Varchar) AS SerNum");
                sb.AppendLine("   FROM Alb_venta AS CAB");
                // Inside the subquery REGS names the lines table, so the filter's REGS.Fk_articulo
                // condition applies to lines, not to the outer AlbaranesVenta rows.
                sb.AppendLine("   INNER JOIN Alb_venta_lineas AS REGS");
                sb.AppendLine("   ON REGS.Serie = CAB.Serie");
                sb.AppendLine("   AND REGS.Numero = CAB.Numero");
                sb.AppendLine(GetSqlFiltro(filtro, parametros));
                sb.AppendLine("   ORDER BY CAB.Serie + '-' + CAST(CAB.Numero AS Varchar)");
                // Page numbers start at 1: nPage 3 with pageSize 20 skips (3 - 1) * 20 = 40 keys
                // and takes the next 20.
                sb.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sb.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");

                var rdoTemp = await dapperConn.QueryAsync<AlbaranesVentaDto>(sb.ToString(), parametros, commandTimeout: 3 * 60);
                return Ok(rdoTemp);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        [HttpPost("GetListaSerieNumeroFiltrado")]
        public ActionResult<List<SerieNumero>> GetListaSerieNumeroFiltrado([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // A new data module is built for each request from this controller's context,
                // mapper and DMs, with null as its last argument; the work and its result shape
                // belong to it.
                DM.DMAlbaranesVenta dm = new(_context, mapper, DMs, null);
                List<SerieNumero> rdo = dm.GetListaSerieNumeroFiltrado(filtro);
                return Ok(rdo);
            }
            catch (Exception ex)
            {
                return Problem("Error: " + ex.Message);
            }
        }

        [HttpPost("RecalculaPreciosSegunTarifas")]
        public ActionResult<ApiResp> RecalculaPreciosSegunTarifas([FromBody] SerieNumero serieNumero)
        {
            try
            {
                // Recalculation runs in the data module; its ApiResp is passed back unchanged
                // inside a 200 response, and only exceptions become a Problem response.
                DM.DMAlbaranesVenta dm = new(_context, mapper, DMs, null);
                ApiResp rdo = dm.RecalculaPreciosSegunTarifas(serieNumero);
                return Ok(rdo);
            }
            catch (Exception ex)
            {
                return Problem("Error: " + ex.Message);
            }
        }

        #region funciones internas
        /// <summary>
        /// Returns the WHERE clause used after the FROM/JOIN text of both paging queries, and adds
        /// to parametros the values it refers to. CAB must be the Alb_venta alias, and REGS must be
        /// the lines alias whenever Articulo is set.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sbFiltro = new();
            // The always-true first condition lets every optional filter below start with AND,
            // whichever of them are present.
            sbFiltro.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Dates are written into the SQL text by the Funciones helpers rather than sent as
                // parameters; the start bound uses the HoraMin variant and the end bound the
                // HoraMax one.
                sbFiltro.AppendLine($"AND CAB.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sbFiltro.AppendLine($"AND CAB.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro.HasValue)
            {
                sbFiltro.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
            {
                sbFiltro.AppendLine("AND CAB.Serie=@SerieAlbVenta");
                parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sbFiltro.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sbFiltro.AppendLine("AND CAB.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The representative condition is text produced by the context for the CAB alias
                // and is appended as it comes.
                sbFiltro.AppendLine(_context.GetFiltreRepresentant("CAB",filtro.Fk_representante1));
            }
            // Only an explicit true narrows to TPV albaranes; false or null adds no condition, so
            // both kinds are returned.
            if (filtro.Tpv == true)
            {
                sbFiltro.AppendLine($"AND CAB.Tpv=1");
            }
            if (!string.IsNullOrEmpty(filtro.su_referencia))
            {
                sbFiltro.AppendLine("AND CAB.Su_referencia=@su_referencia");
                parametros.Add("su_referencia", filtro.su_referencia);
            }
            return sbFiltro.ToString();
        }
        #endregion funciones internas
    }
}
