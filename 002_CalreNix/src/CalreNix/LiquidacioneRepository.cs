/*
 * Reads, validates, recalculates, saves and deletes liquidaciones with their lines, VAT summaries,
 * withholdings and cartera vencimientos, through an Entity Framework ObjectContext plus raw SQL
 * for bulk deletes, counters and report datasets. ValidaObjeto and ValidaObjetoBorrar only gather
 * messages in an ObjGlobal. GuardaLiq, Liquidaciones_UpdateAll and DeleteObjeto do the writing,
 * each inside a TransactionScope that rolls back unless Complete is reached.
 * Liquidaciones_RecalculaPiesIvas works purely in memory, deriving VAT rows and header totals from
 * the lines. Listing methods first turn CosechasCondicion filters into liquidación Ids, then build
 * WHERE clauses from those Ids for multi-result-set queries. The methods share the lazily created
 * db context, the variablesConexion settings and the DataManager built from them.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    public class LiquidacioneRepository : Repository<Liquidacione>
    {
        public string Base;
        /// <summary>
        /// Backing field for the dataManager property; that property's getter overwrites it with a
        /// new DataManager on every read.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Gathers the documents to send as electronic invoices. For each condition it queries
        /// liquidaciones whose person has Admite_factura_electronica set to true, joined to their
        /// lines so line-level filters such as the article list can match. It then reduces the line
        /// rows to one entry per header. Entries from all conditions go into one list through
        /// Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo, and each entry then receives
        /// the person's name and e-mail fields.
        /// </summary>
        public List<DocumentacionElectronicaInfo> GetListDocElectronicaSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            var listDocEle = new List<DocumentacionElectronicaInfo>();
            foreach (var cond in ListCondiciones)
            {
                // A zero NumeroDesde or NumeroHasta means no bound. Every list filter below is
                // skipped when its list is null or empty, so a condition with nothing set matches
                // every liquidación of a person accepting electronic invoices.
                var hasNumeroDesde = cond.NumeroDesde != 0;
                var hasNumeroHasta = cond.NumeroHasta != 0;
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var hasListaNumeros = cond.ListNumeros != null && cond.ListNumeros.Any();
                var hasSecciones = cond.ListSecciones != null && cond.ListSecciones.Any();
                var hasCampañas = cond.ListCampañas != null && cond.ListCampañas.Any();
                var listclientes = cond.ListClientes;
                var listArticulos = cond.ListArticulos;
                var listFormasPago = cond.ListFormasPago;
                var hasTipoSeccion = !cond.TipoSeccion.IsNullOrEmptyOrWhiteSpace();
                // Serie and Numero are joined with a hyphen, so Serie "A" with Numero 12 becomes
                // "A-12". The query builds the same text on the server from Serie and
                // SqlFunctions.StringConvert of Numero. StringConvert pads the number with leading
                // spaces, which is why the query trims it before comparing.
                var listSerieNumeroString = cond.ListaSerieNumero != null ? cond.ListaSerieNumero.Select(s => s.Serie + "-" + s.Numero) : new List<string>();
                var hasListaSerieNumero = cond.ListaSerieNumero != null && cond.ListaSerieNumero.Any();
                var hasClasesLiquidaciones = cond.ListClasesLiquidacion != null && cond.ListClasesLiquidacion.Any();
                var hasTiposLiquidaciones = cond.ListTiposLiquidacion != null && cond.ListTiposLiquidacion.Any();

                // Joining headers to lines yields one row per line, so a liquidación matches when
                // any one of its lines carries a listed article. The GroupBy below collapses those
                // rows back into headers.
                var query = from Liq in db.Liquidaciones.Include("Seccione").Include("Personas")
                                .Join(db.Liquidaciones_lineas, Liq => Liq.Id, LiqLin => LiqLin.Fk_liquidacion, (Liq, LiqLin) => new { c = Liq, l = LiqLin })
                            where
                                     Liq.c.Persona.Admite_factura_electronica.HasValue && Liq.c.Persona.Admite_factura_electronica.Value

                                       && (!cond.FechaInicio.HasValue || Liq.c.Fecha >= cond.FechaInicio)
                                       && (!cond.FechaFin.HasValue || Liq.c.Fecha <= cond.FechaFin)
                                                && (!hasTipoSeccion || (!string.IsNullOrEmpty(Liq.c.Seccione.Tipo_seccion) && cond.TipoSeccion == Liq.c.Seccione.Tipo_seccion))
                                                && (!hasClientes || (!string.IsNullOrEmpty(Liq.c.Fk_persona) && listclientes.Contains(Liq.c.Fk_persona)))
                                                && (!hasArticulos || (!string.IsNullOrEmpty(Liq.l.Fk_articulo) && listArticulos.Contains(Liq.l.Fk_articulo)))
                                                && (!hasFormasPago || (Liq.c.Fk_forma_pago != null && listFormasPago.Contains((int)Liq.c.Fk_forma_pago)))
                                                && (!hasClasesLiquidaciones || cond.ListClasesLiquidacion.Contains(Liq.c.Clase_liquidacion))
                                                && (!hasTiposLiquidaciones || cond.ListTiposLiquidacion.Contains(Liq.c.Tipo_liquidacion))
                                                && (!hasSeries || cond.ListSeries.Contains(Liq.c.Serie))
                                                && (!hasSecciones || (Liq.c.Fk_Seccion != null && cond.ListSecciones.Contains(Liq.c.Fk_Seccion)))
                                                && (!hasCampañas || cond.ListCampañas.Contains(Liq.c.Fk_Campaña))
                                                && (!hasListaNumeros || cond.ListNumeros.Contains(Liq.c.Numero))
                                                && (!hasListaSerieNumero || listSerieNumeroString.Contains(Liq.c.Serie + "-" + SqlFunctions.StringConvert((double)Liq.c.Numero).Trim()))
                                                && (!hasNumeroDesde || (Liq.c.Numero >= cond.NumeroDesde))
                                                && (!hasNumeroHasta || (Liq.c.Numero <= cond.NumeroHasta))
                            select new
                            {
                                c = Liq.c,
                                l = Liq.l,
                            };

                // ToList runs the SQL. Grouping then happens in memory on the five header fields,
                // leaving one group per liquidación however many lines matched. For example, two
                // matching lines of liquidación A-12 become one group keyed by its person, A, 12,
                // its date and its section.
                var selection = query.ToList().Select(x => x.c.Fk_persona == null ? null : new
                {
                    Fk_persona = x.c.Fk_persona,
                    Serie = x.c.Serie,
                    Numero = x.c.Numero,
                    Fecha = x.c.Fecha,
                    Fk_Seccion = x.c.Fk_Seccion,
                }).GroupBy(x => new
                {
                    Fk_persona = x.Fk_persona,
                    Serie = x.Serie,
                    Numero = x.Numero,
                    Fecha = x.Fecha,
                    Fk_Seccion = x.Fk_Seccion,
                }).ToList();

                // selection is an in-memory list, so this join runs in LINQ to Objects and
                // enumerates the Secciones set from the database. A group whose Fk_Seccion is null
                // or matches no Codigo is dropped here and never reaches the result.
                var join = from Liq in selection
                           join Sec in db.Secciones on Liq.Key.Fk_Seccion equals (int?)Sec.Codigo
                           select new
                           {
                               Liq,
                               Tipo_seccion = Sec.Tipo_seccion,
                           };

                // Each header passes its person, series, number, date and section type, with an
                // empty last argument. The helper receives listDocEle itself, so entries from
                // every condition build up in that one list.
                foreach (var linea in join.ToList())
                {
                    Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo(listDocEle, linea.Liq.Key.Fk_persona, linea.Liq.Key.Serie, linea.Liq.Key.Numero, linea.Liq.Key.Fecha, linea.Tipo_seccion, "");
                }
            }

            // Runs one V_Personas lookup per collected entry. When the person is not found, the
            // name and both e-mail fields are set to empty strings rather than left unset.
            foreach (var cliente in listDocEle)
            {
                var pers = db.V_Personas.FirstOrDefault(x => x.Codigo == cliente.CodigoPersona);
                cliente.NombreCompleto = pers != null ? pers.NombreCompleto : string.Empty;
                cliente.Email1 = pers != null ? pers.Email1 : string.Empty;
                cliente.Correo_electronico_facturas = pers != null ? pers.Correo_electronico_facturas : string.Empty;
            }

            return listDocEle;
        }

        /// <summary>
        /// Entry point for a serialized ObjGlobal: deserializes the Liquidacione and delegates to
        /// the typed overload below.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Liquidacione objeto = obj.DeSerializa<Liquidacione>();
            return ValidaObjeto(objeto);
        }

        /// <summary>
        /// Checks a liquidación before saving and returns an ObjGlobal whose Estado is true only
        /// when no literal was added. A digitally signed document returns at once with a single
        /// error. Every other check adds its message and goes on, so the caller receives all
        /// problems together. The database is read for signatures, vencimientos, articles,
        /// parameters and series, but nothing is changed.
        /// </summary>
        public ObjGlobal ValidaObjeto(Liquidacione obj)
        {
            ObjGlobal obG = new ObjGlobal();
            obG.Estado = true;

            // The "LIQ" document type plus series and number is the key DataManager uses to look
            // up signatures. The same key locates the stored vencimientos below.
            if (dataManager.DocIsSigned("LIQ", obj.Serie, obj.Numero))
            {
                obG.Estado = false;
                obG.LiteralList.AddError("Este documento está firmado digitalmente, no se puede modificar ni borrar.");
                return obG;
            }

            // Stored vencimientos decide whether the document is already managed. Any vencimiento
            // with a non-null, non-zero importe_cobrado, or with Cerrado true, adds the error.
            // Unlike the signature case, checking continues afterwards.
            var vencimientos = new cartera_vencimientosRepository(db, variablesConexion).GetVencimientosBySerieTipoDocSerieNumero("LIQ", obj.Serie, obj.Numero);
            if (vencimientos.Any(x => x.importe_cobrado != null && x.importe_cobrado != 0) || vencimientos.Any(x => x.Cerrado == true))
            {
                obG.LiteralList.AddError("La liquidación ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
            }

            // Book and order number are required together. A book without an order number fails
            // here, even though GuardaLiq could assign one for new records.
            if (obj.Fk_libro == null || obj.Libro_orden == null)
            {
                obG.LiteralList.AddError("Indique un libro y el número de libro");
            }
            if (obj.Fk_forma_pago == null)
            {
                obG.LiteralList.AddError("Indique una forma de pago");
            }
            if (string.IsNullOrEmpty(obj.Serie))
            {
                obG.LiteralList.AddError("Indique una serie");
            }
            if (string.IsNullOrEmpty(obj.Fk_persona))
            {
                obG.LiteralList.AddError("Indique un socio");
            }
            // Liquidaciones_lineas is read with no null check, so the collection must exist; it
            // may, however, be empty, which produces this error.
            if (obj.Liquidaciones_lineas.Count == 0)
            {
                obG.LiteralList.AddError("La liquidación debe tener al menos una línea");
            }

            // With no vencimientos the sum is taken as 0, so such a liquidación passes only when
            // Importe_pagar is 0. For example, vencimientos of 600 and 400 pass against an
            // Importe_pagar of 1000 and fail against 1040.
            var importeVencimientos = obj.Vencimientos.Any() ? obj.Vencimientos.Sum(x => x.importe_vencimiento) : 0;
            if (obj.Importe_pagar != importeVencimientos)
            {
                obG.LiteralList.AddError("El total a cobrar es diferente de la suma de sus vencimientos");
            }

            foreach (var linea in obj.Liquidaciones_lineas)
            {
                var art = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
                if (art == null)
                {
                    obG.LiteralList.AddError(string.Format("Linea {0}: Debe especificar artículo", linea.Linea));
                }
            }

            // Only the first Parametros row is read. Its Empresa_obligatoria_en_documentos flag
            // decides whether a missing company counts as an error.
            Parametro parametro = db.Parametros.FirstOrDefault();

            if (obj.Fk_empresa == null && parametro.Empresa_obligatoria_en_documentos.ToBool())
            {
                obG.LiteralList.AddError("Indique la empresa. Es obligatoria");
            }

            // When a company is given, the series' Fk_empresa_habitual, if set, must equal it. A
            // series with no habitual company, or one not found in Series_liquidaciones, accepts
            // any company.
            if (obj.Fk_empresa != null)
            {
                var serie = db.Series_liquidaciones.FirstOrDefault(x => x.Serie == obj.Serie);
                if (serie != null)
                {
                    if (serie.Fk_empresa_habitual != null && serie.Fk_empresa_habitual != obj.Fk_empresa)
                    {
                        obG.LiteralList.AddError($"La serie {obj.Serie} - {serie.Descripcion} no es válida para la empresa {obj.Fk_empresa} - {db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion}.");
                    }
                }
            }

            // Estado was set to true at the start, and any literal added by the checks above turns
            // it false here.
            if (obG.LiteralList.Count > 0)
            {
                obG.Estado = false;
            }

            return obG;
        }

        /// <summary>
        /// Returns every line of every liquidación of one person as LineaDocumentoDTO, joining the
        /// V_Liquidaciones view to the line table on Id and Fk_liquidacion. Each line is mapped
        /// with the MC_Olds Mapster configuration. It is then tagged with the "LIQ" document type
        /// and given the header's person, name and date.
        /// </summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasPersona(string persona)
        {
            var lineas = new List<BelteFen.LineaDocumentoDTO>();
            var query = db.V_Liquidaciones
                                        .Where(obj => obj.Fk_persona == persona)
                                        .Join(db.Liquidaciones_lineas,
                                            obj => obj.Id,
                                            linea => linea.Fk_liquidacion,
                                            (obj, linea) => new
                                            {
                                                obj.Fk_persona,
                                                obj.NombreCompleto,
                                                obj.Fecha,
                                                linea
                                            })
                                        .ToList();

            foreach (var item in query)
            {
                var linea = item.linea.Adapt<BelteFen.LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                linea.SerieTipoDoc = "LIQ";
                linea.Fk_persona = item.Fk_persona;
                linea.NombreCompleto = item.NombreCompleto;
                linea.Fecha_hora = item.Fecha;
                lineas.Add(linea);
            }

            return lineas;
        }

        /// <summary>
        /// Entry point for a serialized ObjGlobal: deserializes the Liquidacione and delegates to
        /// the typed overload below.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Liquidacione objeto = obj.DeSerializa<Liquidacione>();
            return ValidaObjetoBorrar(objeto);
        }

        /// <summary>
        /// Checks whether a liquidación may be deleted. The stored record is found by Id when Id is
        /// positive, otherwise by series and number, so the incoming object may carry either key.
        /// An accounting entry adds a question for the user. An integration date or a digital
        /// signature adds an error, and an exception sets Estado false.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Liquidacione obj)
        {
            ObjGlobal result = new ObjGlobal();
            result.Estado = true;

            try
            {
                Liquidacione objSTE = null;

                if (obj.Id > 0)
                {
                    objSTE = db.Liquidaciones.FirstOrDefault(x => x.Id == obj.Id);
                }
                else
                {
                    objSTE = db.Liquidaciones.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                }

                // If no stored record matches, objSTE is null and this property access throws. The
                // catch below turns that into Estado false with the exception message.
                if (objSTE.Num_asiento != null || objSTE.Num_asiento2 != null)
                {
                    // Num_asiento or Num_asiento2 adds a literal of type TypeLiteralEnum.Question
                    // rather than an error, so on its own it leaves Estado true.
                    result.LiteralList.Add("Esta liquidación está asociada a un asiento, este no se modificará/eliminará automáticamente. ¿Seguro que quiere eliminar la liquidación?", BelteFen.TypeLiteralEnum.Question);
                }

                if (objSTE.Fecha_integracion != null)
                {
                    result.LiteralList.AddError("Esta liquidación está integrada, no se puede modificar ni borrar.");
                }

                // The incoming Serie and Numero are used here, not objSTE's. When the lookup was
                // by Id, the incoming object must therefore still carry them.
                if (dataManager.DocIsSigned("LIQ", obj.Serie, obj.Numero))
                {
                    result.Estado = false;
                    result.LiteralList.AddError(string.Format("La liquidación {0}-{1} está firmada digitalmente, no se puede modificar ni borrar.", obj.Serie, obj.Numero));
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                // The inner exception text is appended after a carriage return, so a wrapped
                // database error shows its underlying cause too.
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
            }

            // The integration-date error was added without an early return, and this is where it
            // turns Estado false, based on what LiteralList reports as errors.
            if (result.LiteralList.HasErrors())
            {
                result.Estado = false;
            }

            return result;
        }

        /// <summary>
        /// Loads a liquidación by series and number with what editing needs: lines with their VAT,
        /// parameters and analysis parameters, VAT and withholding summaries, payments, addresses
        /// and payment method. Vencimientos are not loaded by Include. They are appended from
        /// cartera_vencimientosRepository under the "LIQ" document type. Returns null when nothing
        /// matches.
        /// </summary>
        public Liquidacione GetByIdIncludeLineas(string Serie, long Numero)
        {
            var objSTE = db.Liquidaciones.Include("Asientos_cuentas_contables").Include("Cuentas_banco_empresa").Include("Divisa").Include("Liquidaciones_ivas").Include("Persona").Include("Divisa").Include("Formas_de_pago")
    .Include("Liquidaciones_retenciones")
    .Include("Seccione")
    .Include("Liquidaciones_pagos_asociados")
    .Include("Liquidaciones_lineas").Include("Liquidaciones_lineas.Iva").Include("Liquidaciones_lineas.Liquidaciones_lineas_param").Include("Liquidaciones_lineas.Liquidaciones_lineas_param.Parametros_analisis").Include("Liquidaciones_lineas.Liquidaciones_parametros").Include("Liquidaciones_lineas.Liquidaciones_parametros.Parametros_analisis")
    .Include("Personas_direcciones").Include("Personas_direcciones1").Include("Pagos_cuenta_lineas")
    .Include("Formas_de_pago")
    .FirstOrDefault(e => e.Serie == Serie && e.Numero == Numero);

            var repoVenci = new cartera_vencimientosRepository(db, variablesConexion);
            if (objSTE != null) objSTE.Vencimientos.AddRange(repoVenci.GetVencimientosBySerieTipoDocSerieNumero("LIQ", objSTE.Serie, objSTE.Numero));

            if (objSTE != null) return objSTE;
            return null;
        }

        /// <summary>
        /// Recalculates a liquidación's VAT summary rows and header totals in memory; nothing is
        /// saved here. Lines are grouped by Codigo_iva, and each group updates or creates the
        /// matching Liquidaciones_ivas row with its summed quantities and base. Every summary row
        /// then gets its base, VAT, IRPF, surcharge and final amount. Header amounts are summed
        /// last, from lines, summary rows, withholdings and advance payments.
        /// </summary>
        public void Liquidaciones_RecalculaPiesIvas(Liquidacione liq)
        {
            int porciento = 100;
            var repoPersonas = new PersonaRepository(db, variablesConexion);
            // Lines without a VAT code form their own group, which the Where then drops, so their
            // amounts reach no summary row. Each line's Importe_base_ret is what sums into the
            // summary's Importe_bruto.
            var listGrupoIva = liq.Liquidaciones_lineas
                .GroupBy(a => a.Codigo_iva).Select(a => new
                {
                    Codigo_iva = a.Key,
                    Importe_base = a.Select(v => v.Importe_base_ret).Sum(),
                    Cantidad_bruta = a.Select(v => v.Cantidad_bruta).Sum(),
                    Cantidad_neta = a.Select(v => v.Cantidad_neta).Sum()
                })
                .ToList().OrderBy(a => a.Codigo_iva).Where(x => x.Codigo_iva != null).ToList();

            if (listGrupoIva.Count > 0)
            {
                foreach (var item in listGrupoIva)
                {
                    // An existing summary row for the code is reused, so its Importe_ret_antes_imp
                    // survives. A new row is marked Added with a fresh Guid and linked to the
                    // liquidación, so applying the self-tracking changes inserts it.
                    var iviva = liq.Liquidaciones_ivas.FirstOrDefault(a => a.Codigo_iva == item.Codigo_iva);
                    if (iviva == null)
                    {
                        iviva = new Liquidaciones_ivas();
                        iviva.MarkAsAdded();
                        iviva.Id = Guid.NewGuid();
                        iviva.Fk_liquidacion = liq.Id;
                        iviva.Codigo_iva = item.Codigo_iva.Value;
                        liq.Liquidaciones_ivas.Add(iviva);
                    }

                    iviva.Cantidad_bruta = item.Cantidad_bruta;
                    iviva.Cantidad_neta = item.Cantidad_neta;
                    iviva.Importe_bruto = item.Importe_base;

                    // The percentages are read from the Ivas table on every run, so a change to a
                    // VAT code's rates is picked up the next time a liquidación is recalculated.
                    Iva iva = db.Ivas.FirstOrDefault(x => x.Codigo == item.Codigo_iva.ToShort());
                    iviva.Codigo_iva = item.Codigo_iva.ToShort();
                    iviva.Valor_iva = iva.Pc_iva;
                    iviva.Valor_recargo = iva.Pc_re;

                    // With No_calcular_irpf set, the row keeps its earlier IRPF rate and
                    // application mode. A new row therefore keeps a null rate, which becomes 0
                    // just below.
                    if (!liq.No_calcular_irpf.ToBool())
                    {
                        iviva.Aplicacion_irpf = iva.Aplicacion_irpf;
                        iviva.Valor_irpf = iva.Pc_irpf;
                    }
                }
            }

            // This loop covers every summary row, including rows whose code no longer appears on
            // any line. Those rows keep their stored Importe_bruto and are recomputed from it.
            foreach (var iviva in liq.Liquidaciones_ivas)
            {
                // Worked example: Importe_bruto 1000 with Importe_ret_antes_imp 0 gives
                // Importe_base 1000. At Valor_iva 21, the VAT is 1000 * 21 / 100 = 210.
                iviva.Importe_base = iviva.Importe_bruto.ToDecimal() - iviva.Importe_ret_antes_imp.ToDecimal();

                // Null rates become 0 so that the nullable products below yield 0 rather than
                // null.
                if (iviva.Valor_iva == null) iviva.Valor_iva = 0;
                if (iviva.Valor_irpf == null) iviva.Valor_irpf = 0;
                if (iviva.Valor_recargo == null) iviva.Valor_recargo = 0;

                iviva.Importe_iva = ((iviva.Importe_base * iviva.Valor_iva) / porciento).Round(2);

                // With Valor_irpf 2 and the base of 1000, the withholding is 1000 * 2 / 100 = 20,
                // on an IRPF base of 1000.
                if (iviva.Aplicacion_irpf == 1) //ANTES IVA
                {
                    iviva.Importe_irpf = ((iviva.Importe_base * iviva.Valor_irpf) / porciento).Round(2);
                    iviva.Importe_base_irpf = iviva.Importe_base;
                }
                else //DESPUES IVA
                {
                    // Any other mode, including a null Aplicacion_irpf, applies IRPF to base plus
                    // VAT: (1000 + 210) * 2 / 100 = 24.20, on an IRPF base of 1210.
                    iviva.Importe_irpf = (((iviva.Importe_base.ToDecimal() + iviva.Importe_iva.ToDecimal()) * iviva.Valor_irpf) / porciento).Round(2);
                    iviva.Importe_base_irpf = iviva.Importe_base.ToDecimal() + iviva.Importe_iva.ToDecimal();
                }

                if (iviva.Valor_recargo != null) iviva.Importe_recargo = (((iviva.Importe_base) * iviva.Valor_recargo) / porciento).Round(2);

                // Both totals use the same formula. With the figures above, surcharge 0 and IRPF
                // applied before VAT, the result is 1000 + 210 - 20 + 0 = 1190.
                iviva.Importe_imp_incluidos = iviva.Importe_base + iviva.Importe_iva - iviva.Importe_irpf + iviva.Importe_recargo;
                iviva.Importe_final = iviva.Importe_base + iviva.Importe_iva - iviva.Importe_irpf + iviva.Importe_recargo;
            }

            // Penalty and bonus amounts are summed straight from the lines. The remaining amounts
            // are sums over the summary rows just computed.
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
            // Only withholdings with Tipo_aplicacion 1 are subtracted after taxes, and
            // Importe_final is overwritten with that net figure. For example, 1190 minus a 50
            // withholding gives 1140.
            liq.Importe_ret_despues_imp = liq.Liquidaciones_retenciones.Where(x => x.Tipo_aplicacion == 1).Sum(x => x.Importe_retencion);
            liq.Importe_final = liq.Importe_imp_incluidos.ToDecimal() - liq.Importe_ret_despues_imp.ToDecimal();

            // With no associated payments, Importe_pagos_cuenta keeps its previous value.
            // Importe_pagar subtracts it, so 1140 with 100 paid on account leaves 1040 to pay.
            if (liq.Liquidaciones_pagos_asociados != null)
            {
                liq.Importe_pagos_cuenta = liq.Liquidaciones_pagos_asociados.Sum(x => x.Importe);
            }
            liq.Importe_pagar = liq.Importe_final - liq.Importe_pagos_cuenta.ToDecimal();
        }

        /// <summary>
        /// Maps each requested person code to its Fk_serie_liquidacion. Persons without a series,
        /// or not in the list, are left out of the dictionary rather than mapped to null.
        /// </summary>
        public Dictionary<string, string> Liquidaciones_GetSeriesPersonas(List<string> listPersonas)
        {
            return db.Personas.Where(x => listPersonas.Contains(x.Codigo) && !string.IsNullOrEmpty(x.Fk_serie_liquidacion)).ToDictionary(x => x.Codigo, x => x.Fk_serie_liquidacion);
        }

        /// <summary>
        /// Returns the liquidation templates of one section and campaign, with their lines, wrapped
        /// in an ObjGlobal.
        /// </summary>
        public ObjGlobal Liquidaciones_GetPlantillasLiqBySeccionCampaña(int seccion, int campanya)
        {
            return new ObjGlobal(db.Liq_plantillas.Include("Liq_plantillas_lineas").Where(x => x.Fk_campaña == campanya && x.Fk_seccion == seccion).ToList());
        }

        /// <summary>
        /// Finds VAT and IRPF percentages for articles bought from a person. The person's
        /// Grupo_iva_recibido, together with each article's group, selects a row in
        /// Ivas_personas_articulos, whose linked Iva supplies the rates. A person without a group
        /// yields an empty list. An article without a group or without a matching pair is left out,
        /// so the result can be shorter than the article list.
        /// </summary>
        public List<IvasPorcentajes> Liquidaciones_Articulos_PorcentajesIvaByPersona(string persona, List<string> articulos)
        {
            var ListIvas = new List<IvasPorcentajes>();
            var grupoIvaPersona = db.Personas.SingleOrDefault(x => x.Codigo == persona).Grupo_iva_recibido;
            if (grupoIvaPersona != null)
            {
                // One query reads the groups of all requested articles. Codes not found in
                // Articulos are missing from the result and so get no entry.
                var grupoIvasArticulo = db.Articulos.Where(x => articulos.Contains(x.Codigo)).Select(x => new
                {
                    Codigo = x.Codigo,
                    GrupoIva = x.Grupo_iva_recibido
                }).ToList();

                foreach (var grupoArt in grupoIvasArticulo)
                {
                    if (grupoArt.GrupoIva != null)
                    {
                        // One lookup per article. Including Iva loads the percentages together
                        // with the pair row.
                        var regIvasPer = db.Ivas_personas_articulos.Include("Iva")
                            .FirstOrDefault(x => x.Grupo_persona == grupoIvaPersona.Value && x.Grupo_articulo == grupoArt.GrupoIva.Value);
                        if (regIvasPer != null)
                        {
                            ListIvas.Add(new IvasPorcentajes() { Articulo = grupoArt.Codigo, Porcentaje_irpf = regIvasPer.Iva.Pc_irpf, Porcentaje_iva = regIvasPer.Iva.Pc_iva, Aplicacion_irpf = regIvasPer.Iva.Aplicacion_irpf });
                        }
                    }
                }
            }

            return ListIvas;
        }

        /// <summary>
        /// Returns the lines of one liquidación as LineaDocumentoDTO with their linked quantities.
        /// The first V_LiquidacionesLineas row for the series and number supplies the person, name
        /// and date for every line; when there is no row, an empty list comes back. Associated,
        /// cancelled and pending quantities come from V_DocLinEstados, matched by line Id. Lines
        /// with no state row keep the values from the mapping.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var cabecera = db.V_LiquidacionesLineas.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);

            if (cabecera != null)
            {
                // The Mapster adaptation with MC_Olds runs in memory after ToList, on rows already
                // read from the view.
                var listLineas = db.V_LiquidacionesLineas
                   .Where(x => x.Serie == serie && x.Numero == numero)
                   .ToList()
                   .Select(x => x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)).ToList();

                var ids = listLineas.Select(x => x.Id);
                // A single query fetches the states of all lines. ids is a deferred projection of
                // the in-memory list, used inside Contains.
                var estadosLinea = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (var linea in listLineas)
                {
                    linea.SerieTipoDoc = "LIQ";
                    linea.Fk_persona = cabecera.Fk_persona;
                    linea.NombreCompleto = cabecera.NombreCompleto;
                    linea.Fecha_hora = cabecera.Fecha;

                    var estados = estadosLinea.FirstOrDefault(x => x.Id == linea.Id);
                    if (estados != null)
                    {
                        linea.Cantidad_asociada = estados.Cantidad_asociada;
                        linea.Cantidad_anulada = estados.Cantidad_anulada;
                        linea.Cantidad_pendiente = estados.Cantidad_pendiente;
                    }
                }

                return listLineas;

            }
            return new List<LineaDocumentoDTO>();
        }

        /// <summary>
        /// Saving from a serialized ObjGlobal goes straight to GuardaLiq. There is no call to
        /// ValidaObjeto here.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Liquidacione objeto = obj.DeSerializa<Liquidacione>();
            return GuardaLiq(objeto);
        }

        /// <summary>
        /// Saves one liquidación and replaces its vencimientos inside one TransactionScope. A new
        /// record gets creation data, a free number if its own is taken, a book order if needed and
        /// the person's next invoice counter. The self-tracking changes are then applied, the
        /// stored "LIQ" vencimientos are replaced by obj.Vencimientos, and everything is saved. On
        /// failure the scope is disposed without Complete, so the work rolls back, and the object
        /// comes back serialized with the error.
        /// </summary>
        public ObjGlobal GuardaLiq(Liquidacione obj)
        {
            ObjGlobal result = new ObjGlobal();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // A liquidación without an integration date keeps no validation date either.
                    if (obj.Fecha_integracion == null) obj.Fecha_validar_integracion = null;

                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;

                        // Renumbering must happen before the vencimientos are deleted and
                        // re-inserted below, since that step uses obj.Serie and obj.Numero. For
                        // example, number 12 already taken in series A, with a highest stored
                        // number of 41, becomes 42.
                        if (ExistsNumero(obj.Serie, obj.Numero, db))
                        {
                            obj.Numero = GetNumeroSerieLibre(obj.Serie, db);
                        }

                        // A new order is taken when a book is given without an order, or when the
                        // book and order pair already exists in liquidaciones or purchase
                        // invoices.
                        if ((obj.Fk_libro.HasValue() && obj.Libro_orden == null) || dataManager.ExisteLibroYOrdenEnLiqsOEnFacCompra(obj.Fk_libro, obj.Libro_orden.ToLong()))
                        {
                            obj.Libro_orden = dataManager.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(obj.Fk_libro);
                        }

                        // The person's invoice counter is incremented on the Persona tracked by
                        // db, so SaveChanges below stores the new counter along with the
                        // liquidación.
                        SaveNumFacturaAndGetPersona(db, obj);
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    obj.AceptaFKs();
                    // ApplyChanges attaches obj and its related entities to db according to their
                    // change-tracker states. Nothing reaches the database until SaveChanges.
                    db.Liquidaciones.ApplyChanges(obj);

                    var repository = new cartera_vencimientosRepository(db, dataManager.Variables);

                    // The stored vencimientos are deleted by raw SQL and all of obj.Vencimientos
                    // are re-added, so obj's list becomes the complete set; an empty list leaves
                    // none. The store command runs immediately, inside the transaction scope.
                    string sql = "DELETE FROM cartera_vencimientos WHERE SerieTipoDoc='LIQ' AND  serie_documento={0} AND numero_documento={1}";
                    db.ExecuteStoreCommand(sql, obj.Serie, obj.Numero);

                    foreach (var venci in obj.Vencimientos)
                    {
                        db.cartera_vencimientos.AddObject(venci);
                    }

                    db.SaveChanges();

                    // Complete marks the scope to commit when it is disposed at the end of the
                    // using block.
                    scope.Complete();
                    result.Estado = true;
                    result.Mensaje = "Actualizado correctamente";
                    result.Serializa<Liquidacione>(obj);
                    return result;
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    result.Estado = false;
                    result.Mensaje = ex.Message;
                    result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    result.AddException(ex);
                    result.Serializa<Liquidacione>(obj);
                    return result;
                }
            }
        }

        //Actualiza toda la lista
        public ObjGlobal Liquidaciones_UpdateAll(List<Liquidacione> listImportaciones)
        {
            // Saves a batch of liquidaciones through a separate context, db2, with 600-second
            // command timeouts, inside one TransactionScope of up to ten minutes. Each liquidación
            // may be renumbered, gets its payment method and person loaded, has its vencimientos
            // rebuilt and its invoice counter advanced, and is saved; its series, number and Id
            // are collected. After the loop, self-invoice counters and book last numbers are
            // updated before Complete. Any failure returns before Complete, so the whole batch
            // rolls back.
            var listiSerieNumero = new List<SerieNumero>();
            ObjGlobal objGlob = new ObjGlobal();
            Entities db2 = new Entities(variablesConexion.CadenaConexio);
            db2.CommandTimeout = 600;
            db2.Liquidaciones.Context.CommandTimeout = 600;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
            {
                try
                {
                    bool hayPersFormPago = true;
                    foreach (Liquidacione liq in listImportaciones)
                    {

                        if (liq.ChangeTracker.State == ObjectState.Added)
                        {
                            // Uniqueness is checked against db2 after each earlier SaveChanges, so
                            // numbers saved earlier in this batch count as taken. For example, two
                            // added liquidaciones sharing a taken number, with 41 the highest
                            // stored, become 42 and then 43.
                            if (ExistsNumero(liq.Serie, liq.Numero, db2))
                            {
                                liq.Numero = GetNumeroSerieLibre(liq.Serie, db2);
                                liq.Usuario_creacion = variablesConexion.UsuarioApp;
                                liq.Fecha_creacion = DateTime.Now;
                                liq.Usuario_modificacion = null;
                                liq.Fecha_modificacion = null;
                            }
                            if ((liq.Fk_libro.HasValue() && liq.Libro_orden == null) || dataManager.ExisteLibroYOrdenEnLiqsOEnFacCompra(liq.Fk_libro, liq.Libro_orden.ToLong()))
                            {
                                liq.Libro_orden = dataManager.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(liq.Fk_libro);
                            }
                        }

                        // The payment method entity is fetched through db2 only when the key is
                        // set and the navigation property is empty.
                        if (liq.Fk_forma_pago != null && liq.Formas_de_pago == null)
                        {
                            liq.Formas_de_pago = db2.Formas_de_pago.FirstOrDefault(x => x.Codigo == liq.Fk_forma_pago);
                        }

                        if (liq.Persona == null)
                        {
                            liq.Persona = db2.Personas.SingleOrDefault(x => x.Codigo == liq.Fk_persona); //Obligatorio para Vencimientos y nº de factura
                        }

                        liq.ActualizaVencimientos(null);
                        // A liquidación without its own payment method needs one on its person's
                        // Fk_forma_pago_proveedor. Otherwise the whole batch stops, the scope is
                        // disposed uncommitted, and the message names the person by code and name.
                        if (liq.Fk_forma_pago == null)
                        {
                            if (liq.Persona.Fk_forma_pago_proveedor == null)
                            {
                                hayPersFormPago = false;
                                objGlob.Estado = false;
                                objGlob.Mensaje += string.Format("Falta la forma de pago para la persona {0}-{1}\n", liq.Persona.Codigo, liq.Persona.NombreCompletoRazonSocial);
                                scope.Dispose();
                                return objGlob;
                            }
                        }

                        if (hayPersFormPago)
                        {
                            liq.ActualizaVencimientos(null);
                            // The person is loaded through db2, so several liquidaciones of one
                            // person share one tracked Persona and get consecutive numbers. For
                            // example, a counter of 7 gives 8 to the first and 9 to the second.
                            SaveNumFacturaAndGetPersona(db2, liq);
                            liq.AceptaFKs();
                            db2.Liquidaciones.ApplyChanges(liq);

                            // For every class except 4, the person's counter is also written by a
                            // direct UPDATE with the number just assigned. Vencimientos are
                            // inserted unless Aux_no_generar_vencimientos is set. Class 4
                            // liquidaciones get neither step.
                            if (liq.Clase_liquidacion != 4)
                            {
                                db2.ExecuteStoreCommand("UPDATE Personas SET Contador_facturas_liq={0} WHERE codigo={1}", liq.Numero_factura_socio, liq.Fk_persona);
                                if (!liq.Aux_no_generar_vencimientos)
                                {
                                    foreach (var venci in liq.Vencimientos)
                                    {
                                        db2.cartera_vencimientos.AddObject(venci);
                                    }
                                }
                            }
                            // Saving after each liquidación, inside the transaction, makes its
                            // number visible to ExistsNumero and GetNumeroSerieLibre when the next
                            // one is checked.
                            db2.SaveChanges();
                            listiSerieNumero.Add(new SerieNumero()
                            {
                                Serie = liq.Serie,
                                Numero = liq.Numero,
                                AuxLong = liq.Id
                            });
                        }
                    }
                    Parametro parametro = db2.Parametros.FirstOrDefault();
                    // The collected series, numbers and Ids are serialized into the result before
                    // the final updates run.
                    objGlob.Serializa<List<SerieNumero>>(listiSerieNumero);
                    if (hayPersFormPago)
                    {
                        foreach (Liquidacione liq in listImportaciones)
                        {
                            // Ultimo_num_autofactura is set from every liquidación carrying a
                            // Numero_autofactura_persona. With several for the same person, the
                            // last one in list order remains.
                            if (liq.Numero_autofactura_persona != null)
                            {
                                db2.ExecuteStoreCommand("UPDATE Personas SET Ultimo_num_autofactura={0} WHERE codigo={1}", liq.Numero_autofactura_persona, liq.Fk_persona);
                            }
                        }

                        // Liquidaciones are grouped by Fk_libro, and each group's highest
                        // Libro_orden becomes Ultimo_numero of the Series_facturas_compra row
                        // whose Serie equals that book. For example, orders 15, 17 and 16 in one
                        // book write 17. A group whose orders are all null is skipped.
                        var listGrupos = listImportaciones.GroupBy(x => x.Fk_libro);
                        foreach (var grupo in listGrupos)
                        {
                            var ultNum = grupo.Max(x => x.Libro_orden);
                            if (ultNum != null)
                            {
                                db2.ExecuteStoreCommand("UPDATE Series_facturas_compra SET Ultimo_numero={0} WHERE Serie={1}", ultNum, grupo.Key);
                            }
                        }

                        scope.Complete();
                        objGlob.Estado = true;
                        objGlob.Mensaje = "Liquidaciones actualizadas correctamente";
                    }
                    return objGlob;
                }
                catch (System.Data.OptimisticConcurrencyException)
                {
                    // An OptimisticConcurrencyException reports only "Concurrencia". Like any
                    // other exception, it leaves the scope uncompleted, so nothing from the batch
                    // is committed.
                    objGlob.Estado = false;
                    objGlob.Mensaje = "Concurrencia";
                    return objGlob;
                }
                catch (Exception ex)
                {
                    objGlob.Estado = false;
                    objGlob.Mensaje = ex.Message.ToString();
                    // The inner exception message is appended directly, with no separator.
                    objGlob.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                    return objGlob;
                }
            }
        }

        /// <summary>
        /// Returns the next number for a series: 1 when the series has no liquidaciones, otherwise
        /// the highest stored number plus one, cast to int. For example, a highest number of 41
        /// gives 42. It reads through the given context, so only saved numbers are seen.
        /// </summary>
        private int GetNumeroSerieLibre(string serie, Entities db)
        {
            if (!db.Liquidaciones.Any(x => x.Serie == serie))
            {
                return 1;
            }
            else
            {
                return (int)db.Liquidaciones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            }
        }

        /// <summary>
        /// Checks whether the series and number pair is already stored, using the given context so
        /// that GuardaLiq and the batch save can each pass their own.
        /// </summary>
        private bool ExistsNumero(string serie, long numero, Entities db)
        {
            return db.Liquidaciones.Any(x => x.Serie == serie && x.Numero == numero);
        }

        private long LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(string fk_libro)
        {
            long maxNumFacCompra = 0;
            long maxNumLiq = 0;

            if (db.Fac_compra.Any(x => x.Serie == fk_libro))
            {
                maxNumFacCompra = db.Fac_compra.Where(x => x.Serie == fk_libro).ToList().Max(x => x.Numero);
            }
            if (db.Liquidaciones.Any(x => x.Fk_libro == fk_libro))
            {
                maxNumLiq = db.Liquidaciones.Where(x => x.Fk_libro == fk_libro).ToList().Max(x => x.Libro_orden).ToLong();
            }

            if (maxNumFacCompra > maxNumLiq)
            {
                return maxNumFacCompra.ToLong() + 1;
            }
            else if (maxNumLiq > maxNumFacCompra)
            {
                return maxNumLiq.ToLong() + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Public wrapper over ExistsNumero using this repository's db.
        /// </summary>
        public bool Liquidaciones_ExistsSerieNumero(string serie, long numero)
        {
            return ExistsNumero(serie, numero, db);
        }

        /// <summary>
        /// True when a liquidación already exists for the section, campaign, Regimen_ss value and
        /// imported liquidación number together.
        /// </summary>
        public bool Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio)
        {
            return db.Liquidaciones.Any(x => x.Fk_Seccion == seccion && x.Fk_Campaña == campaña && x.Regimen_ss == tipoRegimenSS && x.Num_liq_importada == numLiqImportacio);
        }

        /// <summary>
        /// Advances the person's Contador_facturas_liq on the entity tracked by the given context
        /// and copies the result to Numero_factura_socio. A null counter becomes 1; a counter of 7
        /// becomes 8. The change is stored only when that context saves. The Persona is returned,
        /// but neither call in this class uses it.
        /// </summary>
        private Persona SaveNumFacturaAndGetPersona(Entities db, Liquidacione liq)
        {
            var persona = db.Personas.SingleOrDefault(x => x.Codigo == liq.Fk_persona);
            persona.Contador_facturas_liq = persona.Contador_facturas_liq == null ? 1 : persona.Contador_facturas_liq + 1;
            liq.Numero_factura_socio = persona.Contador_facturas_liq.Value;
            return persona;
        }

        /// <summary>
        /// Builds the LiquidacionCampos report object for one liquidación: header fields, section
        /// and campaign text, shipping and fiscal address fields from the person's addresses, and
        /// the line and analysis-parameter lists. Both lists are always assigned, empty when the
        /// liquidación has no lines or its lines have no parameters, so report code can iterate
        /// them directly.
        /// </summary>
        public LiquidacionCampos Liquidacione_GetCamposReportBySerieNumero(string serie, long numero)
        {
            var liq = db.Liquidaciones
                    .Include("Liquidaciones_lineas")
                    .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                    .Include("Liquidaciones_lineas.Liquidaciones_parametros.Parametros_analisis")
                    .Include("Campañas").Include("Seccione")
                    .SingleOrDefault(x => x.Serie == serie && x.Numero == numero);

            var liqCampos = new LiquidacionCampos()
            {
                Serie = liq.Serie,
                Numero = liq.Numero,
                Fecha = liq.Fecha
            };

            // All of the person's addresses are loaded once and handed to both pickers, which
            // choose by different flags.
            List<Personas_direcciones> listDire = db.Personas_direcciones.Where(x => x.Codigo_persona == liq.Fk_persona).ToList();

            liqCampos.Id = liq.Id;
            liqCampos.Fk_persona = liq.Fk_persona;

            liqCampos.Importe_final = liq.Importe_final;

            liqCampos.Tipo_liquidacion = liq.Tipo_liquidacion;

            liqCampos.Clase_liquidacion = liq.Clase_liquidacion;

            // Section and campaign descriptions are joined with " - ", which relies on the
            // Seccione and Campañas Includes above.
            liqCampos.Seccion_Campaña = $"{liq.Seccione.Descripcion} - {liq.Campañas.Descripcion}";

            liqCampos.Numero_factura_socio = liq.Numero_factura_socio;

            Personas_direcciones Dir_Env = GetDireccionEnvio(listDire);
            Personas_direcciones Dir_fisc = GetDireccionFiscal(listDire);

            if (Dir_Env != null)
            {
                liqCampos.Dir_envio_cp = Dir_Env.Codigo_postal;
                liqCampos.Dir_envio_direccion = Dir_Env.Direccion;
                liqCampos.Dir_envio_municipio = Dir_Env.Municipio;
                liqCampos.Dir_envio_numero = Dir_Env.Numero;
                liqCampos.Dir_envio_piso = Dir_Env.Piso;
                liqCampos.Dir_envio_puerta = Dir_Env.Puerta;
                liqCampos.Dir_envio_pais = Dir_Env.Pais;
                liqCampos.Dir_envio_provincia = Dir_Env.Provincia;
                liqCampos.Dir_envio_via = Dir_Env.Via_publica;
            }
            if (Dir_fisc != null)
            {
                liqCampos.Dir_fiscal_cp = Dir_fisc.Codigo_postal;
                liqCampos.Dir_fiscal_direccion = Dir_fisc.Direccion;
                liqCampos.Dir_fiscal_municipio = Dir_fisc.Municipio;
                liqCampos.Dir_fiscal_numero = Dir_fisc.Numero;
                liqCampos.Dir_fiscal_piso = Dir_fisc.Piso;
                liqCampos.Dir_fiscal_puerta = Dir_fisc.Puerta;
                liqCampos.Dir_fiscal_provincia = Dir_fisc.Provincia;
                liqCampos.Dir_fiscal_via = Dir_fisc.Via_publica;
            }

            if (liq.Liquidaciones_lineas.Count > 0)
            {
                // Albaran_linea is converted to int when present, and missing VAT and IRPF rates
                // become 0 for the report.
                liqCampos.ListLineas = liq.Liquidaciones_lineas.Select(x => new LiquidacionCamposLineas
                {
                    Linea = x.Linea,
                    Articulo = x.Fk_articulo,
                    Cantidad = x.Cantidad_bruta.ToDecimal(),
                    Linea_albaran = x.Albaran_linea != null ? (int)x.Albaran_linea : (int?)null,
                    Numero_albaran = x.Albaran_numero,
                    Precio = x.Precio_final_linea,
                    Precio_base = x.Precio_base_linea,
                    Serie_albaran = x.Albaran_serie,
                    Valor_irpf = x.Valor_irpf ?? 0,
                    Valor_iva = x.Valor_iva ?? 0
                }).ToList();

                // Parameters of all lines are flattened into one list. Each keeps its Linea, which
                // ties it back to its line in the report.
                var listParametros = liq.Liquidaciones_lineas.SelectMany(x => x.Liquidaciones_parametros).ToList();

                if (listParametros.Count > 0)
                {
                    liqCampos.ListParametros = listParametros.Select(x => new LiquidacionCamposParametros()
                    {
                        Linea = x.Linea,
                        Fk_parametro = x.Fk_parametro,
                        Parametro_descripcion = x.Parametros_analisis.Descripcion,
                        Valor = x.Valor,
                        Valor_precio = x.Valor_precio
                    }).ToList();
                }
                else
                {
                    liqCampos.ListParametros = new List<LiquidacionCamposParametros>();
                }
            }
            else
            {
                liqCampos.ListLineas = new List<LiquidacionCamposLineas>();
                liqCampos.ListParametros = new List<LiquidacionCamposParametros>();
            }

            return liqCampos;
        }

        /// <summary>
        /// Picks the shipping address: the first marked Envio_habitual, else the first
        /// Predeterminada, else the first Fiscal_habitual, else the first in the list. Returns null
        /// for an empty list.
        /// </summary>
        private Personas_direcciones GetDireccionEnvio(List<Personas_direcciones> direc)
        {
            if (direc.Count > 0)
            {
                if (direc.Where(x => x.Envio_habitual == true).Count() > 0)
                {
                    return direc.Where(x => x.Envio_habitual == true).FirstOrDefault();
                }
                else
                {
                    if (direc.Where(x => x.Predeterminada == true).Count() > 0)
                    {
                        return direc.Where(x => x.Predeterminada == true).FirstOrDefault();
                    }
                    else
                    {
                        if (direc.Where(x => x.Fiscal_habitual == true).Count() > 0)
                        {
                            return direc.Where(x => x.Fiscal_habitual == true).FirstOrDefault();
                        }
                        else
                        {
                            return direc.First();
                        }
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Picks the fiscal address: the first Fiscal_habitual, then the first Predeterminada, then
        /// the first in the list. Returns null for an empty list. Envio_habitual plays no part
        /// here.
        /// </summary>
        private Personas_direcciones GetDireccionFiscal(List<Personas_direcciones> direc)
        {
            if (direc.Count > 0)
            {
                if (direc.Where(x => x.Fiscal_habitual == true).Count() > 0)
                {
                    return direc.Where(x => x.Fiscal_habitual == true).FirstOrDefault();
                }
                else
                {
                    if (direc.Where(x => x.Predeterminada == true).Count() > 0)
                    {
                        return direc.Where(x => x.Predeterminada == true).FirstOrDefault();
                    }
                    else
                    {
                        return direc.First();
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lists liquidaciones of one class, campaign, section and type, optionally narrowed by
        /// centre and company, ordered by date, series and number. With includes, lines, VAT rows,
        /// withholdings and line details are loaded, and the date range and person list also
        /// filter. Without includes, only the class, campaign, section, type, centre and company
        /// conditions apply.
        /// </summary>
        public List<Liquidacione> Liquidaciones_GetLiquidacionesByClase(int seccion, int campana, int? centro, int? empresa, short tipoliquidacion, DateTime? fechaInicio, DateTime? fechaFin, short clase, bool includes, List<string> listPersonas)
        {
            var hasPersonas = listPersonas != null && listPersonas.Any();
            if (fechaInicio != null)
            {
                fechaInicio = fechaInicio.ToDateTime().ToDateTimeHoraMinima();
            }
            if (fechaFin != null)
            {
                fechaFin = fechaFin.ToDateTime().ToDateTimeHoraMaxima();
            }

            if (!includes)
            {
                return db.Liquidaciones.Where(x =>
                        x.Clase_liquidacion == clase
                        && x.Fk_Campaña == campana
                        && x.Fk_Seccion == seccion
                        && x.Tipo_liquidacion == tipoliquidacion
                        && (centro == null || x.Fk_centro == centro)
                        && (empresa == null || x.Fk_empresa == empresa)
                )
                    .OrderBy(x => x.Fecha).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
            }
            else
            {
                // The timeout is raised to 600 seconds for this query and set back to its previous
                // value once the list has been read.
                var commandTimeOut = db.CommandTimeout;
                db.CommandTimeout = 600;
                var res = db.Liquidaciones.Include("Liquidaciones_lineas").Include("Liquidaciones_ivas").Include("Liquidaciones_retenciones")
                    .Include("Liquidaciones_lineas.Liquidaciones_lineas_param").Include("Liquidaciones_lineas.Liquidaciones_lineas_repartos").Include("Liquidaciones_lineas.Liquidaciones_parametros").Where(x =>
                        x.Clase_liquidacion == clase
                        && x.Fk_Campaña == campana
                        && x.Fk_Seccion == seccion
                        && x.Tipo_liquidacion == tipoliquidacion
                        && (centro == null || x.Fk_centro == centro)
                        && (empresa == null || x.Fk_empresa == empresa)
                        && (fechaInicio == null || x.Fecha >= fechaInicio)
                        && (fechaFin == null || (x.Fecha <= fechaFin))
                        && (!hasPersonas || listPersonas.Contains(x.Fk_persona))
                ).OrderBy(x => x.Fecha).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
                db.CommandTimeout = commandTimeOut;
                return res;
            }
        }

        /// <summary>
        /// Loads the given liquidaciones by Id with their lines and line parameters. Ids that match
        /// nothing are absent from the result.
        /// </summary>
        public List<Liquidacione> Liquidaciones_GetAllIdsLiquidacion(List<long> listLiquidaciones)
        {
            return db.Liquidaciones.Include("Liquidaciones_lineas").Include("Liquidaciones_lineas.Liquidaciones_parametros").Where(x => listLiquidaciones.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Returns the latest date among liquidaciones with Clase_liquidacion 2, or
        /// DateTime.MinValue when there are none, so callers can compare it without a null check.
        /// </summary>
        public DateTime Liquidaciones_GetLastFechaLiqDefinitiva()
        {
            if (db.Liquidaciones.Any(x => x.Clase_liquidacion == 2))
            {
                return db.Liquidaciones.Where(x => x.Clase_liquidacion == 2).Max(x => x.Fecha);
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Maps each requested Id to its pending base: Importe_base minus the Importe_base of its
        /// Pagos_cuenta_lineas, never below 0. For example, a base of 1000 with payment lines of
        /// 300 gives 700, and with 1200 gives 0. A null Importe_base makes the comparison false and
        /// also yields 0.
        /// </summary>
        public Dictionary<long, LiquidacionImportesPendientesDTO> Liquidaciones_GetImportesPendientes(List<long> listLiquidaciones)
        {
            return db.Liquidaciones.Include("Pagos_cuenta_lineas").Where(x => listLiquidaciones.Contains(x.Id)).ToDictionary(x => x.Id, y => new LiquidacionImportesPendientesDTO()
            {
                Importe_base = y.Importe_base - y.Pagos_cuenta_lineas.Sum(z => z.Importe_base) > 0 ? (decimal)(y.Importe_base - (y.Pagos_cuenta_lineas.Sum(z => z.Importe_base))) : 0,
            });
        }

        #region ListadoLineasZaltalinCosechasByCondiciones

        /// <summary>
        /// Collects the Ids of liquidaciones matching any of the conditions. Each condition is one
        /// query whose filters all apply together, and the Ids from all conditions are merged. A
        /// filter applies only when its value or list is present. A NumeroDesde or NumeroHasta of
        /// 0, and reception dates at DateTime.MinValue or MaxValue, mean no bound. Headers are
        /// joined to lines, so line filters match when any line qualifies.
        /// </summary>
        public List<long> GetListIdByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            var ListaIds = new List<long>();

            foreach (CosechasCondicion cond in ListCondiciones)
            {
                var hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                var hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue;
                var hasNumeroDesde = cond.NumeroDesde != null && cond.NumeroDesde != 0;
                var hasNumeroHasta = cond.NumeroHasta != null && cond.NumeroHasta != 0;
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var hasListaNumeros = cond.ListNumeros != null && cond.ListNumeros.Any();
                var hasSecciones = cond.ListSecciones != null && cond.ListSecciones.Any();
                var hasCampañas = cond.ListCampañas != null && cond.ListCampañas.Any();
                var listclientes = cond.ListClientes;
                var listArticulos = cond.ListArticulos;
                var listFormasPago = cond.ListFormasPago;
                var hasTipoSeccion = !cond.TipoSeccion.IsNullOrEmptyOrWhiteSpace();
                // The series and number pairs are compared as "Serie-Numero" text, as in
                // GetListDocElectronicaSerieNumeroByCondiciones.
                var listSerieNumeroString = cond.ListaSerieNumero != null ? cond.ListaSerieNumero.Select(s => s.Serie + "-" + s.Numero) : new List<string>();
                var hasListaSerieNumero = cond.ListaSerieNumero != null && cond.ListaSerieNumero.Any();
                var hasClasesLiquidaciones = cond.ListClasesLiquidacion != null && cond.ListClasesLiquidacion.Any();
                var hasTiposLiquidaciones = cond.ListTiposLiquidacion != null && cond.ListTiposLiquidacion.Any();

                var query = from Liq in db.Liquidaciones.Include("Secciones").Join(db.Liquidaciones_lineas, Liq => Liq.Id, LiqLin => LiqLin.Fk_liquidacion, (Liq, LiqLin) => new { c = Liq, l = LiqLin })
                                             where
                                             (!cond.FechaInicio.HasValue || Liq.c.Fecha >= cond.FechaInicio)
                                             && (!cond.FechaFin.HasValue || Liq.c.Fecha <= cond.FechaFin)
                                             && (!hasFechaDesdeRecepcion || (Liq.c.Fecha_recepcion.HasValue && cond.FechaRecepcionInicio <= Liq.c.Fecha_recepcion.Value))
                                             && (!hasFechaHastaRecepcion || (Liq.c.Fecha_recepcion.HasValue && cond.FechaRecepcionFin >= Liq.c.Fecha_recepcion.Value))
                                             && (!hasTipoSeccion || (!string.IsNullOrEmpty(Liq.c.Seccione.Tipo_seccion) && cond.TipoSeccion == Liq.c.Seccione.Tipo_seccion))
                                             && (!hasClientes || (!string.IsNullOrEmpty(Liq.c.Fk_persona) && listclientes.Contains(Liq.c.Fk_persona)))
                                             && (!hasArticulos || (!string.IsNullOrEmpty(Liq.l.Fk_articulo) && listArticulos.Contains(Liq.l.Fk_articulo)))
                                             && (!hasFormasPago || (Liq.c.Fk_forma_pago != null && listFormasPago.Contains((int)Liq.c.Fk_forma_pago)))
                                             && (!hasClasesLiquidaciones || cond.ListClasesLiquidacion.Contains(Liq.c.Clase_liquidacion))
                                             && (!hasTiposLiquidaciones || cond.ListTiposLiquidacion.Contains(Liq.c.Tipo_liquidacion))
                                             && (!hasSeries || cond.ListSeries.Contains(Liq.c.Serie))
                                             && (!hasSecciones || (Liq.c.Fk_Seccion != null && cond.ListSecciones.Contains(Liq.c.Fk_Seccion)))
                                             && (!hasCampañas || cond.ListCampañas.Contains(Liq.c.Fk_Campaña))
                                             && (!hasListaNumeros || cond.ListNumeros.Contains(Liq.c.Numero))
                                             && (!hasListaSerieNumero || listSerieNumeroString.Contains(Liq.c.Serie + "-" + SqlFunctions.StringConvert((double)Liq.c.Numero).Trim()))
                                             && (!hasNumeroDesde || Liq.c.Numero >= cond.NumeroDesde)
                                             && (!hasNumeroHasta || Liq.c.Numero <= cond.NumeroHasta)
                                             select Liq;

                // ToList brings one row per matching line into memory and keeps only the header
                // Id, so an Id can appear once per matching line before the merge below.
                var IdsLiq = query.ToList().Select(x => x.c.Id);

                // Ids already present in ListaIds are skipped, so liquidaciones found by an
                // earlier condition are not added again.
                ListaIds.AddRange(IdsLiq.Where(x => !ListaIds.Contains(x)));
            }

            return ListaIds;
        }

        /// <summary>
        /// Runs the same Id search for FacturacionCondicion. The filters here cover only dates,
        /// reception dates, persons, articles, payment methods, series, series-number pairs and the
        /// number range; section, campaign, class and type play no part.
        /// </summary>
        public List<long> GetListIdByCondicionesByFacturacionCondicion(List<FacturacionCondicion> ListCondiciones)
        {
            var ListaIds = new List<long>();

            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                var hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                var hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue;
                var hasNumeroDesde = cond.NumeroDesde != null && cond.NumeroDesde != 0;
                var hasNumeroHasta = cond.NumeroHasta != null && cond.NumeroHasta != 0;
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                var listArticulos = cond.ListArticulos;
                var listFormasPago = cond.ListFormasPago;
                var listSerieNumeroString = cond.ListaSerieNumero != null ? cond.ListaSerieNumero.Select(s => s.Serie + "-" + s.Numero) : new List<string>();
                var hasListaSerieNumero = cond.ListaSerieNumero != null && cond.ListaSerieNumero.Any();

                var query = from Liq in db.Liquidaciones.Include("Secciones").Join(db.Liquidaciones_lineas, Liq => Liq.Id, LiqLin => LiqLin.Fk_liquidacion, (Liq, LiqLin) => new { c = Liq, l = LiqLin })
                             where
                             (!cond.FechaInicio.HasValue || Liq.c.Fecha >= cond.FechaInicio)
                             && (!cond.FechaFin.HasValue || Liq.c.Fecha <= cond.FechaFin)
                             && (!hasFechaDesdeRecepcion || (Liq.c.Fecha_recepcion.HasValue && cond.FechaRecepcionInicio <= Liq.c.Fecha_recepcion.Value))
                             && (!hasFechaHastaRecepcion || (Liq.c.Fecha_recepcion.HasValue && cond.FechaRecepcionFin >= Liq.c.Fecha_recepcion.Value))
                             && (!hasClientes || (!string.IsNullOrEmpty(Liq.c.Fk_persona) && listclientes.Contains(Liq.c.Fk_persona)))
                             && (!hasArticulos || (!string.IsNullOrEmpty(Liq.l.Fk_articulo) && listArticulos.Contains(Liq.l.Fk_articulo)))
                             && (!hasFormasPago || (Liq.c.Fk_forma_pago != null && listFormasPago.Contains(Liq.c.Fk_forma_pago.Value)))
                             && (!hasSeries || cond.ListSeries.Contains(Liq.c.Serie))
                             && (!hasListaSerieNumero || listSerieNumeroString.Contains(Liq.c.Serie + "-" + SqlFunctions.StringConvert((double)Liq.c.Numero).Trim()))
                             && (!hasNumeroDesde || Liq.c.Numero >= cond.NumeroDesde)
                             && (!hasNumeroHasta || Liq.c.Numero <= cond.NumeroHasta)
                             select Liq;

                var IdsLiq = query.ToList().Select(x => x.c.Id);

                ListaIds.AddRange(IdsLiq.Where(x => !ListaIds.Contains(x)));
            }

            return ListaIds;
        }

        /// <summary>
        /// Builds a WHERE clause that ORs an equality test on the named column for each Id, written
        /// as a quoted literal. For example, Ids 5 and 7 on Id give " WHERE  Id='5' OR  Id='7'". An
        /// empty list gives an empty string, which adds no filter at all.
        /// </summary>
        public string GenerateSqlFilterListaIds(List<long> Lista, string nombreCampo)
        {
            var sql = new StringBuilder();

            foreach (var id in Lista)
            {
                string aux = string.IsNullOrEmpty(sql.ToString()) ? " WHERE " : " OR ";
                sql.Append(aux + " " + nombreCampo + "='" + id.ToString() + "'");
            }

            return sql.ToString();
        }

        /// <summary>
        /// Runs one batch of statements for the liquidación report and returns one DataTable per
        /// SELECT: header view, lines, line parameter amounts, line parameters, withholdings, VAT
        /// rows, associated payments, the first Parametros row, Ivas, Secciones, Campañas,
        /// vencimientos and report messages. Tables are renamed by position only when the header
        /// query returned rows, so the statement order and the index list below must stay in step.
        /// </summary>
        private DataSet GetDataSetListadoLiquidacionesByIds(List<long> lista)
        {
            var filter = lista.Count > 0;
            var whereId = filter ? GenerateSqlFilterListaIds(lista, "Id") : string.Empty;

            var sql = "SELECT * FROM V_Liquidaciones";


            StringBuilder res = new StringBuilder();
            res.Append(string.Format(sql + " {0}", filter ? whereId : string.Empty));
            // The child views are filtered by Fk_liquidacion. Replace swaps every "Id" in the
            // clause for "Fk_liquidacion", which works because the clause holds only that column
            // name, the WHERE and OR keywords and digits.
            whereId = whereId.Replace("Id", "Fk_liquidacion");
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesLineas {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesLineasParametrosImporte {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesLinParam {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesRetenciones {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesIvas {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesPagosAsociados {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
            res.Append(string.Format(";SELECT * FROM Ivas;"));
            // These format strings contain no {0}, so the filter argument is ignored and the whole
            // Secciones and Campañas tables come back.
            res.Append(string.Format(";SELECT * FROM Secciones", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM Campañas", filter ? whereId : string.Empty));
            // Vencimientos get their own clause, built straight from the list on the
            // Id_liquidacion column.
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesVencimientos " + GenerateSqlFilterListaIds(lista, "Id_liquidacion"), filter ? whereId : string.Empty));
            res.Append(string.Format(";select * from mensaje as Mensajes where Liquidacion = 1;")); //Mensajes para el reporte Liquidaciones

            var dataSet = dataManager.TornaDataSetConsulta(res.ToString());

            if (dataSet.Tables[0].Rows.Count != 0)
            {
                dataSet.Tables[0].TableName = "V_Liquidaciones";
                dataSet.Tables[1].TableName = "V_LiquidacionesLineas";
                dataSet.Tables[2].TableName = "V_LiquidacionesLineasParametrosImporte";
                dataSet.Tables[3].TableName = "V_LiquidacionesLinParam";
                dataSet.Tables[4].TableName = "V_LiquidacionesRetenciones";
                dataSet.Tables[5].TableName = "V_LiquidacionesIvas";
                dataSet.Tables[6].TableName = "V_LiquidacionesPagosAsociados";
                dataSet.Tables[7].TableName = "Parametros";
                dataSet.Tables[8].TableName = "Ivas";
                dataSet.Tables[9].TableName = "Secciones";
                dataSet.Tables[10].TableName = "Campañas";
                dataSet.Tables[11].TableName = "V_LiquidacionesVencimientos";
                dataSet.Tables[12].TableName = "Mensajes";
            }

            return dataSet;
        }

        /// <summary>
        /// Reduced batch for the daily listing: header view, lines, line parameter amounts, and the
        /// full Secciones and Campañas tables. Tables are renamed by position only when header rows
        /// were found.
        /// </summary>
        private DataSet GetDataSetListadoDiarioLiquidacionesByIds(List<long> lista)
        {
            var filter = lista.Count > 0;
            var whereId = filter ? GenerateSqlFilterListaIds(lista, "Id") : string.Empty;

            var sql = "SELECT * FROM V_Liquidaciones";


            StringBuilder res = new StringBuilder();
            res.Append(string.Format(sql + " {0}", filter ? whereId : string.Empty));
            whereId = whereId.Replace("Id", "Fk_liquidacion");
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesLineas {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM V_LiquidacionesLineasParametrosImporte {0}", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM Secciones", filter ? whereId : string.Empty));
            res.Append(string.Format(";SELECT * FROM Campañas", filter ? whereId : string.Empty));

            var dataSet = dataManager.TornaDataSetConsulta(res.ToString());

            if (dataSet.Tables[0].Rows.Count != 0)
            {
                dataSet.Tables[0].TableName = "V_Liquidaciones";
                dataSet.Tables[1].TableName = "V_LiquidacionesLineas";
                dataSet.Tables[2].TableName = "V_LiquidacionesLineasParametrosImporte";
                dataSet.Tables[3].TableName = "Secciones";
                dataSet.Tables[4].TableName = "Campañas";
            }

            return dataSet;
        }

        /// <summary>
        /// An empty DataSet with no tables is returned when no liquidación matches.
        /// </summary>
        public DataSet GetDataSetListadoLiquidacion(List<CosechasCondicion> listCondiciones)
        {
            var dataSet = new DataSet();

            //Obtenemos los Ids de los registros que cumplen las condiciones
            var listIds = GetListIdByCondiciones(listCondiciones);
            if (listIds != null && listIds.Count > 0)
            {
                dataSet = GetDataSetListadoLiquidacionesByIds(listIds);
            }

            return dataSet;
        }

        /// <summary>
        /// Same Id search feeding the daily report batch; an empty DataSet is returned when nothing
        /// matches.
        /// </summary>
        public DataSet GetDataSetListadoDiarioLiquidacion(List<CosechasCondicion> listCondiciones)
        {
            var dataSet = new DataSet();

            //Obtenemos los Ids de los registros que cumplen las condiciones
            var listIds = GetListIdByCondiciones(listCondiciones);
            if (listIds != null && listIds.Count > 0)
            {
                dataSet = GetDataSetListadoDiarioLiquidacionesByIds(listIds);
            }

            return dataSet;
        }

        /// <summary>
        /// Builds the combined daily listing of purchase invoices and liquidaciones. Liquidación
        /// Ids are searched first, with the conditions as given. Only then is each condition's
        /// ListSeries replaced from ListStringAux, so the purchase invoice search filters on those
        /// other series. This changes the caller's condition objects. An empty DataSet is returned
        /// when neither search finds anything.
        /// </summary>
        public DataSet GetDataSetListadoDiarioFacturasCompraYLiquidaciones(List<CosechasCondicion> listCondiciones)
        {
            var dataSet = new DataSet();

            var listIdsLiquidaciones = GetListIdByCondiciones(listCondiciones);

            foreach (CosechasCondicion cond in listCondiciones)
            {
                // ListStringAux is read with no null check and copied into a new list, so each
                // condition gets its own ListSeries instance.
                cond.ListSeries = cond.ListStringAux.Select(x => x).ToList();
            }

            var listSerieNumeroFacsCompra = GetListSerieNumeroByCondiciones(listCondiciones);

            if (listIdsLiquidaciones.Any() || listSerieNumeroFacsCompra.Any())
            {
                dataSet = GetDataSetConsultaDiarioFacCompraYLiquidaciones(listSerieNumeroFacsCompra, listIdsLiquidaciones);
            }

            return dataSet;
        }

        /// <summary>
        /// Collects series and number pairs of purchase invoices matching any condition. Unlike the
        /// liquidación search, the number bounds are skipped only at long.MinValue or
        /// long.MaxValue, so a bound of 0 does filter. Reception bounds are replaced through
        /// FechaConHoraMinima and FechaConHoraMaxima before querying, which also alters the
        /// condition objects passed in.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            var ListSerieNumero = new List<SerieNumero>();

            foreach (CosechasCondicion cond in ListCondiciones)
            {
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;
                var listCentros = new List<int>();
                var hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                var hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue;
                var hasFechaInicio = cond.FechaInicio != null;
                var hasFechaFin = cond.FechaFin != null;
                var hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var listArticulos = cond.ListArticulos;

                // The reception flags were computed before the bounds are replaced, so a bound
                // left at MinValue or MaxValue stays unfiltered.
                if (hasFechaDesdeRecepcion)
                {
                    cond.FechaRecepcionInicio = Globales.Funciones.FechaConHoraMinima(cond.FechaRecepcionInicio);
                }

                if (hasFechaHastaRecepcion)
                {
                    cond.FechaRecepcionFin = Globales.Funciones.FechaConHoraMaxima(cond.FechaRecepcionFin);
                }

                // Fecha_hora is compared with FechaInicio and FechaFin exactly as given; only the
                // reception dates were adjusted above.
                var sqlFacComprasSerNum =
                    from fac in db.Fac_compra
                    where
                        (!hasFechaInicio || fac.Fecha_hora >= cond.FechaInicio)
                        && (!hasFechaFin || fac.Fecha_hora <= cond.FechaFin)
                        && (!hasClientes || (!string.IsNullOrEmpty(fac.Codigo_persona) && listclientes.Contains(fac.Codigo_persona)))
                        && (!hasFormasPago || (fac.Forma_pago != null && listFormasPago.Contains((int)fac.Forma_pago)))
                        && (!hasSeries || cond.ListSeries.Contains(fac.Serie))
                        && (!hasFechaDesdeRecepcion || (fac.Fecha_recepcion != null && cond.FechaRecepcionInicio <= fac.Fecha_recepcion.Value))
                        && (!hasFechaHastaRecepcion || (fac.Fecha_recepcion != null && cond.FechaRecepcionFin >= fac.Fecha_recepcion.Value))
                        && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || fac.Numero >= cond.NumeroDesde)
                        && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || fac.Numero <= cond.NumeroHasta)
                    select fac;

                var listFacComprasSerNum = sqlFacComprasSerNum.ToList().Select(fac => new SerieNumero
                {
                    Serie = fac.Serie,
                    Numero = fac.Numero
                }).Distinct();

                // A pair is added only when Equals matches nothing already in the list.
                ListSerieNumero.AddRange(listFacComprasSerNum.Where(x => ListSerieNumero.All(y => !x.Equals(y)))); //Añadimos los que no están ya
            }

            return ListSerieNumero;
        }

        /// <summary>
        /// Builds a WHERE clause matching any of the series and number pairs. Single quotes in the
        /// series are doubled, the number is left unquoted, and the column names default to SERIE
        /// and NUMERO. For example, A-3 and B-4 give " WHERE (SERIE = 'A' AND NUMERO = 3) OR (SERIE
        /// = 'B' AND NUMERO = 4)". An empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero, string nombreCampoSerie = null, string nombreCampoNumero = null)
        {
            var sql = new StringBuilder();

            foreach (SerieNumero SerieNumero in ListSerieNumero)
            {
                var serie = SerieNumero.Serie?.Replace("'", "''");
                sql.Append(string.IsNullOrEmpty(sql.ToString()) ? string.Format(" WHERE ({0} = '{1}' AND {2} = {3})", nombreCampoSerie != null ? nombreCampoSerie : "SERIE", serie, nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", SerieNumero.Numero) : string.Format(" OR ({0} = '{1}' AND {2} = {3})", nombreCampoSerie != null ? nombreCampoSerie : "SERIE", serie, nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", SerieNumero.Numero));
            }

            return sql.ToString();
        }

        /// <summary>
        /// Produces three result sets, each a UNION ALL of purchase invoices and liquidaciones in
        /// shared columns: headers, VAT rows and lines. They are renamed Cabecera,
        /// LineasIvasImpuestos and Lineas when the first set has rows. Each side falls back to
        /// "WHERE 1=0" when its list is empty, so that half contributes no rows rather than every
        /// row.
        /// </summary>
        private DataSet GetDataSetConsultaDiarioFacCompraYLiquidaciones(List<SerieNumero> ListSerieNumeroFacsCompra, List<long> ListIdsLiquidaciones)
        {
            var whereSerNumFacsCompra = ListSerieNumeroFacsCompra.Any() ? GenerateSqlFilter(ListSerieNumeroFacsCompra) : "WHERE 1=0";
            var whereIdLiquidaciones = ListIdsLiquidaciones.Any() ? GenerateSqlFilterListaIds(ListIdsLiquidaciones, "Id") : "WHERE 1=0";

            var CabeceraSql = "";

            // The 'FC' and 'LIQ' values in SerieTipoDoc tell the two sources apart in the merged
            // rows. Column aliases line the liquidación view up with FacturasCompra, for example
            // Fk_persona as Codigo_persona.
            CabeceraSql = "SELECT " +
                                "'FC' AS SerieTipoDoc," +
                                "'Factura de compra' as Desc_SerieTipoDoc, " +
                                "Fk_centro," +
                                "Desc_centro," +
                                "Serie, " +
                                "Numero, " +
                                "Fecha_hora as Fecha, " +
                                "Codigo_persona," +
                                "Nombre_cliente as Nombre_persona," +
                                "Total_factura as Importe_final, " +
                                "Importe_base," +
                                "Identificacion as Identificacion_persona, " +
                                "Fecha_recepcion " +
                                "FROM FacturasCompra WITH(NOLOCK) " + whereSerNumFacsCompra +
                                " UNION ALL " +
                                "SELECT " +
                                "'LIQ' AS SerieTipoDoc," +
                                "'Liquidación' as Desc_SerieTipoDoc, " +
                                "Fk_centro,Desc_centro, " +
                                " Serie, Numero, Fecha, Fk_persona as Codigo_persona, " +
                                "NombreCompleto AS Nombre_persona, " +
                                "Importe_final , " +
                                "Importe_base AS Importe_base," +
                                "Identificacion as Identificacion_persona , " +
                                "Fecha_recepcion " +
                                "FROM V_Liquidaciones WITH(NOLOCK) " + whereIdLiquidaciones;

            var sql = new StringBuilder();
            sql.Append(CabeceraSql);

            // Liquidación child views are keyed by Fk_liquidacion, so the Id clause is rebuilt on
            // that column.
            whereIdLiquidaciones = ListIdsLiquidaciones.Any() ? GenerateSqlFilterListaIds(ListIdsLiquidaciones, "Fk_liquidacion") : "WHERE 1=0";

            // The liquidación side has no Imp_dto_pp or Imp_dto_esp, so NULL columns keep the
            // UNION column count aligned. Importe_final and Importe_bruto are aliased as
            // Importe_total and Importe_neto.
            var IvasSql = "SELECT 'FC' AS SerieTipoDoc,Serie, Numero, Codigo_iva, Importe_base, Imp_dto_pp, Imp_dto_esp, Valor_iva, Importe_iva," +
                " Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf, Importe_total, Importe_neto,Importe_base_irpf" +
                " FROM FacturasCompraIvas F  " + whereSerNumFacsCompra +
                " UNION ALL " +
                " SELECT 'LIQ' AS SerieTipoDoc,Serie, Numero, Codigo_iva, Importe_base, NULL AS Imp_dto_pp,NULL AS  Imp_dto_esp, Valor_iva, Importe_iva," +
                " Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf,Importe_final AS Importe_total, Importe_bruto AS Importe_neto,Importe_base_irpf" +
                " FROM V_LiquidacionesIvas F " + whereIdLiquidaciones;
            sql.Append(IvasSql);



            // Liquidación lines are given a NULL Id in this union, with Cantidad_neta as their
            // quantity and Importe_base_ret as their base.
            var lineas1Sql = "Select Id,'FC' AS SerieTipoDoc, Serie, Numero, Linea, Fk_articulo," +
                " Articulo_descripcion, Cantidad, Importe_base" +
                ", Precio_neto" +
                ", Valor_iva" +
                " from FacturasCompraLineas  WITH(NOLOCK) " + whereSerNumFacsCompra +

              "  UNION ALL " +

             "Select NULL AS Id,'LIQ' AS SerieTipoDoc, Serie, Numero, Linea, Fk_articulo," +
                  "Desc_articulo AS Articulo_descripcion,Cantidad_neta Cantidad,Importe_base_ret  AS Importe_base," +
                  "Precio_final_linea AS Precio_neto,Valor_iva" +
                  " from V_LiquidacionesLineas  WITH(NOLOCK) " + whereIdLiquidaciones;


            sql.Append(lineas1Sql);

            var dataSet = dataManager.TornaDataSetConsulta(sql.ToString());

            if (dataSet.Tables[0].Rows.Count != 0)
            {
                dataSet.Tables[0].TableName = "Cabecera";
                dataSet.Tables[1].TableName = "LineasIvasImpuestos";
                dataSet.Tables[2].TableName = "Lineas";
            }
            return dataSet;
        }
        #endregion

        /// <summary>
        /// Entry point for a serialized ObjGlobal: deserializes the Liquidacione and delegates to
        /// DeleteObjeto.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Liquidacione objeto = obj.DeSerializa<Liquidacione>();

            return DeleteObjeto(objeto);
        }

        /// <summary>
        /// Deletes a liquidación by series and number inside one TransactionScope. Its "LIQ"
        /// vencimientos go through cartera_vencimientosRepository, then the header row is deleted
        /// by raw SQL, and an audit record stores the deleted object as JSON. The audit record is
        /// written before Complete is called. On error the scope is disposed uncommitted, and the
        /// object is returned with the error.
        /// </summary>
        public ObjGlobal DeleteObjeto(Liquidacione obj)
        {
            ObjGlobal result = new ObjGlobal();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    var vencimientosManager = new cartera_vencimientosRepository(db, dataManager.Variables);
                    vencimientosManager.BorraVencimientosPorSerieTipoDoc(db, "LIQ", obj.Serie, obj.Numero);
                    db.ExecuteStoreCommand("DELETE FROM Liquidaciones WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);
                    db.SaveChanges();
                    // The DTO is serialized with ReferenceHandler.Preserve, which writes $id and
                    // $ref markers so that cycles between related objects serialize instead of
                    // throwing.
                    var objLogaudit = System.Text.Json.JsonSerializer.Serialize(obj.Adapt<LiquidacionesDto>(), new System.Text.Json.JsonSerializerOptions()
                    {
                        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve
                    });
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.ELIMINACION_LIQ, TipoObjeto.Liquidacione.ToString(), AuditoriaTipoAccion.BORRAR, $"Eliminar liquidación {obj.Serie}-{obj.Numero}", "", objLogaudit);
                    scope.Complete();
                    result.Estado = true;
                    result.Mensaje = "Liquidación eliminada correctamente";
                    result.Serializa<Liquidacione>(obj);
                    return result;
                }
                catch (Exception ex)
                {
                    result.Estado = false;
                    result.Mensaje = ex.Message;
                    result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    result.AddException(ex);
                    result.Serializa<Liquidacione>(obj);
                    return result;
                }
            }
        }

        /// <summary>
        /// Ids come from GetListIdByCondiciones. One SQL query then returns a row per liquidación
        /// with the person's name and identification, a formatted date, amounts, and VAT bases and
        /// quotas split by rate. Rows are mapped by column name onto DTO_Liquidaciones_zaltalin.
        /// Any error is returned in the ObjGlobal both as Mensaje and as an error literal.
        /// </summary>
        public ObjGlobal Liquidaciones_GetLineasZaltalin(List<Globales.CosechasCondicion> ListCondiciones)
        {
            ObjGlobal res = new ObjGlobal();

            try
            {
                var setLiquidaciones = new List<Globales.DTO_Liquidaciones_zaltalin>();
                var ids = GetListIdByCondiciones(ListCondiciones);

                // With no Ids, the filter becomes "WHERE 1=0", so the query returns nothing
                // instead of every liquidación.
                string sqlIds = ids.Any() ? GenerateSqlFilter_Zaltalin(ids, "L.Id") : " WHERE 1=0";

                // Each LEFT JOIN picks the Liquidaciones_ivas row with one Valor_iva (21, 10, 4,
                // 12 or 0) and turns its base and VAT into fixed columns; a rate absent from the
                // liquidación leaves those columns NULL. datos_irpf sums IRPF bases and amounts
                // per liquidación and averages the rate, so rows at 2 and 4 give tirpf 3. Fk_libro
                // and Libro_orden are reported as Serie and Numero.
                var sql = @"select 
                            L.Fk_libro as Serie,L.Libro_orden as Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,FORMAT (L.Fecha, 'dd/MM/yyyy') as Fecha_liquidacion
                            ,L.Su_referencia
                            ,L.Importe_final
	                        ,datos_irpf.birpf 
	                        ,datos_irpf.tirpf
	                        ,datos_irpf.cirpf
	                        ,IVASR.Importe_base as base_iva_4
	                        ,IVASR.Importe_iva as cuota_iva_4
	                        ,IVAR.Importe_base as base_iva_10
	                        ,IVAR.Importe_iva as cuota_iva_10
	                        ,IVAN.Importe_base as base_iva_21
	                        ,IVAN.Importe_iva as cuota_iva_21
	                        ,IVAE.Importe_base as base_iva_12
	                        ,IVAE.Importe_iva as cuota_iva_12
	                        ,SINIVA.Importe_base as bexenta_iva
                            ,SINIVA.Importe_iva as cuota_exenta_iva   
                            ,L.Serie as Serie_fac_proveedor,L.Numero as Numero_fac_proveedor
                            from Liquidaciones L
                            LEFT OUTER JOIN V_Personas P ON L.Fk_persona = P.Codigo
                            LEFT JOIN Liquidaciones_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Fk_liquidacion = L.Id
                            LEFT JOIN Liquidaciones_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Fk_liquidacion = L.Id
                            LEFT JOIN Liquidaciones_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Fk_liquidacion = L.Id
                            LEFT JOIN Liquidaciones_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Fk_liquidacion = L.Id 
                            LEFT JOIN Liquidaciones_ivas IVAE ON IVAE.Valor_iva=12 AND IVAE.Fk_liquidacion = L.Id 
                            LEFT JOIN ( 
	                          SELECT Liquidaciones_ivas.Fk_liquidacion
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Liquidaciones_ivas
	                          GROUP BY Fk_liquidacion
  	                            ) as datos_irpf
	                          ON datos_irpf.Fk_liquidacion = L.Id
                            " + sqlIds + @"
                            ORDER BY L.Fecha ASC";

                setLiquidaciones = db.ExecuteStoreQuery<Globales.DTO_Liquidaciones_zaltalin>(sql).ToList();

                res.Serializa(setLiquidaciones);
                res.Estado = true;

                return res;
            }
            catch (Exception e)
            {
                var innerMessage = e.InnerException != null ? e.InnerException.Message : string.Empty;
                res.Estado = false;
                res.Mensaje = e.Message + "\r" + innerMessage;
                res.LiteralList.AddError(e.Message + "\r" + innerMessage);
                return res;
            }
        }
        /// <summary>
        /// Same ORed Id list as GenerateSqlFilterListaIds, but each term is parenthesized and the
        /// column defaults to ID. For example, Id 9 on L.Id gives " WHERE (L.Id = '9')".
        /// </summary>
        public string GenerateSqlFilter_Zaltalin(List<long> ListaIds, string nombreCampoId = null)
        {
            var sql = new StringBuilder();

            foreach (var id in ListaIds)
            {
                sql.Append(string.IsNullOrEmpty(sql.ToString()) ? string.Format(" WHERE ({0} = '{1}')", nombreCampoId != null ? nombreCampoId : "ID", id) : string.Format(" OR ({0} = '{1}')", nombreCampoId != null ? nombreCampoId : "ID", id));
            }

            return sql.ToString();
        }

        /// <summary>
        /// Connection settings for the repository. The default instance is replaced by the one
        /// passed to the constructor, and db and dataManager are both built from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The context goes to the base repository. db, in contrast, is built from
        /// variablesConexion unless a context is assigned to it.
        /// </summary>
        public LiquidacioneRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            //Asignamos el parámetro de la funcion a la variable global
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused afterwards, so all
        /// methods of one repository instance share this context and its tracked entities.
        /// Assigning a value replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        private Entities _db;

        /// <summary>
        /// Each read constructs a new DataManager from variablesConexion and stores it in
        /// _dataManager.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Reads through the base class's ObjectSet rather than db; returns null when no row has
        /// the Id.
        /// </summary>
        public Liquidacione GetById(long Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True when db holds a liquidación with the Id.
        /// </summary>
        public bool Existe(long Id)
        {
            return db.Liquidaciones.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Loads a liquidación by Id with header-level related data: persons, addresses, series,
        /// payment and bank data, VAT rows, withholdings and payments. Lines are loaded without
        /// their VAT or parameter children.
        /// </summary>
        public Liquidacione GetByIdIncludes(long Id)
        {
            return db.Liquidaciones.Include("Asientos_cuentas_contables").Include("buzon_documento").Include("Campañas")
                .Include("Cuentas_banco_empresa")
                .Include("Divisa")
                .Include("Empresa")
                .Include("Formas_de_pago")
                .Include("Formas_envio")
                .Include("Liquidaciones_ivas")
                .Include("Liquidaciones_lineas")
                .Include("Personas_cuentas")
                .Include("Motivos_devolucion")
                .Include("Liquidaciones_pagos_asociados")
                .Include("Porte1")
                .Include("Liquidaciones_retenciones")
                .Include("Seccione")
                .Include("Series_facturas_compra")
                .Include("Series_liquidaciones")
                .Include("Pagos_cuenta_lineas")
                .Include("Centro")
                .Include("Personas_direcciones").Include("Personas_direcciones1")
                .Include("Persona").Include("Persona1")
                .SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Same Include set as GetByIdIncludes, using the Id of a serialized Liquidacione. On
        /// success, Estado is true and the entity is serialized. When nothing matches, the new
        /// ObjGlobal comes back without Estado being set here. On an exception, Estado is false and
        /// both messages are returned.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Liquidacione auxObj = obj.DeSerializa<Liquidacione>();

                Liquidacione auxObjEF = db.Liquidaciones.Include("Asientos_cuentas_contables").Include("buzon_documento").Include("Campañas")
                    .Include("Cuentas_banco_empresa")
                    .Include("Divisa")
                    .Include("Empresa")
                    .Include("Formas_de_pago")
                    .Include("Formas_envio")
                    .Include("Liquidaciones_ivas")
                    .Include("Liquidaciones_lineas")
                    .Include("Personas_cuentas")
                    .Include("Motivos_devolucion")
                    .Include("Liquidaciones_pagos_asociados")
                    .Include("Porte1")
                    .Include("Liquidaciones_retenciones")
                    .Include("Seccione")
                    .Include("Series_facturas_compra")
                    .Include("Series_liquidaciones")
                    .Include("Pagos_cuenta_lineas")
                    .Include("Centro")
                    .Include("Personas_direcciones").Include("Personas_direcciones1")
                    .Include("Persona").Include("Persona1")
                    .SingleOrDefault(e => e.Id == auxObj.Id);
                if (auxObjEF != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(auxObjEF);
                    return resultado;
                }
            }
            catch (Exception E)
            {
                resultado.Estado = false;
                resultado.Mensaje = E.Message;
                resultado.Mensaje += E.InnerException != null && E.InnerException.Message != null ? "\r" + E.InnerException.Message : string.Empty;
                resultado.AddException(E);
                return resultado;
            }

            return resultado;
        }
        //Obtiene el número de páginas
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Counts the pages of liquidaciones matching a free-text search. The predicate is
            // Entity SQL over the alias it: sqlWhere is searched with LIKE '%text%' in each listed
            // column, numbers cast to strings, and the terms ORed with ||. A non-empty sqlAnd is
            // prefixed and ANDed with the whole search. With neither value, the predicate is 1=1
            // and every row counts.
            string consulta = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Single quotes are doubled, so text containing a quote stays inside each LIKE
                    // literal.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // sqlAnd is appended right after "it.", so it must begin with a column of the
                    // entity. The parentheses opened here are closed after the last term.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "(it." + sqlAnd + " AND (";
                    //Id
                    consulta += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Serie
                    consulta += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    //Numero
                    consulta += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_divisa
                    consulta += "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_persona
                    consulta += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    //Tipo_liquidacion
                    consulta += "  ||  CAST( it.Tipo_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_Seccion
                    consulta += "  ||  CAST( it.Fk_Seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_Campaña
                    consulta += "  ||  CAST( it.Fk_Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Numero_factura_socio
                    consulta += "  ||  CAST( it.Numero_factura_socio AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Clase_liquidacion
                    consulta += "  ||  CAST( it.Clase_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Texto
                    consulta += "  ||  it.Texto LIKE '%" + sqlWhere + "%'";
                    //Fk_c_contable_integrada
                    consulta += "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    //Contador
                    consulta += "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_cuenta_banco_empresa
                    consulta += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    //Fk_direccion_fiscal
                    consulta += "  ||  CAST( it.Fk_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_direccion_envio
                    consulta += "  ||  CAST( it.Fk_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_forma_pago
                    consulta += "  ||  CAST( it.Fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Num_liq_importada
                    consulta += "  ||  CAST( it.Num_liq_importada AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Dev_serie
                    consulta += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    //Dev_numero
                    consulta += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    //Dev_descripcion
                    consulta += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    //Fk_mot_devolucion
                    consulta += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_cuenta_banco_cliente
                    consulta += "  ||  CAST( it.Fk_cuenta_banco_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Codigo_transportista
                    consulta += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    //Matricula
                    consulta += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    //Notas_internas
                    consulta += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    //Notas_factura
                    consulta += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    //Porte
                    consulta += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    //Forma_envio
                    consulta += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Observaciones
                    consulta += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    //Observaciones_internas
                    consulta += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                    //Serie_liq_rectificada
                    consulta += "  ||  it.Serie_liq_rectificada LIKE '%" + sqlWhere + "%'";
                    //Id_liq_rectificada
                    consulta += "  ||  CAST( it.Id_liq_rectificada AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Numero_liq_rectificada
                    consulta += "  ||  CAST( it.Numero_liq_rectificada AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Numero_autofactura_persona
                    consulta += "  ||  CAST( it.Numero_autofactura_persona AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_buzon_documentos
                    consulta += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Num_asiento
                    consulta += "  ||  CAST( it.Num_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Num_asiento2
                    consulta += "  ||  CAST( it.Num_asiento2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_libro
                    consulta += "  ||  it.Fk_libro LIKE '%" + sqlWhere + "%'";
                    //Libro_orden
                    consulta += "  ||  CAST( it.Libro_orden AS System.String) LIKE '%" + sqlWhere + "%'";
                    //numero_remesa
                    consulta += "  ||  CAST( it.numero_remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_empresa
                    consulta += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_centro
                    consulta += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Usuario_creacion
                    consulta += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    //Usuario_modificacion
                    consulta += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    //Su_referencia
                    consulta += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    //Serie_fac_proveedor
                    consulta += "  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    //Numero_fac_proveedor
                    consulta += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Id_filtro
                    consulta += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    //Id_gen_otra_empresa
                    consulta += "  ||  it.Id_gen_otra_empresa LIKE '%" + sqlWhere + "%'";
                    //Id_liq_gen_alb_salida
                    consulta += "  ||  it.Id_liq_gen_alb_salida LIKE '%" + sqlWhere + "%'";
                    //SII_CSV
                    consulta += "  ||  it.SII_CSV LIKE '%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    consulta += "(it." + sqlAnd + ")";
                }
                else
                    consulta = "1=1";

                // Pages round up: 45 rows at a page size of 20 give 2 full pages plus 1, so 3,
                // while 40 rows give exactly 2.
                int numReg = db.Liquidaciones.Where(consulta).Count();
                return numReg % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? (numReg / Globales.VariablesGlobales.TAMAÑO_PAG) : (numReg / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Returns one page of the same search, ordered by Id. nPag is zero-based, so page 2 at
            // a page size of 20 skips 40 rows and returns rows 41 to 60. The predicate repeats the
            // one in GetWPages, and both must stay identical for the page count and the pages to
            // agree.
            string consulta = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quotes are doubled before the text goes into the LIKE literals, as in
                    // GetWPages.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "(it." + sqlAnd + " AND (";
                    //Id
                    consulta += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Serie
                    consulta += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    //Numero
                    consulta += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_divisa
                    consulta += "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_persona
                    consulta += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    //Tipo_liquidacion
                    consulta += "  ||  CAST( it.Tipo_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_Seccion
                    consulta += "  ||  CAST( it.Fk_Seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_Campaña
                    consulta += "  ||  CAST( it.Fk_Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Numero_factura_socio
                    consulta += "  ||  CAST( it.Numero_factura_socio AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Clase_liquidacion
                    consulta += "  ||  CAST( it.Clase_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Texto
                    consulta += "  ||  it.Texto LIKE '%" + sqlWhere + "%'";
                    //Fk_c_contable_integrada
                    consulta += "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    //Contador
                    consulta += "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_cuenta_banco_empresa
                    consulta += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    //Fk_direccion_fiscal
                    consulta += "  ||  CAST( it.Fk_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_direccion_envio
                    consulta += "  ||  CAST( it.Fk_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_forma_pago
                    consulta += "  ||  CAST( it.Fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Num_liq_importada
                    consulta += "  ||  CAST( it.Num_liq_importada AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Dev_serie
                    consulta += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    //Dev_numero
                    consulta += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    //Dev_descripcion
                    consulta += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    //Fk_mot_devolucion
                    consulta += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_cuenta_banco_cliente
                    consulta += "  ||  CAST( it.Fk_cuenta_banco_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Codigo_transportista
                    consulta += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    //Matricula
                    consulta += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    //Notas_internas
                    consulta += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    //Notas_factura
                    consulta += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    //Porte
                    consulta += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    //Forma_envio
                    consulta += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Observaciones
                    consulta += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    //Observaciones_internas
                    consulta += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                    //Serie_liq_rectificada
                    consulta += "  ||  it.Serie_liq_rectificada LIKE '%" + sqlWhere + "%'";
                    //Id_liq_rectificada
                    consulta += "  ||  CAST( it.Id_liq_rectificada AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Numero_liq_rectificada
                    consulta += "  ||  CAST( it.Numero_liq_rectificada AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Numero_autofactura_persona
                    consulta += "  ||  CAST( it.Numero_autofactura_persona AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_buzon_documentos
                    consulta += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Num_asiento
                    consulta += "  ||  CAST( it.Num_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Num_asiento2
                    consulta += "  ||  CAST( it.Num_asiento2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_libro
                    consulta += "  ||  it.Fk_libro LIKE '%" + sqlWhere + "%'";
                    //Libro_orden
                    consulta += "  ||  CAST( it.Libro_orden AS System.String) LIKE '%" + sqlWhere + "%'";
                    //numero_remesa
                    consulta += "  ||  CAST( it.numero_remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_empresa
                    consulta += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Fk_centro
                    consulta += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Usuario_creacion
                    consulta += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    //Usuario_modificacion
                    consulta += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    //Su_referencia
                    consulta += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    //Serie_fac_proveedor
                    consulta += "  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    //Numero_fac_proveedor
                    consulta += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    //Id_filtro
                    consulta += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    //Id_gen_otra_empresa
                    consulta += "  ||  it.Id_gen_otra_empresa LIKE '%" + sqlWhere + "%'";
                    //Id_liq_gen_alb_salida
                    consulta += "  ||  it.Id_liq_gen_alb_salida LIKE '%" + sqlWhere + "%'";
                    //SII_CSV
                    consulta += "  ||  it.SII_CSV LIKE '%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    consulta += "(it." + sqlAnd + ")";
                }
                else
                    consulta = "1=1";

                // Ordering by it.Id before Skip keeps page boundaries fixed between calls. The
                // page is serialized into a new ObjGlobal.
                IQueryable<Liquidacione> consulta2 = db.Liquidaciones.Where(consulta).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal resultado = new Globales.ObjGlobal();
                resultado.Serializa(consulta2.ToList());
                return resultado;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deserializes the Liquidacione only to read its Id, then checks with Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Liquidacione auxObj = aux.DeSerializa<Liquidacione>();
            return Existe(auxObj.Id);
        }

        /// <summary>
        /// Loads a liquidación by Id without related data. Results are handled as in
        /// GetByIdIncludesGlobal, with Estado left unset here when nothing matches.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                Liquidacione ef = obj.DeSerializa<Liquidacione>();

                Liquidacione auxObjEF = db.Liquidaciones.FirstOrDefault(e => e.Id == ef.Id);
                if (auxObjEF != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(auxObjEF);
                    return resultado;
                }
            }
            catch (Exception E)
            {
                resultado.Estado = false;
                resultado.Mensaje = E.Message;
                resultado.Mensaje += E.InnerException != null && E.InnerException.Message != null ? "\r" + E.InnerException.Message : string.Empty;
                resultado.AddException(E);
                return resultado;
            }

            return resultado;
        }
    }
}
