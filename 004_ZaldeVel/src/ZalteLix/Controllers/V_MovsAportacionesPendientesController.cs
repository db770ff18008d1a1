/*
 * Serves a read-only view of pending contribution movements, either whole or in filtered pages,
 * and saves an interest liquidation for a batch of persons. The listing endpoints build SQL text
 * and run it through Dapper on the connection taken from the EF context. GetSqlFiltro and
 * GetParamsFiltro read the same filter, so each @ placeholder in the WHERE text has a matching
 * parameter. A client can call GetAllNPages for the page count and then GetAllPaged for each page.
 * SaveLiq works inside one transaction: it writes the per-person rows, marks the source movements
 * and the person, builds one accounting entry, then commits or rolls everything back.
 */
namespace ZalteLix.Controllers
{
    using BelteFen;
    using SolrelorFunciones;
    using ZaldeVel.DataContext;
    using ZaldeVel.DataModels;
    using AutoMapper;
    using Dapper;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Data.SqlClient;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;

    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class V_MovsAportacionesPendientesController : ControllerBase
    {
        /// <summary>
        /// Used both for EF queries and as the source of dapperConn, so EF and Dapper commands go
        /// through the same underlying connection.
        /// </summary>
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Owned by the context rather than opened here; Dapper opens it for a call if it is closed
        /// and closes it again afterwards.
        /// </summary>
        private readonly DbConnection dapperConn;

        public V_MovsAportacionesPendientesController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/V_MovsAportacionesPendientes
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesPendientesDto>>> GetV_MovsAportacionesPendientes()
        {

            if (_context == null)
            {
                return NotFound();
            }
            // Reads the whole view with no filter or paging; the 180-second timeout is given to
            // every query in this controller.
            var regs =
                 await Dapper.SqlMapper.QueryAsync<V_MovsAportacionesPendientesDto>(dapperConn, $"SELECT * FROM V_MovsAportacionesPendientes", commandTimeout: 180);
            // Dapper returns an empty sequence when no rows match, so an empty view gives 200 with
            // an empty list rather than 404.
            if (regs == null)
            {
                return NotFound();
            }




            return Ok(regs);
        }


        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            ///Lista paginada
            try
            {
                StringBuilder sql = new();
                // Uses the alias REGS because the text appended by GetSqlFiltro refers to columns
                // as REGS.column.
                sql.AppendLine($"SELECT COUNT (REGS.Id) as cuenta " +
                       $"FROM V_MovsAportacionesPendientes REGS");
                sql.Append(GetSqlFiltro(filtro));

                // The parameters come from the same filter as the WHERE text, and Dapper expands
                // each list into one parameter per element for its IN clause.
                long n = await Dapper.SqlMapper.QueryFirstAsync<long>(dapperConn, sql.ToString(), param: GetParamsFiltro(filtro), commandTimeout: 180);
                // The result is the number of pages, not rows: 45 matching rows with pageSize 20
                // gives 45 / 20 = 2.25, rounded up to 3; zero rows gives zero pages.
                return Ok((long)Math.Ceiling((double)n / pageSize));
            }
            catch (Exception ex)
            {
                // Any failure, SQL errors included, is returned as problem details carrying the
                // exception message.
                return Problem(ex.Message);
            }


        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<V_MovsAportacionesPendientesDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {

            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                ///Lista paginada
                StringBuilder sql = new();
                sql.AppendLine($"SELECT REGS.*");
                sql.AppendLine($"FROM V_MovsAportacionesPendientes AS REGS");
                sql.AppendLine(GetSqlFiltro(filtro));
                // OFFSET/FETCH needs a fixed order, and ordering by Id keeps consecutive pages
                // from overlapping or skipping rows.
                sql.AppendLine($"ORDER BY REGS.Id");
                // Pages count from 1: nPage 3 with pageSize 20 skips (3 - 1) * 20 = 40 rows and
                // returns rows 41 to 60. nPage 0 gives a negative offset, which SQL Server
                // rejects, so the call ends in the catch.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var regs =
                await Dapper.SqlMapper.QueryAsync<V_MovsAportacionesPendientesDto>
                    (dapperConn, sql.ToString(), param: GetParamsFiltro(filtro), commandTimeout: 180);
                return Ok(regs);
            }
            catch (Exception ex)
            {
                // Failures are returned as problem details with the message prefixed.
                return Problem("Error en el controlador: " + ex.Message);
            }

        }

