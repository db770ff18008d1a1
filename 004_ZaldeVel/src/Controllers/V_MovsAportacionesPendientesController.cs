/*
 * Serves a database view of pending contribution movements over HTTP and records their interest
 * settlement. Reads use Dapper on the connection held by the EF context. There are three reads: a
 * full listing, a page count and a single page. The count and page queries share one WHERE clause
 * from GetSqlFiltro and one parameter set from GetParametrosFiltro, so the two helpers must keep
 * adding the same conditions. SaveLiq runs inside one EF transaction. For each person it writes a
 * receivable, interest and optional IRC movements, marks the settled movements and stamps the
 * person. It then builds one accounting entry covering all persons, commits only at the end, and
 * rolls everything back on any exception.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.EntityFrameworkCore;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{


    /// <summary>
    /// Routes resolve to api/V_MovsAportacionesPendientes, and every action requires an
    /// authenticated user.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class V_MovsAportacionesPendientesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Dapper queries run on the same DbConnection object that EF uses, not on a separate
        /// connection.
        /// </summary>
        private readonly DbConnection dapperConn;
        public V_MovsAportacionesPendientesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

        /// <summary>
        /// Returns every row of the view with no filter or paging, allowing up to 180 seconds for
        /// the command.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesPendientesDto>>> GetV_MovsAportacionesPendientes()
        {
            if (_context == null)
            {
                return NotFound();
            }
            var sql = $"SELECT * FROM V_MovsAportacionesPendientes";
            var consulta = await dapperConn.QueryAsync<V_MovsAportacionesPendientesDto>(sql, commandTimeout: 180);
            var ret = consulta;
            if (ret == null)
            {
                return NotFound();
            }
            return Ok(ret);
        }

        /// <summary>
        /// Counts the filtered rows and turns the count into a page count, rounding up. For
        /// example, 45 rows with pageSize 20 gives 45 / 20 = 2.25, which becomes 3.
        /// </summary>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                StringBuilder sql = new();
                sql.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM V_MovsAportacionesPendientes REGS");
                // AppendLine on the SELECT puts the WHERE clause on its own line.
                sql.Append(GetSqlFiltro(filtro));
                // Every @name that the WHERE clause references must be bound here under the same
                // name, or the query fails.
                long npags = await dapperConn.QueryFirstAsync<long>(sql.ToString(), GetParametrosFiltro(filtro), commandTimeout: 180);
                // The cast to double comes before the division, so integer division does not
                // truncate 2.25 to 2 before Math.Ceiling runs.
                return Ok((long)Math.Ceiling((double)npags / pageSize));
            }
            catch (Exception ex)
            {
                // Any failure is returned as a problem response carrying the exception message.
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// Page numbers start at 1. Ordering by Id keeps the same rows on the same page across
        /// calls with the same filter.
        /// </summary>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesPendientesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sql = new();
                sql.AppendLine("SELECT REGS.*");
                sql.AppendLine("FROM V_MovsAportacionesPendientes AS REGS");

                // Uses the same filter text as GetAllNPages, so the page count and the pages stay
                // consistent.
                sql.AppendLine(GetSqlFiltro(filtro));

                sql.AppendLine($@"ORDER BY REGS.Id");
                // OFFSET/FETCH needs the ORDER BY above. For example, nPage 3 and pageSize 20 skip
                // (3 - 1) * 20 = 40 rows, and FETCH then returns rows 41 to 60.
                sql.AppendLine($@"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($@"FETCH NEXT {pageSize} ROWS ONLY");
                var consulta = await dapperConn.QueryAsync<V_MovsAportacionesPendientesDto>(sql.ToString(), GetParametrosFiltro(filtro), commandTimeout: 180);
                var ret = consulta;
                return Ok(ret);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts with WHERE 1=1 so that each optional condition can begin with AND, whichever of
        /// them are present. A list that is null or empty adds no condition.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder sql = new();
            sql.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaFin))
            {
                // The end date is written into the SQL text through Funciones.DTSqlServerHoraMax
                // rather than bound as a parameter, so GetParametrosFiltro has no entry for it.
                sql.AppendLine($"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.ListaSecciones != null && filtro.ListaSecciones.Count > 0)
            {
                // Dapper expands IN @ListaSecciones, when bound to a list, into one parameter per
                // element.
                sql.AppendLine("AND REGS.Fk_seccion IN @ListaSecciones");
            }
            if (filtro.ListaCampañas != null && filtro.ListaCampañas.Count > 0)
            {
                // The parameter name is spelled ListaCampanas, without the ñ of the property, and
                // GetParametrosFiltro uses that same spelling.
                sql.AppendLine("AND REGS.Fk_Campaña IN @ListaCampanas");
            }
            if (filtro.ListaTiposLiquidacion != null && filtro.ListaTiposLiquidacion.Count > 0)
            {
                sql.AppendLine("AND REGS.Tipo_liquidacion IN @ListaTiposLiquidacion");
            }
            if (filtro.ListaPersonas != null && filtro.ListaPersonas.Count > 0)
            {
                sql.AppendLine("AND REGS.Fk_persona IN @ListaPersonas");
            }

            return sql.ToString();
        }

        private static DynamicParameters GetParametrosFiltro(FiltroBusquedaServicio filtro)
        {
            var parametros = new DynamicParameters();
            if (filtro.ListaSecciones != null && filtro.ListaSecciones.Count > 0)
            {
                parametros.Add("ListaSecciones", filtro.ListaSecciones);
            }
            if (filtro.ListaCampañas != null && filtro.ListaCampañas.Count > 0)
            {
                parametros.Add("ListaCampanas", filtro.ListaCampañas);
            }
            if (filtro.ListaTiposLiquidacion != null && filtro.ListaTiposLiquidacion.Count > 0)
            {
                parametros.Add("ListaTiposLiquidacion", filtro.ListaTiposLiquidacion);
            }
            if (filtro.ListaPersonas != null && filtro.ListaPersonas.Count > 0)
            {
                parametros.Add("ListaPersonas", filtro.ListaPersonas);
            }
            return parametros;
        }

        /// <summary>
        /// Always returns an ApiResp, so failures are reported through resp.Error and its messages
        /// rather than through the HTTP status. The transaction covers every SaveChanges and raw
        /// SQL statement sent through _context below.
        /// </summary>
        [HttpPost("SaveLiq")]
        public async Task<ActionResult<ApiResp>> SaveLiq([FromBody] LiqsToSaveDto liqsToSave)
        {
            // ctx holds 1 and is written to the cambio field of every accounting line.
            int ctx = 1;
            var resp = new ApiResp();
            string usuario = "";
            // The user name written on new and settled movements comes from the claim typed
            // "name". Unauthenticated requests keep an empty string.
            if (HttpContext.User.Identity.IsAuthenticated)
            {
                usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
            }
            // The transaction is opened before any write, so all writes either commit together at
            // the end or are rolled back in the catch.
            var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                // The first settlement's FechaFin selects the fiscal year and dates the accounting
                // header. An empty list aborts before anything is written.
                var firstLiq = liqsToSave.listLiqs.FirstOrDefault();
                if (firstLiq == null)
                {
                    throw new Exception("No se han encontrado liquidaciones para guardar.");
                }
                // The fiscal year is the one whose range includes FechaFin, with both ends
                // inclusive.
                var ejercicio = (from x in _context.Asientos_ejercicio_contable.AsNoTracking()
                                 where x.fecha_inicio <= firstLiq.FechaFin && x.fecha_fin >= firstLiq.FechaFin
                                 select x).FirstOrDefault();
                if (ejercicio == null)
                {
                    throw new Exception("Error al buscar el ejercicio contable. No se encuentra a fecha " + firstLiq.FechaFin.ToShortDateString());
                }
           
                // The parameters supply the currency written on each receivable and each
                // accounting line.
                var param = _context.GetParametrosAsNoTracking() ?? throw new Exception("Error al buscar los parámetros.");
                
                // Both accounts used by the accounting entry must exist before any write.
                if (!await _context.Asientos_cuentas_contables.AnyAsync(x => x.Codigo == liqsToSave.Fk_cc_gastos_int_aportaciones))
                {
                    throw new Exception("No se encuentra la cuenta contable de gastos de intereses de aportaciones: " + liqsToSave.Fk_cc_gastos_int_aportaciones);
                }
                if (!await _context.Asientos_cuentas_contables.AnyAsync(x => x.Codigo == liqsToSave.Fk_cc_irpf))
                {
                    throw new Exception("No se encuentra la cuenta contable de IRPF: " + liqsToSave.Fk_cc_irpf);
                }

                // One timestamp is shared by every new movement and every settled-movement update
                // in this request.
                var fechaHoraActual = System.DateTime.Now;
                // Recuperar el siguiente número de liquidación
                long numeroLibreLiq = _context.Database.SqlQueryRaw<long>($"SELECT ISNULL(MAX(Numero_liq),0) + 1 AS Num FROM V_MovsAportacionesPendientes").AsEnumerable().FirstOrDefault();

                foreach (LiqAportacionDto liq in liqsToSave.listLiqs)
                {
                    // The default bank account is recorded; without a default, the person's first
                    // account.
                    long? fk_cueta_cliente = null;
                    // When Persona is null, no bank account is looked up and fk_cueta_cliente
                    // stays null.
                    if (liq.Persona != null)
                    {
                        // This query is deferred. Each FirstOrDefault below sends its own query to
                        // the database.
                        var cuentas = _context.Personas_cuentas.AsNoTracking().Where(x => x.Codigo_persona == liq.Persona);
                        if (cuentas != null)
                        {
                            var cuentaPredeterminada = cuentas.FirstOrDefault(x => x.Predeterminada);
                            if (cuentaPredeterminada == null)
                            {
                                cuentaPredeterminada = cuentas.FirstOrDefault();
                                fk_cueta_cliente = cuentaPredeterminada?.Codigo;
                            }
                            else
                            {
                                fk_cueta_cliente = cuentaPredeterminada.Codigo;
                            }
                        }
                    }
                    // The person must exist and have a non-blank interest account, which becomes
                    // the receivable's account. Otherwise the exception rolls back the whole
                    // request.
                    var persona = _context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == liq.Persona) ?? throw new Exception("Persona no encontrada al intentar buscar su cuenta contable intereses: " + liq.Persona + "-" + liq.NombrePersona);
                    var cta = persona?.Fk_cc_intereses;
                    if (cta.IsNullOrEmptyOrWhiteSpace())
                    {
                        throw new Exception("Cuenta contable de intereses no encontrada para la persona: " + liq.Persona + "-" + liq.NombrePersona);
                    }
                    cartera_vencimientos vto = new()
                    {
                        id = System.Guid.NewGuid(),
                        cobro_pago = 0,
                        SerieTipoDoc = "LQIA",
                        numero_documento = numeroLibreLiq,
                        fecha_documento = liq.FechaFin,
                        fecha_vencimiento = liq.FechaFin,
                        fk_persona = liq.Persona,
                        importe_cobrado = 0,  // Se han cobrado 0€
                        importe_vencimiento = liq.TotalLiquidacion,
                        fk_divisa = param.Divisa,
                        fk_pago = null,
                        observaciones = string.Empty,
                        Cerrado = false,
                        Concepto = "Aquests imports son el resultat d’aplicar l’interés pactat al saldo diari ,(saldo x dies de liquidació),de les seves aportacions.",
                        Fk_cuenta_cliente = fk_cueta_cliente,
                        No_contabilizar = false,
                        Fk_cc_cliente = cta,

                    };
                    // The receivable is owed for TotalLiquidacion, with nothing collected yet,
                    // under series LQIA and the shared settlement number. Its id is reused to link
                    // both movements below.
                    _context.cartera_vencimientos.Add(vto);
                    //MOVIMIENTOS DE APORTACIONES
                    //Movimiento sobre el interés
                    var mov_aport = new Movimientos_aportaciones
                    {
                        Id = Guid.NewGuid(),
                        Fk_persona = liq.Persona,
                        Fecha = liq.FechaFin,
                        Saldo_liq_a_fecha = liq.Apuntes.Last().Saldo,
                        Dias = liq.Dias,
                        Numeros = liq.IntCreditores_numeros,
                        Porcentaje_interes = liqsToSave.Porcentaje_interes,
                        Tipo_movimiento = 1, //1->Interés
                        Importe = liq.IntCreditores_importe,
                        Numero_liq = numeroLibreLiq,
                        Fk_cartera_vencimientos = vto.id,
                        Usuario_creacion_mov = usuario,
                        Fecha_creacion_mov = fechaHoraActual,
                        Concepto = liqsToSave.Concepto
                    };
                    // The interest movement (type 1) records the balance of the last entry in
                    // Apuntes, the days, the Numeros and the gross interest amount.
                    _context.Movimientos_aportaciones.Add(mov_aport);
                    // An IRC movement (type 2) is added only when the person's IRC total is
                    // non-zero. It repeats the balance, days and Numeros of the interest movement
                    // but carries the IRC percentage and the IRC amount.
                    if (liq.TotalIRC != 0)
                    {
                        //Movimiento sobre el IRC
                        var mov_irc = new Movimientos_aportaciones
                        {
                            Id = Guid.NewGuid(),
                            Fk_persona = liq.Persona,
                            Fecha = liq.FechaFin,
                            Saldo_liq_a_fecha = liq.Apuntes.Last().Saldo,
                            Dias = liq.Dias,
                            Numeros = liq.IntCreditores_numeros,
                            Porcentaje_irc = liqsToSave.Porcentaje_irc,
                            Tipo_movimiento = 2, //2->IRC    
                            Importe = liq.TotalIRC,
                            Numero_liq = numeroLibreLiq,
                            Fk_cartera_vencimientos = vto.id,
                            Usuario_creacion_mov = usuario,
                            Fecha_creacion_mov = fechaHoraActual,
                             Concepto = liqsToSave.Concepto
                        };
                        _context.Movimientos_aportaciones.Add(mov_irc);
                    }
                    // Writes the receivable and the new movements inside the open transaction
                    // before the raw UPDATEs below run.
                    _context.SaveChanges();
                    foreach (var apunte in liq.Apuntes)
                    {
                        // Apuntes whose concept is "S.anterior" are left untouched. In the UPDATE,
                        // {{0}} and {{1}} become literal {0} and {1}, which ExecuteSqlRaw binds to
                        // usuario and apunte.Id. The dates, settlement number, Dias and Numeros
                        // are written into the text.
                        if (apunte.Concepto != "S.anterior")
                        {
                            //Marcar el apunte como liquidado
                            var res = _context.Database.ExecuteSqlRaw($@"UPDATE Movimientos_aportaciones 
                                                                        SET Fecha_contabilizacion = {Funciones.DTSqlServer(fechaHoraActual)}
                                                                        , Fecha_hora_liq = {Funciones.DTSqlServer(fechaHoraActual)}
                                                                        , Usuario_liq = {{0}}
                                                                        , Numero_liq_contabilizacion = {numeroLibreLiq} 
                                                                        , Dias = {apunte.Dias}
                                                                        , Numeros = {Funciones.DecimalSqlServer(apunte.Numeros)}
                                                                        WHERE Id =  {{1}}", usuario, apunte.Id);
                            // Each UPDATE must change exactly one row. Any other count throws, and
                            // the whole request is rolled back.
                            if (res != 1)
                            {
                                throw new Exception($"Error al marcar el movimiento {apunte.Id} con la fecha de contabilización, fecha de liquidación y número de liquidación.");
                            }
                        }
                    }
                    _context.SaveChanges();
                    // Stamps the person's last interest-settlement date with this settlement's
                    // FechaFin. Exactly one person row must match, or the request is rolled back.
                    var res22 = _context.Database.ExecuteSqlRaw($"UPDATE Personas SET Fecha_ultima_liq_intereses = {Funciones.DTSqlServer(liq.FechaFin)} WHERE Codigo ={{0}}", liq.Persona);
                    if (res22 != 1)
                    {
                        throw new Exception($"Error al marcar la persona {liq.Persona}-{liq.NombrePersona} con la fecha de última liquidación de intereses.");
                    }
                    _context.SaveChanges();

                }

                //GUARDAR ASIENTO CONTABLE
                //CABECERA
                var asientosCabecera = new Asientos_cabecera();
                asientosCabecera.id = Guid.NewGuid();
                asientosCabecera.fk_ejercicio_contable = ejercicio.codigo;
                asientosCabecera.observaciones = liqsToSave.Concepto;
                asientosCabecera.fecha = firstLiq.FechaFin;
                // The entry number comes from GetNumeroLibreAsientosCabecera on the context. The
                // entry sits in the fiscal year found at the start and is dated with the first
                // settlement's FechaFin.
                asientosCabecera.numero_asiento = _context.GetNumeroLibreAsientosCabecera();
                asientosCabecera.Concepto = "Liquidació interessos aportacions.";
                int contador = 1;
                // LINEAS
                Asientos_linea linea1;
                //  GUARDAR LINEA I LÍNEA 2 
                linea1 = new Asientos_linea();
                linea1.id = System.Guid.NewGuid();
                // The first line debits the expense account with the gross interest summed over
                // all settlements. For example, 120.00 and 80.00 give 200.00.
                linea1.importe = liqsToSave.listLiqs.Sum(x => x.IntCreditores_importe);
                linea1.fk_asientos_cabecera = asientosCabecera.id;

                linea1.fk_cuenta_debe = liqsToSave.Fk_cc_gastos_int_aportaciones;

                linea1.concepto = "Interessos bruts liquidació aportacions.";
                linea1.fk_divisa = param.Divisa;
                linea1.cambio = ctx;
                linea1.efectivo = false;
                linea1.fecha = firstLiq.FechaFin;
                linea1.Num_linea = contador;
                linea1.regularizacion = false;
                asientosCabecera.Asientos_linea.Add(linea1);

                // The IRC line amount is the negated sum of TotalIRC. For example, values of
                // -22.80 and -15.20 give 38.00, credited to the IRPF account. When the sum is
                // zero, no line is added and contador stays 1.
                decimal totalIRC = liqsToSave.listLiqs.Sum(x => -x.TotalIRC);
                if (totalIRC != 0)
                {               
                    contador++;
                    var linea2 = new Asientos_linea();
                    linea2.id = System.Guid.NewGuid();
                    linea2.importe = totalIRC;
                    linea2.fk_asientos_cabecera = asientosCabecera.id;

                    linea2.fk_cuenta_haber = liqsToSave.Fk_cc_irpf;

                    linea2.concepto = "Retencions irpf liquidació aportacions.";
                    linea2.fk_divisa = param.Divisa;
                    linea2.cambio = ctx;
                    linea2.efectivo = false;
                    linea2.fecha = firstLiq.FechaFin;
                    linea2.Num_linea = contador;
                    linea2.regularizacion = false;
                    asientosCabecera.Asientos_linea.Add(linea2);                   
                }
                // Adds one credit line per person, to that person's interest account, for
                // TotalLiquidacion. The person and account are looked up again with the same
                // checks as in the first loop.
                foreach (LiqAportacionDto liq in liqsToSave.listLiqs)
                {
                    // contador rises before and after each person line. With an IRC line present,
                    // the person lines are numbered 3, 5, 7 and so on.
                    contador++;
                    var linea3 = new Asientos_linea();
                    linea3.id = System.Guid.NewGuid();
                    linea3.importe = liq.TotalLiquidacion;
                    linea3.fk_asientos_cabecera = asientosCabecera.id;
                    var persona = _context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == liq.Persona) ?? throw new Exception("Persona no encontrada al intentar buscar su cuenta contable intereses: " + liq.Persona + "-" + liq.NombrePersona);
                    var cta = persona?.Fk_cc_intereses;
                    if (cta.IsNullOrEmptyOrWhiteSpace())
                    {
                        throw new Exception("Cuenta contable de intereses no encontrada para la persona: " + liq.Persona + "-" + liq.NombrePersona);
                    }
                    linea3.fk_cuenta_haber = cta;

                    // The line concept carries the settlement date, the settlement number and the
                    // person's code and name.
                    linea3.concepto = $"liquidació interessos aportacions número {liq.FechaFin.ToShortDateString()} - {numeroLibreLiq} de {liq.Persona}-{liq.NombrePersona}";
                    linea3.fk_divisa = param.Divisa;
                    linea3.cambio = ctx;
                    linea3.efectivo = false;
                    linea3.fecha = liq.FechaFin;
                    linea3.Num_linea = contador;
                    linea3.regularizacion = false;
                    asientosCabecera.Asientos_linea.Add(linea3);
                    contador++;
                }
                // Adding the header also inserts the lines attached to its Asientos_linea
                // collection.
                _context.Asientos_cabecera.Add(asientosCabecera);
                _context.SaveChanges();

                // COMMIT TRANSACCION
                transaction.Commit();
                // Reached only after the commit, so a successful response means every write above
                // was stored.
                resp.AddInfo("Liquidación de intereses de aportaciones guardada correctamente.");
                resp.Error = false;
                return resp;
            }
            catch (Exception ex)
            {
                // ROLLBACK TRANSACCION
                transaction.Rollback();
                // The rollback undoes every SaveChanges and raw UPDATE of this request. The inner
                // exception's message is appended, or nothing when there is none.
                resp.AddError(ex.Message + System.Environment.NewLine + ex.InnerException?.Message);
                return resp;
            }
        }

    }
}
