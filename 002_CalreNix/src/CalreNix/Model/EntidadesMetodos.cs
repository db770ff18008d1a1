using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelteFen;
using Mapster;

namespace CalreNix
{
    // Business methods of the entities that the repositories and DataManager call. The document
    // calculations (line amounts, VAT rows, totals) are those of program 1's document model
    // (BelteFen.DocDM and Doc_lineasDM): the entity document is copied onto a DocDM, the DocDM does
    // the work, and what it changed is copied back onto the entity and its rows.

    public abstract partial class SelfTrackingEntityBase
    {
        /// <summary>
        /// Keeps the foreign key values and lets go of the entities the references point to (person,
        /// centre, payment method…), so ApplyChanges takes in only the document and its own rows, not
        /// lookup entities that may already be in the context. With incluirLineas, the rows of the
        /// document's collections (and theirs) let go of theirs too. No change is recorded.
        /// </summary>
        public void AceptaFKs(bool incluirLineas = true)
        {
            var documento = new List<SelfTrackingEntityBase>();
            var vistos = new HashSet<object>();
            var pendientes = new Stack<SelfTrackingEntityBase>();
            pendientes.Push(this);
            while (pendientes.Count > 0)
            {
                SelfTrackingEntityBase entidad = pendientes.Pop();
                if (!vistos.Add(entidad))
                {
                    continue;
                }
                documento.Add(entidad);
                if (!incluirLineas)
                {
                    continue;
                }
                foreach (PropertyInfo p in entidad.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.GetIndexParameters().Length == 0 && EsColeccion(p.PropertyType) && p.GetValue(entidad, null) is IEnumerable filas)
                    {
                        foreach (SelfTrackingEntityBase fila in filas.OfType<SelfTrackingEntityBase>())
                        {
                            pendientes.Push(fila);
                        }
                    }
                }
            }
            foreach (SelfTrackingEntityBase entidad in documento)
            {
                var referencias = entidad.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && typeof(IObjectWithChangeTracker).IsAssignableFrom(p.PropertyType))
                    .Where(p => { object r = p.GetValue(entidad, null); return r != null && !vistos.Contains(r); })
                    .ToList();
                if (referencias.Count == 0)
                {
                    continue;
                }
                var escalares = entidad.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && CalculoDocumento.EsValor(p.PropertyType))
                    .Select(p => Tuple.Create(p, p.GetValue(entidad, null)))
                    .ToList();
                bool seguimiento = entidad.ChangeTracker.ChangeTrackingEnabled;
                entidad.ChangeTracker.ChangeTrackingEnabled = false;
                try
                {
                    foreach (PropertyInfo p in referencias)
                    {
                        p.SetValue(entidad, null, null);
                    }
                    foreach (var escalar in escalares)
                    {
                        if (!Equals(escalar.Item1.GetValue(entidad, null), escalar.Item2))
                        {
                            escalar.Item1.SetValue(entidad, escalar.Item2, null);
                        }
                    }
                }
                finally
                {
                    entidad.ChangeTracker.ChangeTrackingEnabled = seguimiento;
                }
            }
        }

        /// <summary>
        /// Sets the property of that name, converting the value to its type (e.g. Tarifa3 of an
        /// article from a decimal). An unknown name throws.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            PropertyInfo p = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (p == null || !p.CanWrite)
            {
                throw new ArgumentException(string.Format("{0} no tiene la propiedad {1}", GetType().Name, propertyName), "propertyName");
            }
            p.SetValue(this, CalculoDocumento.Convierte(value, p.PropertyType), null);
        }

        private static bool EsColeccion(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(TrackableCollection<>);
        }
    }

    public static class EntidadesExtensiones
    {
        /// <summary>
        /// A deep copy of the entity with the rows it holds, in the same tracking states.
        /// </summary>
        public static T Clone<T>(this T entidad) where T : SelfTrackingEntityBase
        {
            return Globales.Funciones.Clone(entidad);
        }
    }

    public partial class Articulo
    {
        /// <summary>Tipo_formato: 0 is a bulk product with no packaging format.</summary>
        public enum globTipoFormato : byte
        {
            Sin_articulo = 0
        }

        /// <summary>
        /// Tipo_articulo_libros, the kind of the article in the oil books: 0 extra virgin oil (the
        /// "aove" of the stock returns), 1 olives entering, 3 pomace, 4 virgin oil. The value of
        /// AceiteVirgen (4, the other oil kind queried with 0) is chosen from the queries that
        /// take 0 and 4 as the oils.
        /// </summary>
        public enum globTipoArticuloLibros : byte
        {
            AceiteVirgenExtra = 0,
            Aceituna_entrada = 1,
            Orujo = 3,
            AceiteVirgen = 4
        }
    }

    public partial class Alb_liq
    {
        /// <summary>Gives the lines, and their partition and parameter rows, the note's Serie and Numero.</summary>
        public void ActualizaSerieNumeroCascada()
        {
            foreach (Alb_liq_lin lin in Alb_liq_lin)
            {
                lin.Serie = Serie;
                lin.Numero = Numero;
                foreach (Alb_liq_lin_part part in lin.Alb_liq_lin_part)
                {
                    part.Serie = Serie;
                    part.Numero = Numero;
                }
                foreach (Alb_liq_lin_param param in lin.Alb_liq_lin_param)
                {
                    param.Serie = Serie;
                    param.Numero = Numero;
                }
            }
        }

        /// <summary>
        /// Turns this copy of a note into a new note: every row new (Added, new Ids), the given
        /// series and number down to the rows, partitions not settled; with abono, the quantities,
        /// packages and amounts change sign (a credit note of the original).
        /// </summary>
        public void GenerateCamposDuplicados(bool abono, string serie, long numero)
        {
            this.MarkAsAdded();
            Id = Guid.NewGuid();
            Serie = serie;
            Numero = numero;
            foreach (Alb_liq_lin lin in Alb_liq_lin)
            {
                lin.MarkAsAdded();
                lin.Id = Guid.NewGuid();
                if (abono)
                {
                    CalculoDocumento.CambiaSigno(lin);
                }
                foreach (Alb_liq_lin_part part in lin.Alb_liq_lin_part)
                {
                    part.MarkAsAdded();
                    part.Liquidat = false;
                    if (abono)
                    {
                        CalculoDocumento.CambiaSigno(part);
                    }
                }
                foreach (Alb_liq_lin_param param in lin.Alb_liq_lin_param)
                {
                    param.MarkAsAdded();
                }
            }
            ActualizaSerieNumeroCascada();
        }
    }

    public partial class Previsione
    {
        /// <summary>Gives the lines the forecast's Serie and Numero.</summary>
        public void ActualizaSerieNumeroCascada()
        {
            foreach (Previsiones_lineas lin in Previsiones_lineas)
            {
                lin.Serie = Serie;
                lin.Numero = Numero;
            }
        }
    }

    public partial class Alb_compra_lineas
    {
        /// <summary>Prices and amounts of the line from its price (or PVP), the header discounts and the currency, then its cost splits.</summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            CalculoDocumento.ActualizaImportesLinea(this, Alb_compra_repartos, Tarifa_iva_incluido, dto_pp, dto_esp, divisa);
        }
    }

    public partial class Alb_venta_lineas
    {
        /// <summary>Prices and amounts of the line from its price (or PVP), the header discounts and the currency, then its cost splits.</summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            CalculoDocumento.ActualizaImportesLinea(this, Alb_venta_repartos, Tarifa_iva_incluido, dto_pp, dto_esp, divisa);
        }
    }

    public partial class Facturas_simpl_lineas
    {
        /// <summary>Prices and amounts of the line from its price (or PVP), the header discounts and the currency, then its cost splits.</summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            CalculoDocumento.ActualizaImportesLinea(this, Facturas_simpl_lineas_repartos, Tarifa_iva_incluido == true, dto_pp, dto_esp, divisa, CalculoDocumento.LineaSimplificada);
        }
    }

    public partial class Alb_compra
    {
        /// <summary>Other taxes of the note from those of its lines, then the VAT rows and the totals.</summary>
        public void ActualizaSubTotalesYTotales()
        {
            CalculoDocumento.ActualizaSubTotalesYTotales(this, Divisa1, Alb_compra_lineas, Alb_compra_ivas, Alb_compra_impuestos,
                l => l.Alb_compra_lineas_impuestos, i => i.Codigo_iva, i => i.Codigo_impuesto, () => new Alb_compra_ivas(), () => new Alb_compra_impuestos());
        }
    }

    public partial class Alb_venta
    {
        /// <summary>Other taxes of the note from those of its lines, then the VAT rows and the totals.</summary>
        public void ActualizaSubTotalesYTotales()
        {
            CalculoDocumento.ActualizaSubTotalesYTotales(this, Divisa1, Alb_venta_lineas, Alb_venta_ivas, Alb_venta_impuestos,
                l => l.Alb_venta_lineas_impuestos, i => i.Codigo_iva, i => i.Codigo_impuesto, () => new Alb_venta_ivas(), () => new Alb_venta_impuestos());
        }
    }

    public partial class Facturas_simpl_cabecera
    {
        /// <summary>The VAT rows of the ticket from its lines, then its total.</summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            DocDM doc = CalculoDocumento.ADocDM(this, Divisa, CalculoDocumento.CabeceraSimplificada);
            var lineas = CalculoDocumento.Lineas(doc, Facturas_simpl_lineas.Where(l => l.ChangeTracker.State != ObjectState.Deleted), CalculoDocumento.LineaSimplificada);
            doc.ActualizaTotalesIvasImpuestos();
            CalculoDocumento.Devuelve(lineas, CalculoDocumento.LineaSimplificada);
            CalculoDocumento.DevuelveFilas(doc.Docs_ivas, Facturas_simpl_ivas, x => x.Codigo_iva, x => x.Codigo_iva, () => new Facturas_simpl_ivas());
            CalculoDocumento.DevuelveTotales(doc, this, CalculoDocumento.CabeceraSimplificada);
        }
    }

    public partial class Facturas_venta
    {
        private static readonly Dictionary<string, string> CabeceraFactura = new Dictionary<string, string> { { "Importe_entrega_cuenta", "Importe_entregado_a_cuenta" } };

        /// <summary>Total of the invoice from its VAT rows and the other taxes charged on the document, less what was paid on account.</summary>
        public void ActualizaTotalesFactura()
        {
            DocDM doc = CalculoDocumento.ADocDM(this, null, CabeceraFactura);
            CalculoDocumento.Filas(doc.Docs_ivas, Facturas_venta_ivas);
            CalculoDocumento.Filas(doc.Docs_impuestos, Facturas_venta_impuestos);
            doc.ActualizaTotalesFactura();
            CalculoDocumento.DevuelveTotales(doc, this, CabeceraFactura);
        }

        /// <summary>Due dates to collect of the invoice (series kind FV), rebuilt from its total, payment method and customer.</summary>
        public void ActualizaVencimientos(V_PersonasNombreDto tercero = null)
        {
            Vencimientos = CalculoVencimientos.Genera(Total_cobrar_pagar ?? 0, Formas_de_pago, Forma_pago, Persona, true, Fecha_hora ?? DateTime.Today, tercero, v =>
            {
                v.SerieTipoDoc = "FV";
                v.serie_documento = Serie;
                v.numero_documento = Numero;
                v.fk_persona = Codigo_cliente;
                v.fk_divisa = Divisa;
                v.Fk_cuenta_banco_empresa = Fk_cuenta_banco_empresa;
                v.Fk_representante = Representante1;
                v.Fk_representante2 = Representante2;
            });
        }
    }

    public partial class Fac_compra
    {
        /// <summary>Due dates to pay of the invoice (series kind FC), rebuilt from its total, payment method and supplier.</summary>
        public void ActualizaVencimientos(V_PersonasNombreDto tercero = null)
        {
            Vencimientos = CalculoVencimientos.Genera(Total_cobrar_pagar ?? 0, Formas_de_pago, Forma_pago, Persona, false, Fecha_hora ?? DateTime.Today, tercero, v =>
            {
                v.SerieTipoDoc = "FC";
                v.serie_documento = Serie;
                v.numero_documento = Numero;
                v.fk_persona = Codigo_persona;
                v.fk_divisa = Divisa;
                v.Fk_cuenta_banco_empresa = Fk_cuenta_banco_empresa;
                v.Serie_fac_proveedor = Serie_fac_proveedor;
                v.Numero_fac_proveedor = Numero_fac_proveedor;
                v.Fk_representante = Representante1;
                v.Fk_representante2 = Representante2;
            });
        }

        /// <summary>
        /// Squares the invoice for the accounting export: in each VAT row's group of lines, the
        /// difference between the row's base and the sum of the line bases goes onto the line with
        /// the largest base, and in each line with cost splits, the difference between its base and
        /// the sum of its splits goes onto the largest split; so the account records add up to the
        /// VAT records. Nothing is saved.
        /// </summary>
        public void CuadreAsientoAlralia()
        {
            foreach (Fac_compra_ivas iva in Fac_compra_ivas)
            {
                var lineas = Fac_compra_lineas.Where(x => x.Codigo_iva == iva.Codigo_iva).ToList();
                Fac_compra_lineas mayor = lineas.OrderByDescending(x => x.Importe_base ?? 0).FirstOrDefault();
                if (mayor == null)
                {
                    continue;
                }
                decimal diferencia = (iva.Importe_base ?? 0) - lineas.Sum(x => x.Importe_base ?? 0);
                if (diferencia != 0)
                {
                    mayor.Importe_base = (mayor.Importe_base ?? 0) + diferencia;
                }
            }
            foreach (Fac_compra_lineas linea in Fac_compra_lineas)
            {
                Fac_compra_repartos mayor = linea.Fac_compra_repartos.OrderByDescending(x => x.importe).FirstOrDefault();
                if (mayor == null)
                {
                    continue;
                }
                decimal diferencia = (linea.Importe_base ?? 0) - linea.Fac_compra_repartos.Sum(x => x.importe);
                if (diferencia != 0)
                {
                    mayor.importe += diferencia;
                }
            }
        }
    }

    public partial class Liquidacione
    {
        /// <summary>
        /// Due dates to pay of the settlement (series kind LIQ), rebuilt from the amount to pay and
        /// its payment method, or the partner's supplier payment method when it has none.
        /// </summary>
        public void ActualizaVencimientos(V_PersonasNombreDto tercero = null)
        {
            int? formaPago = Fk_forma_pago ?? Persona?.Fk_forma_pago_proveedor;
            Formas_de_pago fp = Formas_de_pago != null && Formas_de_pago.Codigo == formaPago ? Formas_de_pago : null;
            Vencimientos = CalculoVencimientos.Genera(Importe_pagar, fp, formaPago, Persona, false, Fecha, tercero, v =>
            {
                v.SerieTipoDoc = "LIQ";
                v.serie_documento = Serie;
                v.numero_documento = Numero;
                v.fk_persona = Fk_persona;
                v.fk_divisa = Fk_divisa;
                v.Fk_cuenta_banco_empresa = Fk_cuenta_banco_empresa;
                v.Fk_cuenta_cliente = Fk_cuenta_banco_cliente ?? v.Fk_cuenta_cliente;
                v.Serie_fac_proveedor = Serie_fac_proveedor;
                v.Numero_fac_proveedor = Numero_fac_proveedor;
            });
        }
    }

    public partial class Pagos_cuenta
    {
        /// <summary>
        /// The due date to pay of the payment on account (series kind PAG): its amount to pay on its
        /// payment date, with the party's payment method and bank account.
        /// </summary>
        public void ActualizaVencimientos(V_PersonasNombreDto tercero = null)
        {
            Vencimientos = CalculoVencimientos.Genera(Importe_pagar, null, Persona?.Fk_forma_pago_proveedor, null, false, Fecha_pago ?? DateTime.Today, tercero, v =>
            {
                v.SerieTipoDoc = "PAG";
                v.serie_documento = Fk_serie;
                v.numero_documento = Numero;
                v.fk_persona = Fk_persona;
                v.fk_divisa = Fk_divisa;
                v.Fk_serie_pago_cuenta = Fk_serie;
                v.Fk_numero_pago_cuenta = Numero;
            });
        }
    }

    /// <summary>
    /// Due dates of a document, as program 1 builds them (ZaldeVel DMCartera_vencimientos): as many
    /// as the payment method says, each a share of the total (equal shares, or the percentage of
    /// each), the last one taking the rounding remainder; dated the document date plus the days (or
    /// months) of each, moved to the end of the month and to the party's next payment day as the
    /// payment method says. A zero total gives none.
    /// </summary>
    internal static class CalculoVencimientos
    {
        internal static List<cartera_vencimientos> Genera(decimal total, Formas_de_pago fp, int? formaPago, Persona persona, bool esCliente,
            DateTime fechaDocumento, V_PersonasNombreDto tercero, Action<cartera_vencimientos> datosDocumento)
        {
            var res = new List<cartera_vencimientos>();
            Formas_de_pagoDto fpDto = fp?.Adapt<Formas_de_pagoDto>();
            List<decimal> importes = VencimientosFormaPago.Importes(total, fpDto);
            byte?[] diasPago = persona == null ? null : esCliente
                ? new[] { persona.Dia_pago1, persona.Dia_pago2, persona.Dia_pago3 }
                : new[] { persona.Dia_pago_prov1, persona.Dia_pago_prov2, persona.Dia_pago_prov3 };
            long? cuentaTercero = tercero?.Adapt<PersonasNombre>().Fk_cuenta_cliente;

            for (byte i = 1; i <= importes.Count; i++)
            {
                decimal importe = importes[i - 1];
                bool cobrado = fp != null && fp.Cobrado;
                var v = new cartera_vencimientos
                {
                    id = Guid.NewGuid(),
                    cobro_pago = esCliente ? 0 : 1,
                    fecha_documento = fechaDocumento,
                    fecha_vencimiento = VencimientosFormaPago.Fecha(fechaDocumento, fpDto, diasPago, i),
                    Importe_original = importe,
                    importe_vencimiento = importe,
                    importe_cobrado = cobrado ? importe : 0,
                    Cerrado = cobrado,
                    Fecha_cobro_pago = cobrado ? fechaDocumento : (DateTime?)null,
                    fk_forma_pago = formaPago,
                    Fk_cuenta_cliente = cuentaTercero,
                    Fk_cc_contrapartida = esCliente ? fp?.Contrapartida_cobros : fp?.Contrapartida_pagos,
                };
                datosDocumento(v);
                if (string.IsNullOrEmpty(v.Fk_cuenta_banco_empresa))
                {
                    v.Fk_cuenta_banco_empresa = fp?.Fk_cuenta_empresa;
                }
                res.Add(v);
            }
            return res;
        }
    }

    /// <summary>
    /// Copies between an entity document and program 1's document model (DocDM, Doc_lineasDM,
    /// Doc_ivasDM…), property by property of the same name (or of the name paired in a rename
    /// list), values only.
    /// </summary>
    internal static class CalculoDocumento
    {
        /// <summary>Ticket header and line names that differ from the document model's.</summary>
        internal static readonly Dictionary<string, string> CabeceraSimplificada = new Dictionary<string, string> { { "Iva_incluido", "Tarifa_iva_incluido" } };
        internal static readonly Dictionary<string, string> LineaSimplificada = new Dictionary<string, string> { { "Fk_codigo_iva", "Codigo_iva" } };
        private static readonly Dictionary<string, string> SinCambios = new Dictionary<string, string>();

        internal static bool EsValor(Type t)
        {
            Type b = Nullable.GetUnderlyingType(t) ?? t;
            return b.IsPrimitive || b.IsEnum || b == typeof(string) || b == typeof(decimal) || b == typeof(DateTime) || b == typeof(Guid) || b == typeof(TimeSpan);
        }

        /// <summary>The values of the public value properties (numbers, text, dates…) of the object.</summary>
        internal static Dictionary<string, object> Valores(object o)
        {
            return o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && EsValor(p.PropertyType))
                .ToDictionary(p => p.Name, p => p.GetValue(o, null));
        }

        internal static object Convierte(object valor, Type destino)
        {
            if (valor == null)
            {
                return null;
            }
            Type b = Nullable.GetUnderlyingType(destino) ?? destino;
            if (b.IsInstanceOfType(valor))
            {
                return valor;
            }
            return b.IsEnum ? Enum.ToObject(b, valor) : Convert.ChangeType(valor, b);
        }

        /// <summary>Copies the values named (all when nombres is null) from origen onto destino, renaming by renombres.</summary>
        internal static void Copia(object origen, object destino, Dictionary<string, string> renombres, ICollection<string> nombres = null)
        {
            foreach (KeyValuePair<string, object> v in Valores(origen))
            {
                if (nombres != null && !nombres.Contains(v.Key))
                {
                    continue;
                }
                string nombre;
                if (!renombres.TryGetValue(v.Key, out nombre))
                {
                    nombre = v.Key;
                }
                PropertyInfo p = destino.GetType().GetProperty(nombre, BindingFlags.Public | BindingFlags.Instance);
                if (p == null || !p.CanWrite || !EsValor(p.PropertyType) || (v.Value == null && p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null))
                {
                    continue;
                }
                object valor = Convierte(v.Value, p.PropertyType);
                if (!Equals(p.GetValue(destino, null), valor))
                {
                    p.SetValue(destino, valor, null);
                }
            }
        }

        private static Dictionary<string, string> Inversa(Dictionary<string, string> renombres)
        {
            return renombres.ToDictionary(x => x.Value, x => x.Key);
        }

        internal static DocDM ADocDM(object cabecera, Divisa divisa, Dictionary<string, string> renombres)
        {
            var doc = new DocDM();
            Copia(cabecera, doc, renombres);
            if (divisa != null)
            {
                doc.DivisaEty = new DivisasDto();
                Copia(divisa, doc.DivisaEty, SinCambios);
            }
            return doc;
        }

        /// <summary>Puts a copy of each entity line on the document; gives back the pairs with the values each copy started with.</summary>
        internal static List<Tuple<object, Doc_lineasDM, Dictionary<string, object>>> Lineas(DocDM doc, IEnumerable lineas, Dictionary<string, string> renombres)
        {
            var res = new List<Tuple<object, Doc_lineasDM, Dictionary<string, object>>>();
            foreach (object linea in lineas)
            {
                var lin = new Doc_lineasDM();
                Copia(linea, lin, renombres);
                doc.Docs_lineas.Add(lin);
                res.Add(Tuple.Create(linea, lin, Valores(lin)));
            }
            return res;
        }

        /// <summary>Copies back onto each entity line the values its document copy changed.</summary>
        internal static void Devuelve(List<Tuple<object, Doc_lineasDM, Dictionary<string, object>>> lineas, Dictionary<string, string> renombres)
        {
            Dictionary<string, string> inversa = Inversa(renombres);
            foreach (var l in lineas)
            {
                var cambiados = Valores(l.Item2).Where(v => !Equals(v.Value, l.Item3[v.Key])).Select(v => v.Key).ToList();
                Copia(l.Item2, l.Item1, inversa, cambiados);
            }
        }

        /// <summary>Puts a copy of each entity row on the document collection.</summary>
        internal static void Filas<TDM>(ICollection<TDM> destino, IEnumerable filas) where TDM : new()
        {
            foreach (object fila in filas)
            {
                var dm = new TDM();
                Copia(fila, dm, SinCambios);
                destino.Add(dm);
            }
        }

        /// <summary>
        /// Makes the entity rows those of the document: a row of the same code takes the document
        /// row's values (keeping its Id), a code without a row gets a new one, and a row whose code
        /// is no longer there is deleted (or just dropped when it was never saved).
        /// </summary>
        internal static void DevuelveFilas<TDM, TE, TK>(IEnumerable<TDM> filasDoc, TrackableCollection<TE> filas, Func<TDM, TK> codigoDoc, Func<TE, TK> codigo, Func<TE> nueva)
            where TE : SelfTrackingEntityBase
        {
            var doc = filasDoc.ToList();
            foreach (TE fila in filas.Where(f => f.ChangeTracker.State != ObjectState.Deleted && !doc.Any(d => Equals(codigoDoc(d), codigo(f)))).ToList())
            {
                if (fila.ChangeTracker.State == ObjectState.Added)
                {
                    filas.Remove(fila);
                }
                else
                {
                    fila.MarkAsDeleted();
                }
            }
            foreach (TDM d in doc)
            {
                TE fila = filas.FirstOrDefault(f => f.ChangeTracker.State != ObjectState.Deleted && Equals(codigo(f), codigoDoc(d)));
                if (fila == null)
                {
                    fila = nueva();
                    Copia(d, fila, SinCambios);
                    filas.Add(fila);
                }
                else
                {
                    Copia(d, fila, SinCambios, Valores(d).Keys.Where(k => k != "Id").ToList());
                }
            }
        }

        private static readonly string[] Totales = { "Total_factura", "Total_cobrar_pagar", "Total_base", "Total_iva", "Total_recargo", "Total_irpf", "Total_impuestos" };

        /// <summary>Copies the document totals onto the entity header (those it has).</summary>
        internal static void DevuelveTotales(DocDM doc, object cabecera, Dictionary<string, string> renombres)
        {
            Copia(doc, cabecera, Inversa(renombres), Totales);
        }

        internal static void ActualizaImportesLinea<TR>(object linea, TrackableCollection<TR> repartos, bool tarifaIvaIncluido, decimal? dto_pp, decimal? dto_esp, Divisa divisa, Dictionary<string, string> renombres = null)
            where TR : SelfTrackingEntityBase
        {
            renombres = renombres ?? SinCambios;
            var doc = new DocDM();
            var lineas = Lineas(doc, new[] { linea }, renombres);
            Doc_lineasDM lin = lineas[0].Item2;
            var repartosDM = new List<Tuple<TR, Doc_repartosDM>>();
            foreach (TR reparto in repartos)
            {
                var r = new Doc_repartosDM();
                Copia(reparto, r, SinCambios);
                lin.Docs_repartos.Add(r);
                repartosDM.Add(Tuple.Create(reparto, r));
            }
            DivisasDto divisaDto = null;
            if (divisa != null)
            {
                divisaDto = new DivisasDto();
                Copia(divisa, divisaDto, SinCambios);
            }
            lin.ActualizaImportes(tarifaIvaIncluido, divisaDto, dto_pp, dto_esp);
            Devuelve(lineas, renombres);
            foreach (var r in repartosDM)
            {
                Copia(r.Item2, r.Item1, SinCambios, new[] { "importe", "Porcentaje" });
            }
        }

        /// <summary>
        /// What program 1 does for a document's subtotals and totals (DocModel.ActualizaSubTotalesYTotales):
        /// the other taxes of the document summed by tax code from those of its lines (as they stand:
        /// the articles' tax lists are not loaded with the entities), then the VAT rows from the lines
        /// and the totals (DocDM.ActualizaTotalesIvasImpuestos).
        /// </summary>
        internal static void ActualizaSubTotalesYTotales<TL, TLI, TI, TImp>(object cabecera, Divisa divisa, TrackableCollection<TL> lineas, TrackableCollection<TI> ivas,
            TrackableCollection<TImp> impuestos, Func<TL, TrackableCollection<TLI>> impuestosLinea, Func<TI, short> codigoIva, Func<TImp, short> codigoImpuesto,
            Func<TI> nuevaIva, Func<TImp> nuevoImpuesto)
            where TL : SelfTrackingEntityBase where TLI : SelfTrackingEntityBase where TI : SelfTrackingEntityBase where TImp : SelfTrackingEntityBase
        {
            DocDM doc = ADocDM(cabecera, divisa, SinCambios);
            var activas = lineas.Where(l => l.ChangeTracker.State != ObjectState.Deleted).ToList();
            var lineasDoc = Lineas(doc, activas, SinCambios);
            Filas(doc.Docs_ivas, ivas.Where(i => i.ChangeTracker.State != ObjectState.Deleted));

            var anteriores = new List<Doc_impuestosDM>();
            Filas(anteriores, impuestos.Where(i => i.ChangeTracker.State != ObjectState.Deleted));
            foreach (TL linea in activas)
            {
                foreach (TLI li in impuestosLinea(linea).Where(i => i.ChangeTracker.State != ObjectState.Deleted))
                {
                    var imp = new Doc_lineas_impuestosDM();
                    Copia(li, imp, SinCambios);
                    Doc_impuestosDM total = doc.Docs_impuestos.FirstOrDefault(a => a.Codigo_impuesto == imp.Codigo_impuesto);
                    if (total == null)
                    {
                        total = new Doc_impuestosDM() { Id = Guid.NewGuid(), Serie = doc.Serie, Numero = doc.Numero, Codigo_impuesto = imp.Codigo_impuesto };
                        total.Repercutir_total_documento = anteriores.Any(a => a.Codigo_impuesto == imp.Codigo_impuesto && a.Repercutir_total_documento);
                        doc.Docs_impuestos.Add(total);
                    }
                    total.Importe_base = total.Importe_base.GetValueOrDefault(0) + imp.Importe_base.GetValueOrDefault(0);
                    total.Valor_iva = imp.Valor_iva.GetValueOrDefault();
                    total.Importe_iva = total.Importe_iva.GetValueOrDefault() + imp.Importe_iva.GetValueOrDefault();
                    total.Importe_total = total.Importe_total.GetValueOrDefault() + imp.Importe_total.GetValueOrDefault();
                }
            }

            doc.ActualizaTotalesIvasImpuestos();
            Devuelve(lineasDoc, SinCambios);
            DevuelveFilas(doc.Docs_ivas, ivas, x => x.Codigo_iva, codigoIva, nuevaIva);
            DevuelveFilas(doc.Docs_impuestos, impuestos, x => x.Codigo_impuesto, codigoImpuesto, nuevoImpuesto);
            DevuelveTotales(doc, cabecera, SinCambios);
        }

        /// <summary>Changes the sign of the quantities, packages and amounts of a row (Cantidad…, Bultos, Importe…).</summary>
        internal static void CambiaSigno(object fila)
        {
            foreach (PropertyInfo p in fila.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || !(p.Name.StartsWith("Cantidad") || p.Name.StartsWith("Importe") || p.Name == "Bultos"))
                {
                    continue;
                }
                object v = p.GetValue(fila, null);
                if (v is decimal d)
                {
                    p.SetValue(fila, -d, null);
                }
                else if (v is int n)
                {
                    p.SetValue(fila, -n, null);
                }
            }
        }
    }
}