        /// <summary>
        /// Starts from an always-true condition so that each optional criterion can be appended as
        /// "AND ..." whatever the others are. An empty filter yields only WHERE 1=1 and matches
        /// every row.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro)
        {
            StringBuilder sql = new();
            sql.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaFin))
            {
                // The end date goes into the text as a literal built by Funciones instead of as a
                // parameter, so GetParamsFiltro adds nothing for it.
                sql.AppendLine(@$"AND REGS.Fecha <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }

            // A null or empty list adds no condition. This test must stay identical to the one in
            // GetParamsFiltro, or a placeholder would be left without a value.
            if (filtro.ListaSecciones != null && filtro.ListaSecciones.Count > 0)
            {
                sql.AppendLine("AND REGS.Fk_seccion IN @ListaSecciones");

            }
            if (filtro.ListaCampañas != null && filtro.ListaCampañas.Count > 0)
            {
                // The placeholder is spelled without the ñ that the property name has, and it must
                // match the key added in GetParamsFiltro.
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

        /// <summary>
        /// Adds one named value for each non-empty list, under the same names and the same
        /// conditions GetSqlFiltro uses, so the SQL text and the parameters stay in step.
        /// </summary>
        private static DynamicParameters GetParamsFiltro(FiltroBusquedaServicio filtro)
        {
            DynamicParameters parametros = new();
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
        /// Returns an ApiResp in both outcomes: a failure does not surface as an HTTP error but as
        /// a response carrying the error text after the rollback.
        /// </summary>
        [HttpPost("SaveLiq")]
        public async Task<ActionResult<ApiResp>> SaveLiq([FromBody] LiqsToSaveDto liqsToSave)
        {
            // Used as the exchange rate on every accounting line, so all amounts are taken at a
            // rate of 1.
            int divide = 1;
            ApiResp respuesta = new();

            string nameuser = "";
            if (HttpContext.User.Identity.IsAuthenticated)
            {
                nameuser = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
            }

            // Every SaveChanges and raw command below runs on this transaction, so the commit at
            // the end or the rollback in the catch covers all of them together.
            var trans = _context.Database.BeginTransaction();

            //1º Guardar registros de movimientos_aportaciones y vencimientos. Marcar apuntes de acumulado con fecha de liquidación uno a uno
            //2º Marcar la fecha de última liquidación de intereses a cada persona
            //3º Generar el asiento contable
            //Todo o nada

            try
            {
                // The first liquidation's end date selects the fiscal year and dates the entry
                // header and the summary lines. An empty list stops the save here, before anything
                // is written.
                var firstLiq = liqsToSave.listLiqs.FirstOrDefault();
                if (firstLiq == null)
                {
                    throw new Exception("No se han encontrado liquidaciones para guardar.");
                }

                // Only the first liquidation's date is matched to a fiscal year; the dates of the
                // other liquidations are not checked against it.
                var ejercicio = _context.Asientos_ejercicio_contable.Where(x => x.fecha_inicio <= firstLiq.FechaFin && x.fecha_fin >= firstLiq.FechaFin).FirstOrDefault();
                if (ejercicio == null)
                {
                    throw new Exception("Error al buscar el ejercicio contable. No se encuentra a fecha " + firstLiq.FechaFin.ToShortDateString());
                }
                var param = _context.GetParametros();
                if (param == null)
                {
                    throw new Exception("Error al buscar los parámetros.");
                }


                // Both account codes are checked before any row is written, so a wrong code fails
                // without partial work.
                if (!_context.Asientos_cuentas_contables.Any(x => x.Codigo == liqsToSave.Fk_cc_gastos_int_aportaciones))
                {
                    throw new Exception("No se encuentra la cuenta contable de gastos de intereses de aportaciones: " + liqsToSave.Fk_cc_gastos_int_aportaciones);
                }
                if (!_context.Asientos_cuentas_contables.Any(x => x.Codigo == liqsToSave.Fk_cc_irpf))
                {
                    throw new Exception("No se encuentra la cuenta contable de IRPF: " + liqsToSave.Fk_cc_irpf);
                }

                // One timestamp is shared by every row and update in this run.
                DateTime dateLiq = DateTime.Now;


                // The next liquidation number is the highest Numero_liq in the view plus one, or 1
                // when there are none; a maximum of 41 gives 42. The whole batch shares this
                // number.
                long numLiq = _context.Database.SqlQueryRaw<long>("SELECT ISNULL(MAX(Numero_liq),0) + 1 AS Num FROM V_MovsAportacionesPendientes").ToList().FirstOrDefault();


                foreach (var liq in liqsToSave.listLiqs)
                {
                    // The person's default account is used if there is one, otherwise their first
                    // account, otherwise null.
                    long? fk_cc = null;
                    if (liq.Persona != null)
                    {
                        var cuentas = _context.Personas_cuentas.Where(x => x.Codigo_persona == liq.Persona);
                        if (cuentas != null)
                        {
                            var cuenta = cuentas.FirstOrDefault(x => x.Predeterminada);
                            cuenta ??= cuentas.FirstOrDefault();
                            if (cuenta != null)
                            {
                                fk_cc = cuenta.Codigo;
                            }
                        }
                    }

                    // One due-date record per person holds the full liquidation total, and its id
                    // links the movements created below.
                    var newCV = new cartera_vencimientos()
                    {
                        id = Guid.NewGuid(),
                        cobro_pago = 0,
                        SerieTipoDoc = "LQIA",
                        numero_documento = numLiq,
                        fecha_documento = liq.FechaFin,
                        fecha_vencimiento = liq.FechaFin,
                        fk_persona = liq.Persona,
                        importe_cobrado = 0,
                        importe_vencimiento = liq.TotalLiquidacion,
                        fk_divisa = param.Divisa,
                        fk_pago = null,
                        observaciones = string.Empty,
                        Cerrado = false,
                        Concepto = "Aquests imports son el resultat d’aplicar l’interés pactat al saldo diari ,(saldo x dies de liquidació),de les seves aportacions.",
                        Fk_cuenta_cliente = fk_cc,
                        No_contabilizar = false,
                    };
                    _context.cartera_vencimientos.Add(newCV);

                    // Type 1 movement holding the gross interest. The balance is taken from the
                    // last apunte, so an empty Apuntes list throws and the whole batch rolls back.
                    var newMov = new Movimientos_aportaciones()
                    {
                        Id = Guid.NewGuid(),
                        Fk_persona = liq.Persona,
                        Fecha = liq.FechaFin,
                        Saldo_liq_a_fecha = liq.Apuntes.Last().Saldo,
                        Dias = liq.Dias,
                        Numeros = liq.IntCreditores_numeros,
                        Porcentaje_interes = liqsToSave.Porcentaje_interes,
                        Tipo_movimiento = 1,
                        Importe = liq.IntCreditores_importe,

                        Numero_liq = numLiq,
                        Fk_cartera_vencimientos = newCV.id,
                        Usuario_creacion_mov = nameuser,
                        Fecha_creacion_mov = dateLiq,
                        Concepto = liqsToSave.Concepto
                    };
                    _context.Movimientos_aportaciones.Add(newMov);

                    // A type 2 withholding movement is written only when TotalIRC is non-zero, and
                    // it points to the same due-date record.
                    if (liq.TotalIRC != 0)
                    {
                        var newMovIRC = new Movimientos_aportaciones()
                        {
                            Id = Guid.NewGuid(),
                            Fk_persona = liq.Persona,
                            Fecha = liq.FechaFin,
                            Saldo_liq_a_fecha = liq.Apuntes.Last().Saldo,
                            Dias = liq.Dias,
                            Numeros = liq.IntCreditores_numeros,
                            Porcentaje_irc = liqsToSave.Porcentaje_irc,
                            Tipo_movimiento = 2,
                            Importe = liq.TotalIRC,

                            Numero_liq = numLiq,
                            Fk_cartera_vencimientos = newCV.id,
                            Usuario_creacion_mov = nameuser,
                            Fecha_creacion_mov = dateLiq,
                            Concepto = liqsToSave.Concepto
                        };

                        _context.Movimientos_aportaciones.Add(newMovIRC);

                    }
                    // Saves this person's new rows before the raw updates that follow.
                    _context.SaveChanges();


                    foreach (var apunt in liq.Apuntes)
                    {
                        // Opening-balance rows have no Id to update, so they are skipped.
                        if (apunt.Concepto != "S.anterior") //el S.anterior no tienen Id
                        {
                            //Se marca con la fecha de contabilización, lo que significa liquidado
                            int res = _context.Database.ExecuteSqlRaw(@$"UPDATE Movimientos_aportaciones 
                                                                        SET Fecha_contabilizacion = {Funciones.DTSqlServer(dateLiq)}
                                                                        , Fecha_hora_liq = {Funciones.DTSqlServer(dateLiq)}
                                                                        , Usuario_liq = @usuario
                                                                        , Numero_liq_contabilizacion = {numLiq} 
                                                                        , Dias = {apunt.Dias}
                                                                        , Numeros = {Funciones.DecimalSqlServer(apunt.Numeros)}
                                                                        WHERE Id = @id", new SqlParameter("@usuario", nameuser), new SqlParameter("@id", apunt.Id));
                            // Exactly one row must change; an unknown Id aborts the batch and
                            // rolls back what was already done.
                            if (res != 1)
                            {
                                throw new Exception($"Error al marcar el movimiento {apunt.Id} con la fecha de contabilización, fecha de liquidación y número de liquidación.");
                            }
                        }
                    }
                    _context.SaveChanges();

                    //Marcar la última fecha de liquidación de intereses para la persona
                    int res2 = _context.Database.ExecuteSqlRaw(@$"UPDATE Personas SET Fecha_ultima_liq_intereses = {Funciones.DTSqlServer(liq.FechaFin)} WHERE Codigo = @persona", new SqlParameter("@persona", (object)liq.Persona ?? DBNull.Value));
                    // The person must match exactly one row. A null Persona is sent as DBNull,
                    // which the equality test matches to no row, so it throws.
                    if (res2 != 1)
                    {
                        throw new Exception($"Error al marcar la persona {liq.Persona}-{liq.NombrePersona} con la fecha de última liquidación de intereses.");
                    }
                    _context.SaveChanges();


                }

                //crear cabecera del asiento
                Asientos_cabecera cabAsto = new();
                // A single entry covers the whole batch, dated at the first liquidation's end date
                // and numbered by GetNumeroLibreAsientosCabecera.
                cabAsto.id = Guid.NewGuid();
                cabAsto.fk_ejercicio_contable = ejercicio.codigo;
                cabAsto.observaciones = liqsToSave.Concepto;
                cabAsto.fecha = firstLiq.FechaFin;
                cabAsto.numero_asiento = _context.GetNumeroLibreAsientosCabecera();
                cabAsto.Concepto = "Liquidació interessos aportacions.";

                int numLinea = 1;

                //Linea a cuenta suma de intereses
                Asientos_linea lineaAsto = new()
                {
                    id = Guid.NewGuid(),
                    importe = liqsToSave.listLiqs.Sum(x => x.IntCreditores_importe),
                    fk_asientos_cabecera = cabAsto.id,
                    fk_cuenta_debe = liqsToSave.Fk_cc_gastos_int_aportaciones,
                    concepto = "Interessos bruts liquidació aportacions.",
                    fk_divisa = param.Divisa,
                    cambio = divide,
                    efectivo = false,
                    fecha = firstLiq.FechaFin,
                    Num_linea = numLinea,
                    regularizacion = false
                };
                // The debit is the sum of IntCreditores_importe over all liquidations.
                cabAsto.Asientos_linea.Add(lineaAsto);

                //Linea a IRPF
                decimal irpfSum = liqsToSave.listLiqs.Sum(x => -x.TotalIRC);
                if (irpfSum != 0)
                {
                    numLinea++;
                    Asientos_linea lineaAstoIrpf = new()
                    {
                        id = Guid.NewGuid(),
                        importe = irpfSum,
                        fk_asientos_cabecera = cabAsto.id,
                        fk_cuenta_haber = liqsToSave.Fk_cc_irpf,
                        concepto = "Retencions irpf liquidació aportacions.",
                        fk_divisa = param.Divisa,
                        cambio = divide,
                        efectivo = false,
                        fecha = firstLiq.FechaFin,
                        Num_linea = numLinea,
                        regularizacion = false
                    };
                    cabAsto.Asientos_linea.Add(lineaAstoIrpf);
                }

                // One credit line per person for TotalLiquidacion, posted to the person's
                // Fk_cc_intereses. A missing person or a missing account throws and rolls back the
                // batch.
                foreach (var liq in liqsToSave.listLiqs)
                {
                    numLinea++;

                    //Línea a cuenta de persona
                    Asientos_linea lineaAstoPer = new()
                    {
                        id = Guid.NewGuid(),
                        importe = liq.TotalLiquidacion,
                        fk_asientos_cabecera = cabAsto.id,
                        fk_cuenta_haber = (_context.Personas.FirstOrDefault(x => x.Codigo == liq.Persona) ??
                            throw new Exception("Persona no encontrada al intentar buscar su cuenta contable intereses: " + liq.Persona + "-" + liq.NombrePersona)).Fk_cc_intereses ??
                            throw new Exception("Cuenta contable de intereses no encontrada para la persona: " + liq.Persona + "-" + liq.NombrePersona),
                        concepto = "liquidació interessos aportacions número " + liq.FechaFin.ToShortDateString() + " - " + numLiq + " de " + liq.Persona + "-" + liq.NombrePersona,
                        fk_divisa = param.Divisa,
                        cambio = divide,
                        efectivo = false,
                        fecha = liq.FechaFin,
                        Num_linea = numLinea,
                        regularizacion = false
                    };
                    cabAsto.Asientos_linea.Add(lineaAstoPer);
                    // This second increment makes person lines step by two. With an IRPF line they
                    // are numbered 3, 5, 7; without one they are numbered 2, 4, 6.
                    numLinea++;

                }

                // The lines were added through the header's collection, so adding the header makes
                // SaveChanges insert the lines too.
                _context.Asientos_cabecera.Add(cabAsto);
                _context.SaveChanges();

                // Commits only after every row, update and the entry are saved.
                trans.Commit();
                respuesta.AddInfo("Liquidación de intereses de aportaciones guardada correctamente.");
                respuesta.Error = false;
                return respuesta;
            }
            catch (Exception ex)
            {
                // The rollback undoes the inserted rows and the raw updates alike. The response
                // carries the exception message and, when present, the inner exception's message.
                trans.Rollback();
                respuesta.AddError(ex.Message + Environment.NewLine + ex.InnerException?.Message);
                return respuesta;
            }
        }

    }
}
