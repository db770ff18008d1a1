/*
 * API endpoints over purchase invoices. Two of them page a filtered list with Dapper: one returns
 * the page count, the other returns one page of rows. Both build their WHERE clause with
 * GetSqlFiltro. That helper adds its parameters to the DynamicParameters object the caller passes
 * in, so the same object must then be handed to the query. When an article filter is set, both
 * endpoints first join a distinct line subquery aliased FCL, because the helper's article
 * condition refers to that alias. A further endpoint uses EF to select invoices by series, number
 * range, dates and mailbox state for document processing.
 */
using SolrelorNetCoreDataDTOs.DTOModelsPropios;
using ZaldeVel.DataContext;
using AutoMapper;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using ZaldeVel.DataModels;
using System.Data.Common;
using Dapper;
using System.Data;
using System.Text;
using System.Linq.Expressions;
using SolrelorFunciones;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FacturasCompraController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public FacturasCompraController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = context.Database.GetDbConnection();
        }


        // POST: api/FacturasCompra/GetAllNPages/15
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                DynamicParameters parametros = new();
                StringBuilder sb = new();
                sb.AppendLine("SELECT COUNT(FC.Id)");
                sb.AppendLine("FROM Fac_compra AS FC");
                // The join is added under the same IsNullOrEmpty test that GetSqlFiltro uses for
                // the article. The FCL alias is therefore present exactly when the filter refers
                // to it. DISTINCT on series, number and article yields at most one row per invoice
                // for a single article, so the count is not inflated by repeated lines.
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.AppendLine("INNER JOIN (SELECT DISTINCT serie, numero, Fk_articulo FROM Fac_compra_lineas) AS FCL");
                    sb.AppendLine("ON FCL.Serie = FC.Serie");
                    sb.AppendLine("AND FCL.Numero = FC.numero");
                }
                sb.Append(GetSqlFiltro(filtro, parametros));

                // QueryFirstAsync reads the single COUNT value. Heavy filters get a 180-second
                // command timeout.
                var regsPag = await dapperConn.QueryFirstAsync<Int64>(sb.ToString(), parametros, commandTimeout: 180);

                // Rounds up to whole pages: 31 rows at pageSize 15 give 31/15 ≈ 2.07, so 3 pages.
                // 0 rows give 0. A pageSize of 0 yields infinity, so Convert.ToInt64 throws and
                // the catch returns a Problem.
                return Ok((Convert.ToInt64(Math.Ceiling((double)regsPag / pageSize))));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }


        // POST: api/FacturasCompra/GetAllPaged
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<FacturasCompraDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context == null || _context.FacturasCompra == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new();
                StringBuilder sb = new();
                // The inner query chooses which Fac_compra Ids fall on the page. The outer query
                // returns the full rows from FacturasCompra for those Ids. The ORDER BY applies
                // only inside the subquery.
                sb.AppendLine("SELECT *");
                sb.AppendLine("FROM FacturasCompra");
                sb.AppendLine("WHERE Id IN");
                sb.AppendLine("(");
                sb.AppendLine("SELECT FC.Id");
                sb.AppendLine("FROM Fac_compra AS FC");
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.AppendLine("INNER JOIN (SELECT DISTINCT serie, numero, Fk_articulo FROM Fac_compra_lineas) AS FCL");
                    sb.AppendLine("ON FC.Serie = FCL.serie");
                    sb.AppendLine("AND FC.numero = FCL.numero");
                }
                sb.AppendLine(GetSqlFiltro(filtro, parametros));
                sb.AppendLine("ORDER BY FC.Id");
                // nPage is 1-based: nPage 3 with pageSize 15 skips 30 rows and fetches the next
                // 15.
                sb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                sb.AppendLine(")");
                var registros = await dapperConn.QueryAsync<FacturasCompraDto>(sb.ToString(), parametros, commandTimeout: 180);

                return Ok(registros);

            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        //filtro de busqueda que se utiliza en las funciones getAllNPages y GetAllPaged
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            // TipoFecha 1 filters on Fecha_hora, and any other value, including null, filters on
            // Fecha_recepcion.
            string campoFecha = "Fecha_recepcion";
            if (filtro.TipoFecha == 1)
            {
                campoFecha = "Fecha_hora";
            }
            StringBuilder sb = new();
            // The always-true WHERE lets every later condition start with AND, whichever ones are
            // present.
            sb.AppendLine("WHERE 1=1");

            // Only dates that Funciones.IsDate accepts add a bound. Those are written into the SQL
            // text as the values Funciones.DTSqlServerHoraMin and DTSqlServerHoraMax return, not
            // as parameters.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sb.AppendLine($"AND FC.{campoFecha} >= {Funciones.DTSqlServerHoraMin(Extensores.ToDateTime(filtro.FechaInicio))}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND FC.{campoFecha} <= {Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(filtro.FechaFin))}");
            }

            if (filtro.Centro != null)
            {
                // The centre value is written into the SQL text directly, not added as a
                // parameter.
                sb.AppendLine($"AND FC.Fk_centro = {filtro.Centro}");
            }

            // Series, article and person go in as parameters added to the same DynamicParameters
            // the caller passes to the query.
            if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sb.AppendLine("AND FC.Serie=@SerieFacCompra");
                parametros.Add("SerieFacCompra", filtro.SerieFacCompra);
            }

            // FCL exists only because the caller added the join under this same condition.
            // Changing either test without the other breaks the query.
            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                sb.AppendLine("AND FCL.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND FC.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }



            return sb.ToString();
        }

        // POST: api/FacturasCompra/GetListSerieNumeroByCondicion
        [HttpPost("GetListSerieNumeroByCondicion")]
        [ProducesResponseType(typeof(SerieNumeroRespDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<SerieNumeroRespDto>>> GetListSerieNumeroByCondicion([FromBody] FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            // The presence flags are captured before the Funciones calls below replace both dates.
            // They therefore reflect what the client actually sent.
            bool hasFechaInicio = condiciones.FechaInicio != null;
            bool hasFechaFin = condiciones.FechaFin != null;
            // An empty series list disables the series condition instead of matching nothing.
            bool hasListaSeries = condiciones.ListSeries.Any();
            condiciones.FechaInicio = Funciones.FechaConHoraMinima(condiciones.FechaInicio);
            condiciones.FechaFin = Funciones.FechaConHoraMaxima(condiciones.FechaFin);

            // Each optional condition collapses to true when its input is missing. Invoices that
            // already have a Fk_buzon_documentos are kept only when Sobreescribir is true. The
            // date range is checked against Fecha_recepcion.
            var filteredList = _context.FacturasCompra
                .Where(x => (!hasListaSeries || condiciones.ListSeries.Any(y => y == x.Serie)) &&
                                (condiciones.NumeroDesde == null || x.Numero >= condiciones.NumeroDesde) &&
                                (condiciones.NumeroHasta == null || x.Numero <= condiciones.NumeroHasta) &&
                                (x.Fk_buzon_documentos == null || (x.Fk_buzon_documentos != null && condiciones.Sobreescribir)) &&
                                (!hasFechaInicio || x.Fecha_recepcion >= condiciones.FechaInicio) && //Se informa la columna asociada a la fecha en el controlador de turno 
                                (!hasFechaFin || x.Fecha_recepcion <= condiciones.FechaFin)).ToList();//Se informa la columna asociada a la fecha en el controlador de turno 

            // Fecha is taken from Fecha_hora, with DateTime.MinValue standing in for null.
            // SerieTipoDoc is fixed to "FC", the same code the export controller uses for
            // Fac_compra.
            var retorno = filteredList.Select(x => new SerieNumeroRespDto() { Serie = x.Serie, Numero = x.Numero, CodigoPersona = x.Codigo_persona, Fecha = x.Fecha_hora??DateTime.MinValue, AuxiliarInt = x.Fk_buzon_documentos, Auxiliar = x.Identificacion, SerieTipoDoc="FC" }).ToList();
            return retorno;
        }

    }
}
