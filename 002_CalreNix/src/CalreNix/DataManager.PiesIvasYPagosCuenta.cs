/*
 * Rebuilds stored figures in two batch routines on DataManager. The first selects settlements with
 * no Fecha_integracion, within an optional date range. For each one it regroups the lines by VAT
 * code into per-VAT rows, recomputes their tax amounts and the header totals, and saves it. The
 * second selects on-account payments, within an optional date range, that have no "PAG" portfolio
 * due item, and regenerates and saves their due items. Each record is saved as it is processed, so
 * an exception stops the batch partway and is reported through the returned ObjGlobal.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using BelteFen;
using Globales;
using Mapster;
using System.Data.Objects;
using System.Data.Entity.Infrastructure;

namespace CalreNix
{
    public partial class DataManager
    {
        public ObjGlobal Liquidaciones_RecalculaPiesIvas(Condicion cond)
        {
            // Divisor that turns the stored percentages into fractions: a base of 200.00 at 21
            // gives 200 * 21 / 100 = 42.00.
            int PorcBase = 100;


            ObjGlobal ret = new ObjGlobal();
            ret.opEspecial = OperacionEspecial.Liquidaciones_RecalculaPiesIvas;
            try
            {

                string sql = "";
                LiquidacioneRepository liqRepo = new LiquidacioneRepository(db, Variables);
                // "1=1" lets each optional date filter below be appended with " AND". Only
                // settlements whose Fecha_integracion is null are selected.
                sql = "SELECT Serie,Numero FROM Liquidaciones WHERE 1=1 AND Fecha_integracion IS NULL";
                // A bound is added only when its date is valid, so a missing bound leaves that
                // side of the range open.
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND  Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND  Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMin();
                }

                var liqs = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql).ToList();
                foreach (BelteFen.SerieNumero liqsm in liqs)
                {
                    // Loads the settlement with its lines, so the grouping below runs in memory
                    // over Liquidaciones_lineas.
                    Liquidacione liq = liqRepo.GetByIdIncludeLineas(liqsm.Serie, liqsm.Numero);
                    PersonaRepository PerRepo = new PersonaRepository(db, Variables);

                    // Sums base, gross and net quantity per Codigo_iva; two code-1 lines with
                    // bases 100 and 50 give one entry with 150. The Where after grouping drops the
                    // null-code group, so those lines feed no VAT row.
                    var tipos = liq.Liquidaciones_lineas.GroupBy(a => a.Codigo_iva).Select(a =>
                                  new
                                  {
                                      Codigo_iva = a.Key,
                                      Importe_base_ret = a.Select(v => v.Importe_base_ret).Sum(),
                                      Cantidad_bruta = a.Select(v => v.Cantidad_bruta).Sum(),
                                      Cantidad_neta = a.Select(v => v.Cantidad_neta).Sum()
                                  }
                                  ).OrderBy(a => a.Codigo_iva).Where(x => x.Codigo_iva.HasValue).ToList();

                    if (tipos.Count > 0)
                    {
                        foreach (var item in tipos)
                        {
                            // Reusing the row already held for this code makes a rerun update it
                            // instead of adding a duplicate. A new row gets a fresh Guid, is
                            // marked added and is linked to the settlement.
                            Liquidaciones_ivas ivaAux = liq.Liquidaciones_ivas.FirstOrDefault(x => x.Codigo_iva == item.Codigo_iva);
                            if (ivaAux == null)
                            {
                                ivaAux = new Liquidaciones_ivas();
                                ivaAux.MarkAsAdded();
                                ivaAux.Id = Guid.NewGuid();
                                ivaAux.Fk_liquidacion = liq.Id;
                                ivaAux.Codigo_iva = item.Codigo_iva.Value;
                                liq.Liquidaciones_ivas.Add(ivaAux);
                            }

                            ivaAux.Cantidad_bruta = item.Cantidad_bruta;
                            ivaAux.Cantidad_neta = item.Cantidad_neta;
                            ivaAux.Importe_bruto = item.Importe_base_ret;

                            // Rates come from the Ivas table, matched on the code converted to
                            // short.
                            var iva = db.Ivas.FirstOrDefault(x => x.Codigo == item.Codigo_iva.ToShort());
                            
                            ivaAux.Codigo_iva = item.Codigo_iva.ToShort();
                            ivaAux.Valor_iva = iva.Pc_iva;
                            ivaAux.Valor_recargo = iva.Pc_re;
                            // With No_calcular_irpf set, the IRPF fields keep their previous
                            // values. A new row then gets Valor_irpf 0 from the null checks below.
                            if (!liq.No_calcular_irpf.ToBool())
                            {
                                ivaAux.Aplicacion_irpf = iva.Aplicacion_irpf;
                                ivaAux.Valor_irpf = iva.Pc_irpf;
                            }
                        }
                    }

                    //calcular importes de cada IVA en la liquidacion
                    foreach (var ivaLinea in liq.Liquidaciones_ivas)
                    {
                        // Runs over every VAT row of the settlement, including rows whose code no
                        // longer appears on any line. Base is gross minus retentions taken before
                        // tax.
                        ivaLinea.Importe_base = ivaLinea.Importe_bruto.ToDecimal() - ivaLinea.Importe_ret_antes_imp.ToDecimal();
                        if (ivaLinea.Valor_iva == null) { ivaLinea.Valor_iva = 0; }
                        if (ivaLinea.Valor_irpf == null) { ivaLinea.Valor_irpf = 0; }
                        if (ivaLinea.Valor_recargo == null) { ivaLinea.Valor_recargo = 0; }

                        ivaLinea.Importe_iva = ((ivaLinea.Importe_base * ivaLinea.Valor_iva) / PorcBase).Round(2);

                        // Mode 1 levies IRPF on the base alone; any other value levies it on base
                        // plus VAT. With base 100, VAT 21 and IRPF 15, mode 1 gives 15.00 and the
                        // other mode gives 121 * 15 / 100 = 18.15.
                        if (ivaLinea.Aplicacion_irpf == 1)
                        {
                            ivaLinea.Importe_irpf = ((ivaLinea.Importe_base * ivaLinea.Valor_irpf) / PorcBase).Round(2);
                            ivaLinea.Importe_base_irpf = ivaLinea.Importe_base;
                        }
                        else
                        {
                            decimal aux = ivaLinea.Importe_base.ToDecimal() + ivaLinea.Importe_iva.ToDecimal();
                            ivaLinea.Importe_irpf = ((aux * ivaLinea.Valor_irpf) / PorcBase).Round(2);
                            ivaLinea.Importe_base_irpf = ivaLinea.Importe_base.ToDecimal() + ivaLinea.Importe_iva.ToDecimal();
                        }

                        if (ivaLinea.Valor_recargo != null)
                        {
                            ivaLinea.Importe_recargo = ((ivaLinea.Importe_base * ivaLinea.Valor_recargo) / PorcBase).Round(2);
                        }

                        // Row total is base + VAT − IRPF + surcharge: 100 + 21.00 − 15.00 + 5.20 =
                        // 111.20 with a 5.2 surcharge.
                        ivaLinea.Importe_imp_incluidos = ivaLinea.Importe_base + ivaLinea.Importe_iva - ivaLinea.Importe_irpf + ivaLinea.Importe_recargo;
                        ivaLinea.Importe_final = ivaLinea.Importe_base + ivaLinea.Importe_iva - ivaLinea.Importe_irpf + ivaLinea.Importe_recargo;

                    }

                    // Penalty and bonus totals come from the lines; the tax totals below come from
                    // the recomputed VAT rows.
                    liq.Importe_antes_penal = liq.Liquidaciones_lineas.Sum(x => x.Importe_base_penal).ToDecimal();
                    liq.Importe_bonif = liq.Liquidaciones_lineas.Sum(x => x.Importe_bonif).ToDecimal();
                    liq.Importe_penal = liq.Liquidaciones_lineas.Sum(x => x.Importe_penal).ToDecimal();
                    liq.Importe_base = liq.Liquidaciones_ivas.Sum(x => x.Importe_base).ToDecimal();
                    liq.Importe_bruto = liq.Liquidaciones_ivas.Sum(x => x.Importe_bruto).ToDecimal();
                    liq.Importe_ret_antes_imp = liq.Liquidaciones_ivas.Sum(x => x.Importe_ret_antes_imp).ToDecimal();
                    liq.Importe_iva = liq.Liquidaciones_ivas.Sum(x => x.Importe_iva).ToDecimal();
                    liq.Importe_irpf = liq.Liquidaciones_ivas.Sum(x => x.Importe_irpf).ToDecimal();
                    liq.Importe_recargo = liq.Liquidaciones_ivas.Sum(x => x.Importe_recargo).ToDecimal();
                    liq.Importe_imp_incluidos = liq.Liquidaciones_ivas.Sum(x => x.Importe_imp_incluidos).ToDecimal();
                    liq.Importe_final = liq.Liquidaciones_ivas.Sum(x => x.Importe_final).ToDecimal();
                    liq.Importe_ret_despues_imp = liq.Liquidaciones_retenciones.Where(x => x.Tipo_aplicacion == (byte)Liquidaciones_retenciones_tipo.DespuesImpuestos).Sum(x => x.Importe_retencion);
                    // The final amount is the tax-inclusive total minus the retentions whose
                    // Tipo_aplicacion is DespuesImpuestos.
                    liq.Importe_final = liq.Importe_imp_incluidos.ToDecimal() - liq.Importe_ret_despues_imp.ToDecimal();
                    // Importe_pagos_cuenta is recomputed only when the associated-payments
                    // collection is present; otherwise its stored value is used for Importe_pagar.
                    if (liq.Liquidaciones_pagos_asociados != null)
                    {
                        liq.Importe_pagos_cuenta = liq.Liquidaciones_pagos_asociados.Sum(x => x.Importe);
                    }
                    liq.Importe_pagar = liq.Importe_final - liq.Importe_pagos_cuenta.ToDecimal();

                    // AceptaFKs runs before the graph is applied to the context. Saving inside the
                    // loop commits each settlement on its own.
                    liq.AceptaFKs();
                    db.Liquidaciones.ApplyChanges(liq);
                    db.SaveChanges();
                }

                ret.Estado = true;
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                // The message joins the exception text and, when present, the inner exception's
                // text with "\r".
                ret.Mensaje = "Error en la generacion vencimientos: " + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }




        //SEGMENT{'UTIL':'verbo':'rehace todos los vencimientos de pago a cuenta'}
        public ObjGlobal UTILIDAD_REGENERA_VENC_PAGO_A_CUENTA(Condicion cond)
        {
            ObjGlobal ret = new ObjGlobal();
            int actualizados = 0;
            string info = "";
            ret.opEspecial = OperacionEspecial.UTILIDAD_REGENERA_VENC_PAGO_A_CUENTA;
            try
            {
                string sql = "";
                Pagos_cuentaRepository repo = new Pagos_cuentaRepository(this.db, Variables);
                cartera_vencimientosRepository carRepo = new cartera_vencimientosRepository(this.db, Variables);
                // Id is aliased AuxLong so the row fits SerieNumero. Only payments of type
                // a_cuenta are selected.
                sql = string.Format("SELECT Id as AuxLong, Fk_serie as Serie,Numero FROM Pagos_cuenta WHERE Tipo={0}", (byte)Pagos_cuenta_tipo_cuenta.a_cuenta);
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND  Fecha_pago>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND  Fecha_pago<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMin();
                }
                var pagos = this.db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql).ToList();

                foreach (var item in pagos)
                {
                    // Payments that already have any due item with SerieTipoDoc "PAG" and the same
                    // series and number are skipped, so a rerun fills only the gaps.
                    if (!db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "PAG" && x.serie_documento == item.Serie && x.numero_documento == item.Numero))
                    {
                        var encontrada = repo.GetById(item.AuxLong.ToLong());
                        // Set before the work so that, if it throws, the catch message names the
                        // payment being processed.
                        info = "Error al generar vencimiento del pago a cuenta " + encontrada.Fk_serie + "-" + encontrada.Numero + ":";
                        // A null Fk_persona is sent as DBNull. FirstOrDefault yields null when no
                        // matching party row exists.
                        var tercero = db.ExecuteStoreQuery<V_PersonasNombreDto>("SELECT * FROM V_PersonasNombre WHERE Codigo = {0}", (object)encontrada.Fk_persona ?? DBNull.Value).FirstOrDefault();
                        encontrada.ActualizaVencimientos(tercero);
                        // Saves and counts the payment only when ActualizaVencimientos produced at
                        // least one due item.
                        if (encontrada.Vencimientos.Any())
                        {
                            foreach (cartera_vencimientos cv in encontrada.Vencimientos)
                            {
                                db.cartera_vencimientos.ApplyChanges(cv);
                            }
                            this.db.SaveChanges();
                            actualizados++;
                        }
                    }
                }
                // Nothing in this method adds to LiteralList, so Estado reflects only errors
                // already present there.
                if (ret.LiteralList.HasErrors())
                {
                    ret.Estado = false;
                }
                else
                {
                    ret.Estado = true;
                }
                // The count includes only payments for which due items were saved.
                ret.Mensaje = string.Format("Se han generado vencimientos de {0} pagos a cuenta", actualizados);
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                // The info prefix is empty if the failure happens before the first payment is
                // processed.
                ret.Mensaje = info + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }
        //ENDSEGMENT
    }
}
