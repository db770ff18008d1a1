/*
 * Exposes authenticated read-only HTTP endpoints that answer point questions from the database.
 * They cover whether other taxes are to be calculated for a person and company, per-person sums of
 * Sup_total and Prod_total_aceite, harvest settlement lines not yet invoiced, a person's wallet
 * balance and flag, and stock quantities. Most actions run SQL through Dapper on the connection
 * taken from the injected EF context. Every action wraps its work in try/catch and turns any
 * exception into a Problem response carrying the exception message. Endpoints that receive lists
 * of persons or clients query them in chunks of MAX_PARAMETROS_IN and merge and sort the rows in
 * memory.
 */
using BelteFen;
using Globales;
using ZaldeVel.DataContext;
using ZaldeVel.DM;
using ZaldeVel.Excepciones;
using AppFunciones;
using Dapper;
using FirmaXadesNetCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public partial class OperacionesEspecialesController : ControllerBase
    {
        private SolrelorDbContext _context;
        private readonly AutoMapper.IMapper mapper;
        /// <summary>
        /// The EF context's own DbConnection, reused so Dapper queries run on the same connection
        /// as the context; Dapper opens it when closed and closes it again after each call.
        /// </summary>
        private readonly DbConnection dapperConn;
        private readonly DMDocs DMDocs;
        private readonly ZalteLixParam _ZalteLixParam;
        private const int MAX_PARAMETROS_IN = 1000;

        private readonly Dictionary<string, int> _contadoresArticulo = new Dictionary<string, int>();



        public OperacionesEspecialesController(SolrelorDbContext context, AutoMapper.IMapper mapper, DMDocs dmDocs, ZalteLixParam ZalteLixParam)
        {
            _context = context;
            this.mapper = mapper;
            DMDocs = dmDocs;
            // Taken once here, so it stays tied to the context instance this controller received.
            dapperConn = _context.Database.GetDbConnection();

            _ZalteLixParam = ZalteLixParam;
        }





        [HttpGet("OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA/{empresa}")]
        [ProducesResponseType(typeof(decimal?), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<bool>> OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(int empresa, [FromQuery] string persona)
        {

            try
            {
                // Every querying action starts with this guard and answers 404 when no context is
                // set.
                if (_context == null)
                {
                    return NotFound();
                }

                // 1. Consulta PERSONAS
                bool? resultadoPersonas = await dapperConn.QueryFirstOrDefaultAsync<bool>($"SELECT TOP 1 ISNULL(No_calcular_otros_impuestos_pv,0) as No_calcular_otros_impuestos_pv " +
                                                                                    $" FROM Personas WHERE codigo = @persona", new { persona }, commandTimeout: 120);

                if (resultadoPersonas == true)                                        // Si es true, devolvemos false.
                    return Ok(false);

                // 2. Consulta EMPRESAS (si persona era false o resultadoPersona no devolvió filas)
                bool? resultadoEmpresas = await dapperConn.QueryFirstOrDefaultAsync<bool>($"SELECT TOP 1 ISNULL(No_calcular_otros_impuestos_pv,0) as No_calcular_otros_impuestos_pv " +
                                                                        $" FROM Empresas WHERE codigo = {empresa}", commandTimeout: 120);

                if (resultadoEmpresas == true)                                              // Si es true, devolvemos false.
                    return Ok(false);
                
                // En cualquier caso (persona o empresa false, o no encontrado), devolvemos true por defecto
                return Ok(true);
              
            }
            catch (Exception ex)
            {
                // Problem answers with status 500 by default, with the exception text in the body.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }



        [HttpPost("GET_HECTAREAS_PERSONA")]
        [ProducesResponseType(typeof(List<PersonaCantidadDto>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<PersonaCantidadDto>>> GET_HECTAREAS_PERSONA(List<string> personas)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }

                // A null or empty list returns an empty 200 result without touching the database.
                if (personas == null || !personas.Any())
                {
                    return Ok(new List<PersonaCantidadDto>());
                }

                // One row per person, and only persons whose summed Sup_total is above zero.
                // Persons with no rows or a zero total are absent from the result, not returned
                // with 0.
                var sql = @"SELECT Fk_entidad AS CodigoPersona, SUM(ISNULL(Sup_total,0)) AS Cantidad
                            FROM V_FincasPersonasTercerosEntidad
                            WHERE Fk_entidad IN @personas
                            GROUP BY Fk_entidad
                            HAVING SUM(ISNULL(Sup_total,0)) > 0";

                var result = new List<PersonaCantidadDto>();

                // Chunk splits the list into groups of at most MAX_PARAMETROS_IN. A person listed
                // twice in different chunks appears twice in the result.
                foreach (var chunk in personas.Chunk(MAX_PARAMETROS_IN))
                {
                    var rows = await dapperConn.QueryAsync<PersonaCantidadDto>(sql, new { personas = chunk }, commandTimeout: 180);
                    result.AddRange(rows);
                }

                // Rows are sorted after all chunks are merged, because each chunk returns its own
                // group order.
                return Ok(result.OrderBy(x => x.CodigoPersona).ToList());
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        [HttpPost("GET_QUILOS_PERSONA_CAMPANA/{campana}")]
        [ProducesResponseType(typeof(List<PersonaCantidadDto>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<PersonaCantidadDto>>> GET_QUILOS_PERSONA_CAMPANA(int campana, List<string> personas)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }

                if (personas == null || !personas.Any())
                {
                    return Ok(new List<PersonaCantidadDto>());
                }

                // Same shape as the surface query, but it sums Prod_total_aceite for one campaign.
                // Each chunk sends one parameter per person plus @campana.
                var sql = @"SELECT Fk_entidad AS CodigoPersona, SUM(ISNULL(Prod_total_aceite,0)) AS Cantidad
                            FROM V_DeclaracionCosechaPrimera
                            WHERE Fk_entidad IN @personas AND Fk_campaña = @campana
                            GROUP BY Fk_entidad
                            HAVING SUM(ISNULL(Prod_total_aceite,0)) > 0";

                var result = new List<PersonaCantidadDto>();

                foreach (var chunk in personas.Chunk(MAX_PARAMETROS_IN))
                {
                    var rows = await dapperConn.QueryAsync<PersonaCantidadDto>(sql, new { personas = chunk, campana = campana }, commandTimeout: 180);
                    result.AddRange(rows);
                }

                return Ok(result.OrderBy(x => x.CodigoPersona).ToList());
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        [HttpPost("GET_V_ALBLIQLINTOTAL_PARA_FACTURAR")]
        [ProducesResponseType(typeof(List<V_AlbLiqLinTotalDto>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<V_AlbLiqLinTotalDto>>> GET_V_ALBLIQLINTOTAL_PARA_FACTURAR(CosechasCondicion cond)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }

      
                // A null condition returns an empty list. A condition with no filters set still
                // queries the whole view, minus already-invoiced lines.
                if (cond == null)
                {
                    return Ok(new List<V_AlbLiqLinTotalDto>());
                }

                var result = new List<V_AlbLiqLinTotalDto>();

                // With clients given, one query runs per chunk of clients. Without clients, a
                // single query runs with no Persona filter.
                if (cond.ListClientes != null && cond.ListClientes.Any())
                {
                    foreach (var chunk in cond.ListClientes.Chunk(MAX_PARAMETROS_IN))
                    {
                        // The builder reads the other filters from cond each time, so every chunk
                        // query carries the same filters and differs only in its client list.
                        var (sql, sqlParams) = BuildV_AlbLiqLinTotalSql(chunk);
                        var rows = await dapperConn.QueryAsync<V_AlbLiqLinTotalDto>(sql, sqlParams, commandTimeout: 180);
                        result.AddRange(rows);
                    }
                }
                else
                {
                    var (sql, sqlParams) = BuildV_AlbLiqLinTotalSql(null);
                    var rows = await dapperConn.QueryAsync<V_AlbLiqLinTotalDto>(sql, sqlParams, commandTimeout: 180);
                    result.AddRange(rows);
                }
                // DISTINCT applies within each chunk query only, so the merged rows are sorted by
                // Persona, Serie and Numero here to give a stable order across chunks.
                return Ok(result.OrderBy(x => x.Persona).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ToList());
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }

            // The query over V_AlbLiqLinTotal for one chunk of clients (null: no client filter),
            // with the filters of cond that are set, as parameters. Lines already invoiced to
            // their client (an "AL" document of a sale invoice or delivery note) are left out.
            (string, DynamicParameters) BuildV_AlbLiqLinTotalSql(IEnumerable<string> clientes)
            {
                // "WHERE 1=1" lets every optional filter below be appended as " AND ..." whatever
                // filters come before it.
                var sql = new StringBuilder("SELECT DISTINCT * FROM V_AlbLiqLinTotal WHERE 1=1");
                var p = new DynamicParameters();
                if (cond.FechaInicio.HasValue)
                {
                    sql.Append(" AND Fecha >= @fechaInicio");
                    // Only the date part of FechaInicio is kept, so the range starts at midnight
                    // of that day.
                    p.Add("fechaInicio", cond.FechaInicio.Value.Date);
                }
                if (cond.FechaFin.HasValue)
                {
                    sql.Append(" AND Fecha <= @fechaFin");
                    // Widens the end to the last instant of that day. Date gives midnight, adding
                    // one day and subtracting 3 ms gives 23:59:59.997, which is the last value SQL
                    // Server datetime can store before the next midnight, because datetime rounds
                    // to steps of about 3.33 ms.
                    p.Add("fechaFin", cond.FechaFin.Value.Date.AddDays(1).AddMilliseconds(-3));
                }
                // A value of 0 is treated the same as no value, so no number filter is applied for
                // it.
                if (cond.NumeroDesde is not null and not 0)
                {
                    sql.Append(" AND Numero >= @numeroDesde");
                    p.Add("numeroDesde", cond.NumeroDesde.Value);
                }
                if (cond.NumeroHasta is not null and not 0)
                {
                    sql.Append(" AND Numero <= @numeroHasta");
                    p.Add("numeroHasta", cond.NumeroHasta.Value);
                }
                if (cond.seccion.HasValue)
                {
                    sql.Append(" AND Fk_seccion = @seccion");
                    p.Add("seccion", cond.seccion.Value);
                }
                if (cond.campaña.HasValue)
                {
                    sql.Append(" AND Fk_campana = @campana");
                    p.Add("campana", cond.campaña.Value);
                }
                if (cond.TipoLiquidacion.HasValue)
                {
                    sql.Append(" AND Tipo_liq = @tipoLiq");
                    p.Add("tipoLiq", cond.TipoLiquidacion.Value);
                }
                // ListSeries and ListArticulos must not be null here, since Any is called on them
                // directly. An empty list adds no filter.
                if (cond.ListSeries.Any())
                {
                    sql.Append(" AND Serie IN @series");
                    p.Add("series", cond.ListSeries);
                }
                // Null means no client filter. When a chunk is given, it becomes one parameter per
                // client.
                if (clientes != null)
                {
                    sql.Append(" AND Persona IN @personas");
                    p.Add("personas", clientes);
                }
                if (cond.ListArticulos.Any())
                {
                    sql.Append(" AND Articulo IN @articulos");
                    p.Add("articulos", cond.ListArticulos);
                }
                if (!string.IsNullOrWhiteSpace(cond.Id_Filtro))
                {
                    sql.Append(" AND Id_filtro = @idFiltro");
                    p.Add("idFiltro", cond.Id_Filtro);
                }
                // Leaves out any view line already linked to a sale invoice line of type "AL"
                // whose invoice header is for the same client as the line's Persona. A link under
                // another client does not exclude the line.
                sql.Append(@" AND NOT EXISTS (SELECT 1 FROM Facturas_venta_lineas fvl
                                INNER JOIN Facturas_venta fv ON fv.Serie = fvl.Serie AND fv.Numero = fvl.Numero
                                WHERE fvl.Tipo_doc_asociado = @tipoAlbCosecha AND fvl.Id_doc_asociado = V_AlbLiqLinTotal.Id_alb_liq_lin
                                AND fv.Codigo_cliente = V_AlbLiqLinTotal.Persona)");
                // The same exclusion applied to sale delivery-note lines, so a line linked to
                // either kind of document is not offered again.
                sql.Append(@" AND NOT EXISTS (SELECT 1 FROM Alb_venta_lineas avl
                                INNER JOIN Alb_venta av ON av.Serie = avl.Serie AND av.Numero = avl.Numero
                                WHERE avl.Tipo_doc_asociado = @tipoAlbCosecha AND avl.Id_doc_asociado = V_AlbLiqLinTotal.Id_alb_liq_lin
                                AND av.Codigo_cliente = V_AlbLiqLinTotal.Persona)");
                // Added on every call, because both NOT EXISTS clauses always reference
                // @tipoAlbCosecha, whatever filters were set.
                p.Add("tipoAlbCosecha", "AL");
                return (sql.ToString(), p);
            }
        }






        [HttpGet("GetZalteLixParam")]
        [ProducesResponseType(typeof(ZalteLixParam), 200)]
        [ProducesResponseType(404)]
        public ActionResult<ZalteLixParam> GetZalteLixParam()
        {

            try
            {
                // Returns the ZalteLixParam instance received by dependency injection as it is,
                // without any database access.
                return Ok(_ZalteLixParam);

            }
            catch (Exception ex)
            {

                return Problem("Error en el controlador: " + ex.Message);
            }


        }


        [HttpGet("GET_MONEDERO_A_FECHA/{fecha}")]
        [ProducesResponseType(typeof(decimal), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<decimal>> GET_MONEDERO_A_FECHA([FromQuery] string codigo_persona, DateTime fecha)
        {

            try
            {
                if (_context == null)
                {
                    return NotFound();
                }




                // The balance adds Importe for entries with E_S='E' and subtracts it for every
                // other value, counting movements whose Fecha_valor is on or before fecha.
                // Example: entries of 100 and 50 and one other movement of 30 give 120. The outer
                // ISNULL makes a person with no movements return 0. The date is inserted into the
                // SQL text through Funciones.DTSqlServer, while the person code goes in as a
                // parameter.
                decimal? result = await dapperConn.QueryFirstOrDefaultAsync<decimal>("SELECT ISNULL(SUM(CASE WHEN E_S='E' THEN ISNULL(Importe,0) ELSE -ISNULL(Importe,0) END),0) AS Saldo FROM Movs_monedero WHERE Fk_persona=@codigo_persona AND Fecha_valor<=" + Funciones.DTSqlServer(fecha), new { codigo_persona }, commandTimeout: 120);

                return Ok(result);
            }
            catch (Exception ex)
            {

                return Problem("Error en el controlador: " + ex.Message);
            }


        }



        [HttpGet("PERSONAS_GET_MONEDERO")]
        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<bool>> PERSONAS_GET_MONEDERO([FromQuery] string codigo_persona)
        {

            try
            {
                if (_context == null)
                {
                    return NotFound();
                }




                // A missing person and a NULL Dtos_monedero both give false.
                bool result = await dapperConn.QueryFirstOrDefaultAsync<bool>("SELECT TOP 1 ISNULL(Dtos_monedero,0) FROM Personas WHERE Codigo=@codigo_persona", new { codigo_persona }, commandTimeout: 120);

                return Ok(result);
            }
            catch (Exception ex)
            {

                return Problem("Error en el controlador: " + ex.Message);
            }


        } 



        [HttpGet("GET_ESTOC_ALMACEN")]
        [ProducesResponseType(typeof(decimal?), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<decimal?>> GET_ESTOC_ALMACEN([FromQuery] string articulo, [FromQuery] string almacen)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }


                // Dapper returns default(decimal) when no row exists for the article and warehouse
                // pair, so the response is 0 rather than null.
                decimal? result = await dapperConn.QueryFirstOrDefaultAsync<decimal>("SELECT TOP 1 Cantidad FROM V_EstocTotalAlmacen WHERE Articulo = @articulo AND Almacen=@almacen", new { articulo, almacen }, commandTimeout: 120);

                return Ok(result);
            }
            catch (Exception ex)
            {

                return Problem("Error en el controlador: " + ex.Message);
            }


        }

        [HttpGet("GET_ESTOC_TPV")]
        [ProducesResponseType(typeof(IEnumerable<EstocAlmacenTpvDto>), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<EstocAlmacenTpvDto>>> GET_ESTOC_TPV([FromQuery] string articulo)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }


                StringBuilder sb = new StringBuilder();

                // Joins each stock row with its warehouse so the description comes back too. Only
                // warehouses with Mostrar_estoc_tpv = 1 are included.
                sb.AppendLine("SELECT MM.*, AA.Descripcion AS DescAlmacen");
                sb.AppendLine("FROM V_EstocTotalAlmacen AS MM");
                sb.AppendLine("INNER JOIN Almacenes AS AA");
                sb.AppendLine("ON AA.Codigo = MM.Almacen");
                sb.AppendLine("AND AA.Mostrar_estoc_tpv = 1");
                sb.AppendLine("WHERE MM.Articulo = @articulo");
                // Rows with zero quantity are dropped. Negative quantities still come through.
                sb.AppendLine("AND Cantidad<> 0");




                IEnumerable<EstocAlmacenTpvDto> result = await dapperConn.QueryAsync<EstocAlmacenTpvDto>(sb.ToString(), new { articulo }, commandTimeout: 120);

                // ToList materialises the rows before the response is written. An article with no
                // stock returns an empty list.
                return Ok(result.ToList());
            }
            catch (Exception ex)
            {

                return Problem("Error en el controlador: " + ex.Message);
            }


        }

        [HttpGet("GET_ESTOC_TOTAL")]
        [ProducesResponseType(typeof(decimal?), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<decimal?>> GET_ESTOC_TOTAL([FromQuery] string articulo)
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }


                // Same default rule as the per-warehouse query: an article missing from
                // V_EstocTotal gives 0.
                decimal? result = await dapperConn.QueryFirstOrDefaultAsync<decimal>("SELECT TOP 1 Cantidad FROM V_EstocTotal WHERE Articulo = @articulo", new { articulo }, commandTimeout: 120);

                return Ok(result);
            }
            catch (Exception ex)
            {

                return Problem("Error en el controlador: " + ex.Message);
            }


        }








        [HttpPost("V_DocLinEstados_GetByIds")]
        [ProducesResponseType(typeof(List<V_DocLinEstadosDto>), 200)]
        [ProducesResponseType(404)]
        public ActionResult<List<V_DocLinEstadosDto>> V_DocLinEstados_GetByIds([FromBody] List<Guid> ids)
        {

            try
            {
                if (_context == null)
                {
                    return NotFound();
                }


                // This action is synchronous and delegates the whole lookup to DMDocs. Its
                // exceptions are caught below like those of the Dapper queries.
                List<V_DocLinEstadosDto> result = DMDocs.V_DocLinEstados_GetByIds(ids);
                return Ok(result);


            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }


        }




    }
}
