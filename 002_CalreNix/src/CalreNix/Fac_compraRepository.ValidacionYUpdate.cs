/*
 * Validates a purchase invoice (Fac_compra) before it is saved, and saves it through Update, which
 * rebuilds the invoice from an ObjGlobal and passes it to GuardaFactura. ValidaObjeto stops early
 * only when the document is digitally signed; otherwise it runs every check and gathers messages
 * in obj_gol.LiteralList instead of stopping at the first failure. Several checks query the
 * database through db and depend on the invoice's ChangeTracker state: new invoices are compared
 * against all stored rows, modified ones also against their own stored copy. The invoice is
 * serialized into the result, and Estado ends false if any error was added or an exception was
 * caught.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        /// <summary>
        /// Returns an ObjGlobal whose Estado says whether the invoice may be saved and whose
        /// LiteralList holds every message found, so the caller can show all problems at once.
        /// </summary>
        public ObjGlobal ValidaObjeto(Fac_compra obj)
        {
            ObjGlobal obj_gol = new ObjGlobal();
            try
            {
                // Estado starts true and is turned false only in three places: the signed-document
                // exit, the HasErrors check at the end, and the catch block.
                obj_gol.Estado = true;

                // This path returns before Serializa is called, so the result carries the message
                // but not the invoice.
                if (dataManager.DocIsSigned("FC", obj.Serie, obj.Numero))
                {
                    obj_gol.Estado = false;
                    obj_gol.LiteralList.AddError("Este documento está firmado digitalmente, no se puede modificar ni borrar.");
                    return obj_gol;
                }

                //si ya está contabilizada ninguna línea de vencimientos ha de estar cerrada 

                List<cartera_vencimientos> colVenc = new cartera_vencimientosRepository(db, variablesConexion).GetVencimientosBySerieTipoDocSerieNumero("FC", obj.Serie, obj.Numero);
                // Invoices whose reception date falls on or before this closing date may not be
                // created or changed.
                DateTime dateCierreFacturasRecibidas = dataManager.Parametros_Get_Cierre_fact_recibidas();

                DateTime? objFechaRecepcionConHoraMax = Funciones.FechaConHoraMaxima(obj.Fecha_recepcion);
                // If Fecha_recepcion is null, this lifted comparison is false and no closing error
                // is added; the missing date is reported later by the IsDate check.
                if (objFechaRecepcionConHoraMax <= dateCierreFacturasRecibidas)
                {
                    obj_gol.LiteralList.AddError(string.Format("Fecha de recepción del documento {0} inferior a la fecha de cierre {1}", objFechaRecepcionConHoraMax.ToDateTime().ToShortDateString(), dateCierreFacturasRecibidas.ToShortDateString()));
                }

                // For invoices that already exist, the stored row is read to see whether the
                // reception date is being moved out of a closed period. First throws if no row
                // matches Serie and Numero, and that exception ends in the catch block.
                if (obj.ChangeTracker.State != ObjectState.Added)
                {
                    Fac_compra objfacbbdd = db.Fac_compra.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                    DateTime? objfacbbddFechaRecepcion = objfacbbdd.Fecha_recepcion;

                    // Both conditions must hold: the date changed, and the stored date was already
                    // closed. A date that moves in from an open period is caught by the earlier
                    // check instead.
                    if (objFechaRecepcionConHoraMax != objfacbbddFechaRecepcion && objfacbbddFechaRecepcion <= dateCierreFacturasRecibidas)
                    {
                        obj_gol.LiteralList.AddError(string.Format("Fecha de recepción original del documento {0} estaba en un periodo cerrado ({1}). No se puede modificar.", objfacbbddFechaRecepcion.ToDateTime().ToShortDateString(), dateCierreFacturasRecibidas.ToShortDateString()));
                    }
                }

                //Comprobar que la referencia del proveedor no esté repetida en otra factura
                if (obj.Serie_numero_factura_sii.HasValue())
                {
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        // A new invoice clashes with any invoice of the same supplier that has the
                        // same SII reference. Null references are compared as empty strings.
                        IQueryable<Fac_compra> colRepetidas = db.Fac_compra.Where(x => x.Codigo_persona == obj.Codigo_persona && (x.Serie_numero_factura_sii ?? "") == (obj.Serie_numero_factura_sii ?? ""));
                        if (colRepetidas.Any())
                        {
                            foreach (Fac_compra repetida in colRepetidas)
                            {
                                obj_gol.LiteralList.Add(string.Format("La referencia SII del proveedor ya existe en la factura {0}-{1} del {2}.", repetida.Serie, repetida.Numero, repetida.Fecha_hora.ToDateTime().ToString("dd/MM/yyyy")));
                            }
                        }
                    }
                    else if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        // A modified invoice excludes its own row, matched by Serie or Numero
                        // differing, so it is not reported as a duplicate of itself.
                        IQueryable<Fac_compra> colRepetidas = db.Fac_compra.Where(x => (x.Serie != obj.Serie || x.Numero != obj.Numero) && x.Codigo_persona == obj.Codigo_persona && (x.Serie_numero_factura_sii ?? "") == (obj.Serie_numero_factura_sii ?? ""));
                        if (colRepetidas.Any())
                        {
                            foreach (Fac_compra repetida in colRepetidas)
                            {
                                obj_gol.LiteralList.Add(string.Format("La referencia del proveedor ya existe en la factura {0}-{1} del {2}.", repetida.Serie, repetida.Numero, repetida.Fecha_hora.ToDateTime().ToString("dd/MM/yyyy")));
                            }
                        }
                    }
                }
                else if (obj.Serie_fac_proveedor + obj.Numero_fac_proveedor.ToString() != "")
                {
                    // Reached only when there is no SII reference. The concatenation is non-empty
                    // if either the supplier series or the supplier number is set, for example a
                    // null series with number 123 gives "123".
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        IQueryable<Fac_compra> colRepetidas = db.Fac_compra.Where(x => x.Codigo_persona == obj.Codigo_persona && (x.Serie_fac_proveedor ?? "") == (obj.Serie_fac_proveedor ?? "") && x.Numero_fac_proveedor == obj.Numero_fac_proveedor);
                        if (colRepetidas.Any())
                        {
                            foreach (Fac_compra repetida in colRepetidas)
                            {
                                // Duplicate-reference messages are added with Add, not AddError,
                                // so whether they block saving depends on how HasErrors treats
                                // them at the end.
                                obj_gol.LiteralList.Add(string.Format("La referencia del proveedor ya existe en la factura {0}-{1} del {2}.", repetida.Serie, repetida.Numero, repetida.Fecha_hora.ToDateTime().ToString("dd/MM/yyyy")));
                            }
                        }
                    }
                    else if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        IQueryable<Fac_compra> colRepetidas = db.Fac_compra.Where(x => (x.Serie != obj.Serie || x.Numero != obj.Numero) && x.Codigo_persona == obj.Codigo_persona && (x.Serie_fac_proveedor ?? "") == (obj.Serie_fac_proveedor ?? "") && x.Numero_fac_proveedor == obj.Numero_fac_proveedor);
                        if (colRepetidas.Any())
                        {
                            foreach (Fac_compra repetida in colRepetidas)
                            {
                                obj_gol.LiteralList.Add(string.Format("La referencia del proveedor ya existe en la factura {0}-{1} del {2}.", repetida.Serie, repetida.Numero, repetida.Fecha_hora.ToDateTime().ToString("dd/MM/yyyy")));
                            }
                        }
                    }
                }

                if (!obj.Fecha_hora.EsFechaValida())
                {
                    obj_gol.LiteralList.AddError("Fecha del documento incorrecta");
                }

                // Only modified invoices are blocked once Fecha_integracion is set.
                if (obj.ChangeTracker.State == ObjectState.Modified && obj.Fecha_integracion.HasValue)
                {
                    obj_gol.LiteralList.AddError("La factura está integrada. No se puede modificar.");
                }

                //Si tiene algun cerrado o algun importe cobrado error
                if (colVenc.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || colVenc.Any(x => x.Cerrado == true))
                {
                    // colVenc holds the stored due-date lines of this invoice under document type
                    // "FC". Any line with a non-zero collected amount, or marked closed, blocks
                    // the change.
                    obj_gol.LiteralList.AddError("La factura ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
                }

                if (obj.Numero == 0)
                {
                    obj_gol.LiteralList.AddError("El número de factura no puede ser 0");
                }
                if (String.IsNullOrEmpty(obj.Serie))
                {
                    obj_gol.LiteralList.AddError("Indique una serie");
                }
                if (!Funciones.IsDate(obj.Fecha_hora))
                {
                    obj_gol.LiteralList.AddError("Indique una fecha");
                }

                if (!Funciones.IsDate(obj.Fecha_recepcion))
                {
                    obj_gol.LiteralList.AddError("Indique una fecha de recepción");
                }

                //Poner como obligatorio el número de factura
                if (!obj.Numero_fac_proveedor.HasValue)
                {
                    obj_gol.LiteralList.AddError("Indique un numero de factura de proveedor");
                }

                if (obj.Fk_centro == 0)
                {
                    obj_gol.LiteralList.AddError("Indique un centro");
                }

                if (obj.Forma_pago == null)
                {
                    obj_gol.LiteralList.AddError("Indique una forma de pago");
                }

                if (String.IsNullOrEmpty(obj.Codigo_persona))
                {
                    obj_gol.LiteralList.AddError("Indique un proveedor");
                }
                else
                {
                    // A supplier code that matches no Persona adds no error here; only a found
                    // person with Estado_codigo 1 is rejected.
                    Persona persona = db.Personas.FirstOrDefault(x => x.Codigo == obj.Codigo_persona);
                    if (persona != null)
                    {
                        if (persona.Estado_codigo == 1)
                        {
                            obj_gol.LiteralList.AddError("La persona está inactiva");
                        }
                    }
                }

                // The currency must be set and must exist in Divisas.
                if (obj.Divisa == null || !db.Divisas.Any(x => x.Codigo == obj.Divisa.Value))
                {
                    obj_gol.LiteralList.AddError("Indique una divisa");
                }

                Parametro parametro = db.Parametros.FirstOrDefault();

                // Whether a company is required comes from the first Parametros row.
                if (obj.Fk_empresa == null && parametro.Empresa_obligatoria_en_documentos.ToBool())
                {
                    obj_gol.LiteralList.AddError("Indique la empresa. Es obligatoria");
                }

                if (obj.Fk_empresa != null)
                {
                    // If the series has a usual company, the invoice's company must equal it. A
                    // series without one, or one that is not found, accepts any company.
                    Series_facturas_compra serieSale = db.Series_facturas_compra.FirstOrDefault(x => x.Serie == obj.Serie);
                    if (serieSale != null)
                    {
                        if (serieSale.Fk_empresa_habitual != null && serieSale.Fk_empresa_habitual != obj.Fk_empresa)
                        {
                            // The company description is looked up only for the message and may be
                            // empty if no company matches.
                            obj_gol.LiteralList.AddError(string.Format("La serie {0} - {1} no es válida para la empresa {2} - {3}.", obj.Serie, serieSale.Descripcion, obj.Fk_empresa, db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion));
                        }
                    }
                }

                if (obj.Fac_compra_lineas.Count == 0)
                {
                    obj_gol.LiteralList.AddError("La factura debe tener al menos una línea");
                }

                // A null sum counts as 0. For example, due-date amounts of 60 and 40 pass against
                // a Total_cobrar_pagar of 100, while no due dates against a total of 100 fail.
                if ((obj.Vencimientos.Sum(x => x.importe_vencimiento) ?? 0) != obj.Total_cobrar_pagar)
                {
                    obj_gol.LiteralList.AddError("El total a cobrar es diferente de la suma de sus vencimientos");
                }

                // Tax codes that are active and have Clase_iva up to 12 are treated as received or
                // supported tax. Every line is checked against this list, text lines included.
                List<short> colIvasRecibidos = db.Ivas.Where(x => x.Clase_iva <= 12 && x.Activo).Select(x => x.Codigo).ToList();
                if (obj.Fac_compra_lineas.Any(x => colIvasRecibidos.Contains(x.Codigo_iva.ToShort()) == false))
                {
                    obj_gol.LiteralList.AddError("Hay lineas cuyo IVA no es de tipo Soportado o recibido.");
                }

                //Comprobar que todas las líneas tengan cuenta asignada y contabilidad. Las líneas de texto no
                foreach (Fac_compra_lineas linea in obj.Fac_compra_lineas)
                {
                    // Text lines skip the item, tax, account and analytic distribution checks
                    // below.
                    if (linea.EsTexto == false)
                    {
                        Articulo articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
                        if (articulo == null)
                        {
                            obj_gol.LiteralList.AddError(string.Format("Linea {0}: Debe especificar artículo", linea.Linea));
                        }
                        else if (articulo.Estado != 0 && articulo.Estado != 2)
                        {
                            // Only item states 0 and 2 are accepted for purchase lines.
                            obj_gol.LiteralList.AddError(string.Format("Linea {0}: Artículo {1}-{2} inactivo para entradas.", linea.Linea, articulo.Codigo, articulo.Descripcion));
                        }
                        if (linea.Codigo_iva == null)
                        {
                            obj_gol.LiteralList.AddError(string.Format("Linea {0}: Debe especificar un Impuesto", linea.Linea));
                        }

                        if (linea.Fk_cuenta_contable == null)
                        {
                            obj_gol.LiteralList.AddError(string.Format("Linea {0}: Debe especificar una cuenta contable", linea.Linea));
                        }

                        // Analytic distribution is checked only when the line's ledger account is
                        // found.
                        Asientos_cuentas_contables cuenta = db.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == linea.Fk_cuenta_contable);
                        if (cuenta != null)
                        {
                            foreach (Fac_compra_repartos reparto in linea.Fac_compra_repartos)
                            {
                                // Each distribution gets its code entity attached, because the
                                // grouping below reads the distribution type from it. These
                                // attached entities are part of what Serializa writes out later.
                                reparto.Asientos_codigos_reparto = db.Asientos_codigos_reparto.FirstOrDefault(x => x.codigo == reparto.fk_codigo_reparto);
                            }
                            // Distributions are grouped by distribution type, and each type must
                            // cover the whole line on its own.
                            List<IGrouping<short?, Fac_compra_repartos>> agrupado = linea.Fac_compra_repartos.GroupBy(x => x.Asientos_codigos_reparto.fk_tipo_reparto).ToList();

                            if (agrupado.Any())
                            {
                                foreach (IGrouping<short?, Fac_compra_repartos> grupo in agrupado)
                                {
                                    Asientos_tipo_reparto tipo = db.Asientos_tipo_reparto.FirstOrDefault(x => x.codigo == grupo.Key);
                                    // Both sides are rounded to 2 decimals. For example, a base of
                                    // 100.00 with amounts 60.004 and 39.996 in one type sums to
                                    // 100.00 and passes, while 60 and 30 fail.
                                    if (Math.Round(grupo.Sum(x => x.importe), 2) != Math.Round(linea.Importe_base.ToDecimal(), 2))
                                    {
                                        obj_gol.LiteralList.AddError("Linea nº " + linea.Linea + ": El tipo de reparto " + tipo.descripcion + " no suma el importe de la linea");
                                    }
                                }
                            }
                            // An account marked Reparto_obligatorio requires at least one
                            // distribution on the line.
                            if (!agrupado.Any() && cuenta.Reparto_obligatorio == true)
                            {
                                obj_gol.LiteralList.AddError("Linea nº " + linea.Linea + ": Debe tener obligatoriamente un reparto analítico.");
                            }
                        }
                    }
                }

                // The invoice is written into the result after validation, including any
                // distribution entities attached above.
                obj_gol.Serializa(obj);

                // HasErrors decides the final state, so any message added with AddError above
                // makes Estado false.
                if (obj_gol.LiteralList.HasErrors())
                {
                    obj_gol.Estado = false;
                }
                return obj_gol;
            }
            catch (Exception ex)
            {
                // Any exception thrown during validation, including failed database lookups,
                // becomes a failed result with the message and the inner message, and the invoice
                // is still serialized.
                obj_gol.Estado = false;
                obj_gol.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                obj_gol.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
                obj_gol.Serializa(obj);
                return obj_gol;
            }
        }

        public override ObjGlobal Update(ObjGlobal obj)
        {
            // The invoice is rebuilt from the serialized payload in obj, and GuardaFactura's
            // result is returned unchanged.
            Fac_compra fac_venta = obj.DeSerializa<Fac_compra>();

            return GuardaFactura(fac_venta);
        }
    }
}
