/*
 * Serves rows of the V_VencimientosDescripciones view over HTTP in two ways. The two GET actions
 * read through Entity Framework and map entities to DTOs with AutoMapper. The three POST actions
 * build SQL text and run it through Dapper on the context's own connection. GetAllNPages and
 * GetAllPaged share GetSqlFiltro for the WHERE clause and GetSqlParametros for the @ values, so a
 * page count and the pages it describes follow the same filter, while ConciliacionVencimientos
 * writes its own WHERE clause. Each Dapper action catches any exception and answers with a Problem
 * result carrying the message.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador para vistas de vencimientos con descripciones
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class V_VencimientosDescripcionesController : ControllerBase
    {
        /// <summary>
        /// EF Core context, queried by the two GET actions; the constructor also takes its
        /// connection for Dapper.
        /// </summary>
        private readonly SolrelorDbContext _context;
        /// <summary>
        /// Used only by the two GET actions; the Dapper actions fill their DTOs straight from the
        /// result columns by name.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// The context's own connection, so SQL written here runs against the same database as the
        /// EF queries.
        /// </summary>
        private readonly DbConnection dapperConn;

        /// <summary>
        /// Constructor del controlador
        /// </summary>
        /// <param name="context">Contexto de la base de datos principal</param>
        /// <param name="mapper">Mapper para convertir entre entidades y DTOs</param>
        public V_VencimientosDescripcionesController
        (
            SolrelorDbContext context,
            IMapper mapper
        )
        {
            _context = context;
            this.mapper = mapper;
            // GetDbConnection returns the connection without opening it; Dapper opens a closed
            // connection for each query and closes it again afterwards.
            this.dapperConn = context.Database.GetDbConnection();
        }

        /// <summary>
        /// Obtiene la lista completa de vencimientos con descripciones
        /// </summary>
        /// <returns>Lista de vencimientos</returns>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_VencimientosDescripcionesDto>>> GetV_VencimientosDescripciones()
        {
            if (_context == null) { return NotFound(); }
            // AsNoTracking because the rows are only read and mapped; the whole view is loaded
            // with no filter or paging, so the response grows with the view.
            List<V_VencimientosDescripciones> _reg = await _context.V_VencimientosDescripciones.AsNoTracking()
                                                                      .ToListAsync();
            IEnumerable<V_VencimientosDescripcionesDto> _Dtos = mapper.Map<IEnumerable<V_VencimientosDescripcionesDto>>(_reg);

            return Ok(_Dtos);
        }

        /// <summary>
        /// Obtiene un vencimiento por su ID
        /// </summary>
        /// <param name="id">ID del vencimiento</param>
        /// <returns>Vencimiento encontrado</returns>
        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(V_VencimientosDescripcionesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<V_VencimientosDescripcionesDto>> GetV_VencimientosDescripciones([FromQuery] Guid id)
        {
            if (_context == null) { return NotFound(); }
            V_VencimientosDescripciones? _reg = await _context.V_VencimientosDescripciones
                                                                 .AsNoTracking()
                                                                 .FirstOrDefaultAsync(x => x.id == id);

            // FirstOrDefaultAsync yields null when no row has this id, and that becomes a 404.
            if (_reg == null) { return NotFound(); }

            return Ok(mapper.Map<V_VencimientosDescripcionesDto>(_reg));
        }

        /// <summary>
        /// Obtiene la lista de vencimientos para conciliación
        /// </summary>
        /// <param name="filtro">Criterios de filtrado</param>
        /// <returns>Lista de vencimientos pendientes para conciliación</returns>
        [HttpPost("ConciliacionVencimientos")]
        [ProducesResponseType(typeof(IEnumerable<VencimientoPendienteDto>), 200)]
        public async Task<ActionResult<IEnumerable<VencimientoPendienteDto>>> GetConciliacionVencimientos([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                StringBuilder str = new();
                // The base condition keeps only rows whose cobro_pago is 0 or 1, and every
                // optional line below starts with AND so it can follow this WHERE directly.
                str.AppendLine(@" SELECT id, Grupo_vencimientos, cobro_pago, Cerrado, SerieTipoDoc, serie_documento, Concepto, numero_documento,
                                        fecha_documento, fecha_vencimiento, fk_persona, importe_cobrado, importe_vencimiento, fk_divisa, fk_forma_pago,
                                        fk_pago, observaciones, Fk_tipo_documentacion, desc_cobro_pago, Fk_sepa_cabecera, desc_persona, desc_divisa,
                                        desc_forma_pago, Fk_cuenta_banco_empresa, Fk_cuenta_contable, Fk_cc_cliente, Fk_cc_contrapartida, Cuenta_empresa_Iban,
                                        Fecha_integracion_contable, Numero_asiento, Fk_cuenta_contable_gastos, Importe_gastos, No_contabilizar, Fk_cuenta_cliente,
                                        Fecha_cobro_pago, Entidad_persona, Oficina_persona, Dc_persona, Cuenta_persona, Iban_persona, Swift_persona,
                                        Sepa_serie, Sepa_numero, Num_registro_caja, Su_ref, Serie_fac_proveedor, Numero_fac_proveedor, Representante1,
                                        Importe_irpf, Importe_ret_despues_imp, Importe_base, Importe_iva, Fk_serie_pago_cuenta, Fk_numero_pago_cuenta,
                                        Fk_codigo_iva, Fecha_scredit, Pago_cuenta_fecha, Pago_cuenta_texto, LiqTieneIrpf
                                FROM V_VencimientosDescripciones
                                WHERE cobro_pago IN (0,1)");
                #region Filtros
                // Tpv null or false limits the list to open rows with Cerrado = 0; only Tpv = true
                // also returns closed ones.
                if (!filtro.Tpv.GetValueOrDefault())
                {
                    str.AppendLine(@"AND Cerrado = 0");
                }

                // In this action the range filters on the due date, and each bound is checked on
                // its own, so sending only FechaFin keeps every row due up to that bound.
                if (Funciones.IsDate(filtro.FechaInicio))
                {

                    // The bound is written into the SQL text in the form
                    // Funciones.DTSqlServerHoraMin produces; it is not one of the query
                    // parameters.
                    str.AppendLine(@$"AND fecha_vencimiento >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    str.AppendLine(@$"AND fecha_vencimiento <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
                }

                if (!string.IsNullOrEmpty(filtro.CuentaEmpresa))
                {
                    // CuentaEmpresa is the only value this action passes as a Dapper parameter,
                    // through the anonymous object in the QueryAsync call.
                    str.AppendLine(@$"AND Fk_cuenta_banco_empresa = @CuentaEmpresa");
                }


                // Sorting by due date, then series and number, puts rows that fall due on the same
                // day in document order.
                str.AppendLine("ORDER BY fecha_vencimiento, serie_documento, numero_documento");
                #endregion Filtros

                // commandTimeout is in seconds, so the query may run for up to three minutes
                // before the timeout lands in the catch below.
                var registros = await dapperConn.QueryAsync<VencimientoPendienteDto>(str.ToString(), new { filtro.CuentaEmpresa }, commandTimeout: 180);
                return Ok(registros);
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        /// <summary>
        /// Obtiene el número total de páginas según los filtros
        /// </summary>
        /// <param name="pageSize">Tamaño de página</param>
        /// <param name="filtro">Criterios de filtrado</param>
        /// <returns>Número total de páginas</returns>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null) { return NotFound(); }

            try
            {
                StringBuilder str = new();
                // Counts distinct ids, the same key GetAllPaged pages over, so for one filter the
                // page count matches the pages served.
                str.AppendLine("SELECT COUNT (DISTINCT V_VencimientosDescripciones.Id) as cuenta FROM V_VencimientosDescripciones");

                #region Filtros
                // GetSqlFiltro begins with WHERE 1=1, so its text can follow the FROM clause
                // directly.
                str.Append(GetSqlFiltro(filtro));
                #endregion Filtros

                long totalItems = await dapperConn.QueryFirstAsync<long>(str.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                // Rounds up so that a partial last page counts: 45 rows with pageSize 20 gives
                // 2.25, which becomes 3 pages; 0 rows gives 0 pages.
                return Ok((long)Math.Ceiling((double)totalItems / pageSize));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene los registros paginados según los filtros
        /// </summary>
        /// <param name="pageSize">Tamaño de página</param>
        /// <param name="nPage">Número de página</param>
        /// <param name="filtro">Criterios de filtrado</param>
        /// <returns>Lista paginada de vencimientos</returns>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_VencimientosDescripcionesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Check if context and FacturasVenta are not null
                if (_context?.FacturasVenta == null) { return NotFound(); }

                StringBuilder str = new();
                // The outer SELECT returns all columns for the ids picked by the subquery, which
                // does the filtering and paging on Id alone.
                str.AppendLine("SELECT REGS.*");
                str.AppendLine("FROM V_VencimientosDescripciones AS REGS");
                str.AppendLine("WHERE Id IN");
                str.AppendLine("(");
                str.AppendLine("SELECT DISTINCT Id");
                str.AppendLine("FROM V_VencimientosDescripciones");

                #region Filtros
                str.AppendLine(GetSqlFiltro(filtro));

                #endregion Filtros

                // OFFSET/FETCH needs an ORDER BY, and ordering by Id fixes which ids fall on which
                // page.
                str.AppendLine("ORDER BY Id");
                // nPage counts from 1: nPage 3 with pageSize 20 gives OFFSET (3 - 1) * 20 = 40, so
                // the first 40 ids are skipped and FETCH NEXT takes the 41st to the 60th.
                str.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                str.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                str.AppendLine(")");

                // This is the same parameter object GetAllNPages uses, so both endpoints apply
                // identical filter values.
                var registros = await dapperConn.QueryAsync<V_VencimientosDescripcionesDto>(str.ToString(), GetSqlParametros(filtro), commandTimeout: 180);
                return Ok(registros);
            }
            catch (Exception ex)
            {
                return Problem($"Error en el controlador: {ex.Message}");
            }
        }

        /// <summary>
        /// Genera la cláusula WHERE SQL basada en el filtro proporcionado
        /// </summary>
        /// <param name="filtro">Criterios de filtrado</param>
        /// <returns>Cláusula WHERE SQL</returns>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            // Stays 0 when no state is sent; the chain further down adds a state condition only
            // when the value equals one of the four members it tests.
            TipoVencimientoEnum _tipoVencimiento = 0;
            if (filtro.EstadoVencimientos.HasValue)
            {
                _tipoVencimiento = (TipoVencimientoEnum)filtro.EstadoVencimientos;
            }

            StringBuilder str = new();
            // WHERE 1=1 is always true, so every optional condition below can begin with AND
            // whichever of them are present.
            str.AppendLine(@"WHERE 1=1");

            // Tipo 0 applies the date range to the document date; any other Tipo applies it to the
            // due date.
            if (filtro.Tipo == 0)
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Date bounds are written into the SQL text by Funciones and are not part of
                    // the @ parameters from GetSqlParametros.
                    str.AppendLine($"AND fecha_documento >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    str.AppendLine($"AND fecha_documento <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
                }
            }
            else
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    str.AppendLine($"AND fecha_vencimiento >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    str.AppendLine($"AND fecha_vencimiento <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
                }
            }

            if (filtro.TipoVencimientos.HasValue)
            {
                // With Aux_bool off the match on cobro_pago is exact. With it on, value 1 also
                // takes cobro_pago 0 rows with a negative Importe_vencimiento, value 0 also takes
                // cobro_pago 1 rows with a negative amount, and any other value adds no condition.
                if (!filtro.Aux_bool.ToBool())
                {
                    str.AppendLine($"AND cobro_pago = {filtro.TipoVencimientos!.Value}");
                }
                else
                {
                    if (filtro.TipoVencimientos!.Value.ToByte() == 1)
                    {
                        str.AppendLine($"AND (cobro_pago=1 OR (Cobro_pago=0 AND Importe_vencimiento<0))");
                    }
                    else if (filtro.TipoVencimientos!.Value.ToByte() == 0)
                    {
                        str.AppendLine($"AND (cobro_pago=0 OR (Cobro_pago=1 AND Importe_vencimiento<0))");
                    }
                }
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                str.AppendLine("AND Fk_persona=@Persona");
            }

            // Each state adds its own fixed condition. Pendiente checks only that
            // Fecha_integracion_contable is null. PendienteCobroPago also requires an open row
            // with no Fk_sepa_cabecera.
            if (_tipoVencimiento == TipoVencimientoEnum.Pendiente)
            {
                str.AppendLine(@"AND Fecha_integracion_contable IS NULL");
            }
            else if (_tipoVencimiento == TipoVencimientoEnum.PendienteCobroPago)
            {
                str.AppendLine(@"AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");
            }
            else if (_tipoVencimiento == TipoVencimientoEnum.ClientesCobrados)
            {
                str.AppendLine(@"AND Cerrado = 1");
            }
            else if (_tipoVencimiento == TipoVencimientoEnum.ClientesSinCobrar)
            {
                str.AppendLine(@"AND Cerrado = 0");
            }

            // These series filters are bound as @SerieTipoDoc, @SerieFacVenta and @SerieFacCompra,
            // whose values come from GetSqlParametros.
            if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
            {
                str.AppendLine("AND SerieTipoDoc = @SerieTipoDoc");
            }
            if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
            {
                str.AppendLine("AND serie_documento = @SerieFacVenta");
            }
            if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
            {
                str.AppendLine("AND serie_documento = @SerieFacCompra");
            }
            // Numero 0 or less means no number filter; a positive value is written into the text
            // as an exact match.
            if (filtro.Numero > 0)
            {
                str.AppendLine($@"AND numero_documento = {filtro.Numero}");
            }
            // This filter needs both a series and a positive number. GetSqlParametros joins them
            // as serie/numero, so A and 12 give A/12, which is matched anywhere inside
            // Expedientes.
            if (filtro.Expediente_serie.HasValue())
            {
                if (filtro.Expediente_numero > 0)
                {
                    str.AppendLine("AND Expedientes LIKE '%' + @Expediente + '%'");
                }
            }

            return str.ToString();
        }

        /// <summary>
        /// Genera los parámetros SQL usados por la cláusula WHERE
        /// </summary>
        /// <param name="filtro">Criterios de filtrado</param>
        /// <returns>Parámetros SQL</returns>
        private static object GetSqlParametros(FiltroBusquedaServicio filtro)
        {
            // The object carries every @ name GetSqlFiltro may use, whether or not that condition
            // was added, so each property name must stay equal to its placeholder there.
            return new
            {
                filtro.Persona,
                filtro.SerieTipoDoc,
                filtro.SerieFacVenta,
                filtro.SerieFacCompra,
                Expediente = $"{filtro.Expediente_serie}/{filtro.Expediente_numero}"
            };
        }
    }
}
