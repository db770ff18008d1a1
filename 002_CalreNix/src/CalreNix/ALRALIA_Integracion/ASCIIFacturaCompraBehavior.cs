/*
 * Builds the lines of a fixed-layout text export of purchase invoices, where each line is one
 * record that opens with a six-digit type code followed by fields built with GetFilledString and
 * GetFilledDecimalLeft. GetFileLines reads the invoices from DataSource and the persons from
 * DataSource2. It writes the ledger account records (003000) first, then one person record
 * (002000) per person, then, for each invoice in turn, a header, its grouped account amounts
 * (102020), its tax lines (102060) and a closing 102080 record. Before any invoice record is
 * built, each invoice gets its SerieAIntegrar set and CuadreAsientoAlralia called, because every
 * per-invoice generator reads that state.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalreNix.ALRALIA_Integracion
{
    public class ASCIIFacturaCompraBehavior : Globales.GeneradorASCII.ASCIIFileBehaviorBase
    {
        /// <summary>
        /// Output order is all account records, then all person records, then the records of each
        /// invoice in sequence; null or empty strings are dropped before returning.
        /// </summary>
        public override IEnumerable<string> GetFileLines()
        {
            var Lineas = new List<string>();
            // The as cast yields null when DataSource is not an IEnumerable of Fac_compra; then no
            // account or invoice records are produced, and only person records can appear.
            var listFacturas = base.DataSource as IEnumerable<Fac_compra>;

            //rellenamos la lista de cuentas de factura
            List<Asientos_cuentas_contables> listaCuentas = new List<Asientos_cuentas_contables>();
            if (listFacturas != null)
            {
                // Accounts come from every invoice line plus the client and supplier accounts of
                // each invoice's Persona; these references may be null and are skipped later in
                // GenerateLineasCuentasContables003000.
                listaCuentas.AddRange(listFacturas.SelectMany(x => x.Fac_compra_lineas).Select(x => x.Asientos_cuentas_contables).ToList());
                listaCuentas.AddRange(listFacturas.Select(x => x.Persona).Where(x => x != null).Select(x => x.ACC_cuenta_contable_cliente).ToList());
                listaCuentas.AddRange(listFacturas.Select(x => x.Persona).Where(x => x != null).Select(x => x.ACC_cuenta_contable_proveedor).ToList());
            }
            // Distinct leaves one entry per account under the type's equality, so an account
            // shared by several invoices or lines is listed once.
            listaCuentas = listaCuentas.Distinct().ToList();

            if (listaCuentas != null && listaCuentas.Count > 0)
            {
                Lineas.AddRange(GenerateLineasCuentasContables003000(listaCuentas));
            }

            // Escribe una línea por cada persona del filtro aplicado
            var listTodasLasPersonas = base.DataSource2 as List<V_Personas>;
            if (listTodasLasPersonas != null)
                Lineas.AddRange(GenerateLineasPersona002000(listTodasLasPersonas));

            if (listFacturas != null)
                foreach (var Fac in listFacturas)
                {
                    // Uses the series' Serie_alralia when it has non-blank text, otherwise the
                    // invoice's own Serie; Series_facturas_compra must be loaded or this line
                    // throws.
                    Fac.SerieAIntegrar = Fac.Series_facturas_compra.Serie_alralia.IsNullOrEmptyOrWhiteSpace() == false ? Fac.Series_facturas_compra.Serie_alralia : Fac.Serie;
                    // CuadreAsientoAlralia runs before the records are generated so that the
                    // header, account split and tax lines are all built from the state it leaves
                    // behind.
                    Fac.CuadreAsientoAlralia();
                    // Records for one invoice always come in this order: header, account split,
                    // tax lines, then the 102080 record.
                    Lineas.Add(GenerateLinea102010(Fac));
                    Lineas.AddRange(GenerateLineas102020(Fac));
                    Lineas.AddRange(GenerateLineas102060(Fac));
                    Lineas.Add(GenerateLinea102080(Fac));
                }
            // Removes null or empty lines so a generator that returns nothing for a record adds no
            // blank line to the file.
            Lineas.RemoveAll(string.IsNullOrEmpty);
            return Lineas;
        }

        /// <summary>
        /// Writes one 003000 record per non-null account: the code in a 10-position field, then the
        /// description in 32.
        /// </summary>
        private IEnumerable<string> GenerateLineasCuentasContables003000(List<Asientos_cuentas_contables> listaCuentas)
        {
            var lineas = new List<string>();
            foreach (var acc in listaCuentas)
            {
                if (acc != null)
                {
                    var one = new StringBuilder();
                    one.Append("003000");
                    one.Append(GetFilledString(acc.Codigo, 10));
                    one.Append(GetFilledString(acc.Descripcion, 32));
                    lineas.Add(one.ToString());
                }
            }
            return lineas;
        }

        /// <summary>
        /// Writes one 002000 record per person, in the order of the list, with address, tax number,
        /// payment method, bank account, country, identification type and email in fixed positions.
        /// </summary>
        private IEnumerable<string> GenerateLineasPersona002000(List<V_Personas> listaPersonas)
        {
            try
            {
                var lineas = new List<string>();

                foreach (var persona in listaPersonas)
                {
                    var one = new StringBuilder();
                    one.Append("002000");

                    //Alta y modificación de proveedores
                    one.Append(GetFilledString(persona.Cuenta_contable_proveedor, 10));
                    one.Append(GetFilledString(persona.NombreCompleto, 40));
                    one.Append(GetFilledString(persona.Fis_direccion, 40));
                    one.Append(GetFilledString(persona.Fis_municipio, 40));
                    one.Append(GetFilledString(persona.Fis_provincia, 40));
                    one.Append(GetFilledString(persona.Fis_codigo_postal, 5));
                    // The supplier account is written a second time here, in the field that
                    // follows the postal code.
                    one.Append(GetFilledString(persona.Cuenta_contable_proveedor, 10));
                    string numeroFiscal;
                    // When a country code is present, every occurrence of it is removed from
                    // Identificacion, not only a leading one: with "ES", "ESB12345678" becomes
                    // "B12345678".
                    if (persona.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(persona.Fis_pais_iso2) && persona.Identificacion != null)
                    {
                        numeroFiscal = persona.Identificacion.Replace(persona.Fis_pais_iso2, "");
                        one.Append(GetFilledString(numeroFiscal, 16));
                    }
                    else
                        one.Append(GetFilledString(persona.Identificacion, 16));

                    // Fk_forma_pago_proveedor is followed by an empty 20-position field.
                    one.Append(GetFilledString(persona.Fk_forma_pago_proveedor, 4));
                    one.Append(GetFilledString("", 20));
                    one.Append(GetFilledString(persona.Iban_cliente, 40));
                    // Falls back to "ES" when the person has no country code.
                    if (persona.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(persona.Fis_pais_iso2))
                        one.Append(GetFilledString(persona.Fis_pais_iso2, 2));
                    else
                        one.Append(GetFilledString("ES", 2));
                    one.Append(GetFilledString("", 11));
                    // "VAT", "NIF", "CIF" and "NIE" write "1"; any other value, including null,
                    // writes "6".
                    switch (persona.Tipo_identificacion)
                    {
                        case "VAT":
                        case "NIF":
                        case "CIF":
                        case "NIE":
                            one.Append(GetFilledString("1", 1));
                            break;
                        default:
                            one.Append(GetFilledString("6", 1));
                            break;
                    }
                    one.Append(GetFilledString(persona.Email1, 40));
                    lineas.Add(one.ToString());
                }
                return lineas;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Builds the invoice header, whose record code is 102011, from series, number, total,
        /// dates, supplier account, payment method and cash-basis flag.
        /// </summary>
        private string GenerateLinea102010(Fac_compra factura)
        {
            string CuentaPropietario;
            var one = new StringBuilder();
            one.Append("102011"); // Identificativo inicial de registro
            one.Append(GetFilledString(factura.SerieAIntegrar, 2));  // Código de serie de la factura
            one.Append(GetFilledString(factura.Numero.ToString(), 8)); // Número de la factura
            // A null total is written as 0, with 12 positions and 2 decimals.
            one.Append(GetFilledDecimalLeft(factura.Total_factura ?? 0, 12, 2)); // Importe líquido de la factura
            // The reception date is used when Funciones.IsDate accepts it; otherwise the invoice
            // date is used; with neither, 8 blanks keep the following fields in place.
            if (Funciones.IsDate(factura.Fecha_recepcion)) // Fecha de recepción de la factura en formato DDMMAAAA
                one.Append(factura.Fecha_recepcion.Value.ToString("ddMMyyyy"));
            else
                if (factura.Fecha_hora.HasValue)
                one.Append(factura.Fecha_hora.Value.ToString("ddMMyyyy"));
            else
                one.Append(GetFilledString(string.Empty, 8));
            // Two literal characters: code 1 (VAT included) followed by a space.
            one.Append("1 "); // Código de IVA incluido en importe, Indica si el importe del precio del producto incluye IVA o no; 1–Incluido | 2–No Incluido
            // The first supplier account field is empty unless the Persona exists and has an
            // account.
            if (factura.Persona != null && factura.Persona.Cuenta_contable_proveedor.HasValue())
                CuentaPropietario = factura.Persona.Cuenta_contable_proveedor;
            else
                CuentaPropietario = "";
            one.Append(GetFilledString(CuentaPropietario, 10)); // Cuenta del proveedor 
            one.Append("0001"); // Código de tipo de operación, Indica el tipo de operación de IVA de la factura; 0001–General
            one.Append(GetFilledString(factura.Serie_fac_proveedor, 2)); // Número factura proveedor (serie y número separados)
            one.Append(GetFilledString(factura.Numero_fac_proveedor.ToString(), 8));
            // Here only a missing Persona gives ""; a Persona without an account passes its null
            // account straight to GetFilledString.
            CuentaPropietario = factura.Persona == null ? "" : factura.Persona.Cuenta_contable_proveedor;
            one.Append(GetFilledString(CuentaPropietario, 10)); //Cuenta Alralia del proveedor
            // A null payment method is written as "0".
            one.Append(GetFilledString(factura.Forma_pago.GetValueOrDefault(0).ToString(), 4)); // Número de forma de pago
            one.Append(GetFilledString(string.Empty, 12)); // Número de Rappel
            one.Append(GetFilledString(string.Empty, 10)); // Nº de centro de proveedor
            one.Append(factura.Fecha_hora.HasValue ? factura.Fecha_hora.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8)); // Fecha de operación en formato DDMMAAAA
            one.Append(GetFilledString(string.Empty, 3)); // Número de remesa
            one.Append(GetFilledString(string.Empty, 12)); //Nº factura rectificada
            one.Append(GetFilledString(string.Empty, 10)); // Nº Referencia en documento original
            // Cash-basis VAT writes "1", anything else "0".
            one.Append(GetFilledString(factura.Iva_criterio_caja.ToBool() ? "1" : "0", 1));// 1-Incorpora al Libro el IVA devengado	
            return one.ToString();
        }

        /// <summary>
        /// Collects the amounts that go to each account and analytic section, then writes one
        /// 102020 record per resulting group.
        /// </summary>
        private IEnumerable<string> GenerateLineas102020(Fac_compra factura)
        {
            #region Reparto y agrupación de cuentas a integrar

            List<CuentaRepartoImporte> repartosAIntegrar = new List<CuentaRepartoImporte>();
            foreach (Fac_compra_lineas linea in factura.Fac_compra_lineas)
            {
                linea.Fk_cuenta_contable.IsNullOrEmptyOrWhiteSpace();
                string cuenta = linea.Fk_cuenta_contable;

                // A line with repartos contributes only the repartos whose type is flagged
                // Integracion_alralia, each under its Codigo_alralia section; unflagged repartos
                // and the line's own Importe_base are not added.
                bool tieneRepartos = linea.Fac_compra_repartos.Any();
                if (tieneRepartos)
                {
                    foreach (Fac_compra_repartos reparto in linea.Fac_compra_repartos)
                    {
                        if (reparto.Asientos_codigos_reparto.Asientos_tipo_reparto.Integracion_alralia.ToBool())
                        {
                            InsertOrUpdateLinea(repartosAIntegrar, cuenta, reparto.Asientos_codigos_reparto.Codigo_alralia, null, reparto.importe);
                        }
                    }
                }
                else
                {
                    // A line without repartos adds its base (null becomes 0) under its account
                    // with no section.
                    InsertOrUpdateLinea(repartosAIntegrar, cuenta, null, null, linea.Importe_base ?? 0);
                }
            }
            // Zero amounts are kept only when there is a single group: groups 600/A = 100 and
            // 600/B = 0 write only the first record, but a single group 600 = 0 is still written.
            bool EscribirImportesCero = repartosAIntegrar.Count <= 1;
            var lineas102020 = repartosAIntegrar
                .Where(lin => EscribirImportesCero || lin.Importe != 0)
                .Select(lin => GenerateLinea102020(factura.SerieAIntegrar, factura.Numero, lin))
                .ToList();

            #endregion

            return lineas102020;
        }

        /// <summary>
        /// Adds the amount to the entry with the same account, section and product, comparing with
        /// ==, so null matches null; otherwise it appends a new entry. For example, two lines on
        /// account 600 with no repartos, worth 40 and 60, end up as one entry of 100.
        /// </summary>
        private void InsertOrUpdateLinea(List<CuentaRepartoImporte> listLineas102020, string cuenta, string SeccionAnalitca, string ProductoAnalitica, decimal importe)
        {
            CuentaRepartoImporte linea = listLineas102020.FirstOrDefault(x => x.CodigoCuenta == cuenta && x.CodigoSeccionAnalitica == SeccionAnalitca && x.CodigoProductoAnalitica == ProductoAnalitica);
            if (linea != null)
            {
                linea.Importe += importe;
                return;
            }
            listLineas102020.Add(new CuentaRepartoImporte() { CodigoCuenta = cuenta, CodigoSeccionAnalitica = SeccionAnalitca, CodigoProductoAnalitica = ProductoAnalitica, Importe = importe });
        }

        /// <summary>
        /// Lays out a 102020 record: series, invoice number, amount (12,2), account, then the
        /// section or 10 blank positions when the section is blank or whitespace.
        /// </summary>
        private string GenerateLinea102020(string SerieAIntegrar, long numero, CuentaRepartoImporte linea)
        {
            var one102020 = new StringBuilder();                       // Linea 1 de cuentas contables
            one102020.Append("102020"); // Identificativo inicial de registro
            one102020.Append(GetFilledString(SerieAIntegrar, 2)); // Serie de la factura
            one102020.Append(GetFilledString(numero.ToString(), 8)); // Número de factura principal
            one102020.Append(GetFilledDecimalLeft(linea.Importe, 12, 2)); // Importe cuenta contable
            one102020.Append(GetFilledString(linea.CodigoCuenta, 10)); // Cuenta contable
            one102020.Append(!string.IsNullOrWhiteSpace(linea.CodigoSeccionAnalitica) ? GetFilledString(linea.CodigoSeccionAnalitica.ToString(), 10) : GetFilledString(string.Empty, 10)); // Número de sección
            return one102020.ToString();
        }

        /// <summary>
        /// Each tax row yields up to three records in the order IVA, RE, IRPF. The IVA record is
        /// written when the taxable base is non-zero, while RE and IRPF are written only when their
        /// own amounts are non-zero.
        /// </summary>
        private IEnumerable<string> GenerateLineas102060(Fac_compra factura)
        {
            var lineas = new List<string>();
            foreach (var iva in factura.Fac_compra_ivas)
            {
                if (iva.Importe_base.GetValueOrDefault() != 0)
                    lineas.Add(GenerateLinea102060(factura.SerieAIntegrar, factura.Numero, iva, TipoImpuestoEnum.IVA));
                if (iva.Importe_recargo.GetValueOrDefault() != 0)
                    lineas.Add(GenerateLinea102060(factura.SerieAIntegrar, factura.Numero, iva, TipoImpuestoEnum.RE));
                if (iva.Importe_irpf.GetValueOrDefault() != 0)
                    lineas.Add(GenerateLinea102060(factura.SerieAIntegrar, factura.Numero, iva, TipoImpuestoEnum.IRPF));
            }
            return lineas;
        }

        /// <summary>
        /// Fills the record fields from the tax row according to tipo; the base defaults to
        /// Importe_base and only IRPF replaces it. Class, subclass and counterpart account stay
        /// empty unless a case sets them.
        /// </summary>
        private string GenerateLinea102060(string SerieAIntegrar, long numero, Fac_compra_ivas iva, TipoImpuestoEnum tipo)
        {
            decimal oneImporte;
            string oneOperacionIva = "";
            string oneClaseIva = "";
            string oneSubClaseIva = "";
            decimal onePorcentaje;
            decimal oneBaseImponible;
            string oneCuenta = "";
            string oneCuentaContrapartida = "";

            oneBaseImponible = iva.Importe_base.GetValueOrDefault(0);
            switch (tipo)
            {
                case TipoImpuestoEnum.IVA:
                    oneImporte = iva.Importe_iva.GetValueOrDefault(0);
                    oneOperacionIva = "I";
                    // Class and subclass are found by matching the tax's byte codes in
                    // EnumColecciones; when no match exists, the field stays empty.
                    var PosiblesClases = EnumColecciones.ColClaseIva.
                        FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_iva);
                    var posiblesSubClases = EnumColecciones.ColSubClaseIva.
                        FirstOrDefault(x => x.byteCodigo == iva.Iva.Subclase_iva);
                    if (PosiblesClases != null)
                        oneClaseIva = PosiblesClases.strCodigo;
                    if (posiblesSubClases != null)
                        oneSubClaseIva = posiblesSubClases.strCodigo;
                    oneCuenta = iva.Iva.Cuenta_iva;
                    // When an accounting VAT rate is set, its rate, the counterpart account and
                    // Importe_iva_contable (null becomes 0) are used instead of the normal rate
                    // and amount; otherwise the counterpart stays empty.
                    if (iva.Valor_iva_contable.HasValue)
                    {
                        // VALOR IVA CONTABLE
                        onePorcentaje = iva.Valor_iva_contable.ToDecimal();
                        oneCuentaContrapartida = iva.Fk_cc_contrapartida;
                        oneImporte = iva.Importe_iva_contable ?? 0;
                    }
                    else
                    {
                        // VALOR IVA NORMAL
                        onePorcentaje = iva.Valor_iva.GetValueOrDefault(0);
                        oneImporte = iva.Importe_iva.GetValueOrDefault(0);
                    }
                    break;
                // The surcharge record takes the class from the same VAT collection but leaves the
                // subclass empty, and uses the surcharge rate and the Cuenta_re account.
                case TipoImpuestoEnum.RE:
                    oneImporte = iva.Importe_recargo.GetValueOrDefault(0);
                    oneOperacionIva = "R";
                    var byClase = EnumColecciones.ColClaseIva.
                                FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_iva);
                    if (byClase != null)
                        oneClaseIva = byClase.strCodigo;
                    onePorcentaje = iva.Valor_recargo.GetValueOrDefault(0);
                    oneCuenta = iva.Iva.Cuenta_re;
                    break;
                // The withholding record takes its class from ColClaseRetencion and uses the IRPF
                // rate, the Cuenta_irpf account and the IRPF base.
                case TipoImpuestoEnum.IRPF:
                    oneImporte = iva.Importe_irpf.GetValueOrDefault(0);
                    oneOperacionIva = "T";
                    var byClaseRetencion = EnumColecciones.ColClaseRetencion.
                        FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_retencion);
                    if (byClaseRetencion != null)
                        oneClaseIva = byClaseRetencion.strCodigo;
                    onePorcentaje = iva.Valor_irpf.GetValueOrDefault(0);
                    oneCuenta = iva.Iva.Cuenta_irpf;
                    oneBaseImponible = iva.Importe_base_irpf.GetValueOrDefault(0);
                    break;
                default:
                    // Any tipo outside the three handled values throws instead of writing a
                    // partial record.
                    throw new ArgumentOutOfRangeException("tipo");
            }
            var one102060 = new StringBuilder();
            one102060.Append("102060"); // Identificativo de registro
            one102060.Append(GetFilledString(SerieAIntegrar, 2)); // Código de serie de la factura
            one102060.Append(GetFilledString(numero.ToString(), 8)); // Número de factura
            one102060.Append(GetFilledDecimalLeft(oneImporte, 12, 2)); // Importe del IVA	C 12
            one102060.Append(GetFilledString(oneOperacionIva, 1)); // Operación de IVA _I–IVA, R–Recargo, T–Retención
            one102060.Append(GetFilledString(oneClaseIva, 1)); // Clase de IVA	o clase de retención
            one102060.Append(GetFilledString(oneSubClaseIva, 1)); // Subclase de IVA
            // The rate is written with 4 positions and 2 decimals, for example 21 for 21 percent.
            one102060.Append(GetFilledDecimalLeft(onePorcentaje, 4, 2)); // Porcentaje IVA	N 4,2
            one102060.Append(GetFilledDecimalLeft(oneBaseImponible, 12, 2)); // Base imponible, si es diferente al importe	N 12,2	
            one102060.Append(GetFilledString(oneCuenta, 10)); // Cuenta Contable de origen impositivo
            one102060.Append(GetFilledString(oneCuentaContrapartida, 10)); // Cuenta Contrapartida	C10
            return one102060.ToString();
        }

        /// <summary>
        /// A 102080 record is built for every invoice, whether or not it rectifies another; most
        /// trailing fields are written empty.
        /// </summary>
        private string GenerateLinea102080(Fac_compra factura)
        {
            var oneRectifiativa = new StringBuilder();
            oneRectifiativa.Append("102080"); // Identificativo inicial de registro Factura Rectificativa
            oneRectifiativa.Append(GetFilledString(factura.SerieAIntegrar, 2)); // Código de serie de la factura rectificativa
            oneRectifiativa.Append(GetFilledString(factura.Numero.ToString(), 8)); // Número de la factura rectificativa
            // Only HasValue is checked here, not Funciones.IsDate as in the header.
            oneRectifiativa.Append(factura.Fecha_recepcion.HasValue ? factura.Fecha_recepcion.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8)); // Fecha de recepción de la rectificativa en formato DDMMAAAA
            // The supplier reference is Serie_numero_factura_sii when it is non-blank; otherwise
            // it is the supplier series joined to the supplier number, so "A" and 123 give "A123".
            if (factura.Serie_numero_factura_sii.IsNullOrEmptyOrWhiteSpace())
                oneRectifiativa.Append(GetFilledString(factura.Serie_fac_proveedor + factura.Numero_fac_proveedor.ToString(), 40));
            else
                oneRectifiativa.Append(GetFilledString(factura.Serie_numero_factura_sii, 40));
            oneRectifiativa.Append(GetFilledString(string.Empty, 40)); // Número de factura rectificada 
            // Writes the four-digit year of Dev_fecha, or four spaces when there is no date.
            oneRectifiativa.Append(factura.Dev_fecha.HasValue ? factura.Dev_fecha.Value.Year.ToString() : "    "); // Ejercicio de la factura rectificada	N 4
            // A SerieDevAIntegrar with a value takes precedence over Dev_serie.
            oneRectifiativa.Append(GetFilledString(factura.SerieDevAIntegrar.HasValue() ? factura.SerieDevAIntegrar : factura.Dev_serie, 2)); // Serie de la factura rectificada	C 2
            oneRectifiativa.Append(GetFilledString(factura.Dev_numero, 10)); // Número de factura rectificada	C 10
            oneRectifiativa.Append(factura.Dev_fecha.HasValue ? factura.Dev_fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8)); // Fecha factura rectificada en formato DDMMAAAA
            oneRectifiativa.Append(GetFilledString(string.Empty, 40) ); // Texto de factura rectificada
            oneRectifiativa.Append(GetFilledString(string.Empty, 2)); // Clave de cobro
            oneRectifiativa.Append(GetFilledString(string.Empty, 16)); //NIF for. ext
            oneRectifiativa.Append(GetFilledString(string.Empty, 10));  // Número NIF	C 10
            oneRectifiativa.Append(GetFilledString(string.Empty, 16)); // Número de FC externa	C 16
            oneRectifiativa.Append(GetFilledString(string.Empty, 8)); // Fecha de factura externa
            oneRectifiativa.Append(GetFilledString(string.Empty, 10)); // N.I.F. emisor de factura	C 10
            oneRectifiativa.Append(GetFilledString(string.Empty, 2)); // Tipo de factura	C 2
            oneRectifiativa.Append(GetFilledString(string.Empty, 12)); // Nº de factura rectiv	C 12
            oneRectifiativa.Append(GetFilledString(string.Empty, 8)); // Fecha de factura rectificativa en formato DDMMAAAA
            oneRectifiativa.Append(GetFilledString(string.Empty, 1)); // Código de operación array rectif	C 1
            oneRectifiativa.Append(GetFilledString(string.Empty, 40)); // Descrip importe array rectific	C 40
            oneRectifiativa.Append(GetFilledString(string.Empty, 4)); // Número de factura proforma con AEDOC	C 4
            oneRectifiativa.Append(GetFilledString(string.Empty, 1)); // Descripción de la retención especial R	C 1
            oneRectifiativa.Append(GetFilledString(string.Empty, 1)); // Versión servidor de etiquetas
            oneRectifiativa.Append(GetFilledString(string.Empty, 8)); // Número  (identificación)
            oneRectifiativa.Append(GetFilledString(string.Empty, 16));
            // Fecha_operacion fills the final 8 positions as ddMMyyyy, or blanks when it has no
            // value.
            if (factura.Fecha_operacion.HasValue)
                oneRectifiativa.Append(GetFilledString(factura.Fecha_operacion.Value.ToString("ddMMyyyy"), 8));
            else
                oneRectifiativa.Append(GetFilledString(string.Empty, 8));
            return oneRectifiativa.ToString();
        }
    }
}
