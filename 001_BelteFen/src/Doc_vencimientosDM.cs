/*
 * Makes one record observable for data binding. Each override forwards to the storage in
 * Doc_vencimientosDto and raises PropertyChanged only after a write that changes the value. The
 * event uses the property's exact, case-sensitive name. The properties are independent of each
 * other; changing importe_cobrado, for example, neither touches nor announces importe_vencimiento
 * or Cerrado. Because assigning an equal value is dropped, a caller can copy a whole record over
 * from another source and only the fields that differ produce events.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class Doc_vencimientosDM : Doc_vencimientosDto, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name defaults to the calling member, but every setter here passes a literal. That
        /// literal must match the property name exactly, including lower case as in id or
        /// cobro_pago, or bindings will not refresh.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }



        /// <summary>
        /// The event name is lower-case id, so a binding path of Id would not match it.
        /// </summary>
        public override Guid id { get => base.id; set {
                if (base.id != value)
                {
                    base.id = value;
                    OnPropertyChanged("id");
                }
            } }
        /// <summary>
        /// Lifted decimal? comparison: clearing to null raises. 10 to 10.00 counts as equal, so the
        /// old scale is kept and no event fires.
        /// </summary>
        public override decimal? cobro_pago { get => base.cobro_pago; set {
                if (base.cobro_pago != value)
                {
                    base.cobro_pago = value;
                    OnPropertyChanged("cobro_pago");
                }
            } }
        /// <summary>
        /// String != compares ordinally and case-sensitively. Changing "a" to "A" raises, and so
        /// does null to an empty string, because the two are not equal.
        /// </summary>
        public override string SerieTipoDoc { get => base.SerieTipoDoc; set {
                if (base.SerieTipoDoc != value)
                {
                    base.SerieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            } }
        public override string serie_documento { get => base.serie_documento; set {
                if (base.serie_documento != value)
                {
                    base.serie_documento = value;
                    OnPropertyChanged("serie_documento");
                }
            } }
        public override long? numero_documento { get => base.numero_documento; set {
                if (base.numero_documento != value)
                {
                    base.numero_documento = value;
                    OnPropertyChanged("numero_documento");
                }
            } }
        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind. Assigning the same instant with a
        /// different DateTimeKind counts as no change, and the stored Kind is not replaced.
        /// </summary>
        public override DateTime? fecha_documento { get => base.fecha_documento; set {
                if (base.fecha_documento != value)
                {
                    base.fecha_documento = value;
                    OnPropertyChanged("fecha_documento");
                }
            } }
        public override DateTime? fecha_vencimiento { get => base.fecha_vencimiento; set {
                if (base.fecha_vencimiento != value)
                {
                    base.fecha_vencimiento = value;
                    OnPropertyChanged("fecha_vencimiento");
                }
            } }
        /// <summary>
        /// Ordinal string comparison: trailing spaces or a change of case count as a change and
        /// raise.
        /// </summary>
        public override string fk_persona { get => base.fk_persona; set {
                if (base.fk_persona != value)
                {
                    base.fk_persona = value;
                    OnPropertyChanged("fk_persona");
                }
            } }
        /// <summary>
        /// Importe_original, importe_cobrado and importe_vencimiento are stored separately. No
        /// setter recomputes or announces the others, so a caller keeping them consistent must set
        /// each one.
        /// </summary>
        public override decimal? Importe_original { get => base.Importe_original; set {
                if (base.Importe_original != value)
                {
                    base.Importe_original = value;
                    OnPropertyChanged("Importe_original");
                }
            } }
        public override decimal? importe_cobrado { get => base.importe_cobrado; set {
                if (base.importe_cobrado != value)
                {
                    base.importe_cobrado = value;
                    OnPropertyChanged("importe_cobrado");
                }
            } }
        public override decimal? importe_vencimiento { get => base.importe_vencimiento; set {
                if (base.importe_vencimiento != value)
                {
                    base.importe_vencimiento = value;
                    OnPropertyChanged("importe_vencimiento");
                }
            } }
        /// <summary>
        /// Nullable short: null to 0 raises, since a lifted comparison treats null as different
        /// from every number.
        /// </summary>
        public override short? fk_divisa { get => base.fk_divisa; set {
                if (base.fk_divisa != value)
                {
                    base.fk_divisa = value;
                    OnPropertyChanged("fk_divisa");
                }
            } }
        public override int? fk_forma_pago { get => base.fk_forma_pago; set {
                if (base.fk_forma_pago != value)
                {
                    base.fk_forma_pago = value;
                    OnPropertyChanged("fk_forma_pago");
                }
            } }
        /// <summary>
        /// Guid? compares by value. Setting null when already null, or the same Guid again, raises
        /// nothing.
        /// </summary>
        public override Guid? fk_pago { get => base.fk_pago; set {
                if (base.fk_pago != value)
                {
                    base.fk_pago = value;
                    OnPropertyChanged("fk_pago");
                }
            } }
        /// <summary>
        /// Compared as a whole string; any edit, even of one character, stores the new text and
        /// raises once per assignment.
        /// </summary>
        public override string observaciones { get => base.observaciones; set {
                if (base.observaciones != value)
                {
                    base.observaciones = value;
                    OnPropertyChanged("observaciones");
                }
            } }
        public override string Fk_cuenta_banco_empresa { get => base.Fk_cuenta_banco_empresa; set {
                if (base.Fk_cuenta_banco_empresa != value)
                {
                    base.Fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            } }
        /// <summary>
        /// Cerrado is a plain bool with no link to the amounts. It changes only when a caller
        /// assigns it.
        /// </summary>
        public override bool Cerrado { get => base.Cerrado; set {
                if (base.Cerrado != value)
                {
                    base.Cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            } }
        /// <summary>
        /// long? fields like this raise on null to value, value to null and value to value. No
        /// range or existence check is done here, so any long is accepted.
        /// </summary>
        public override long? Fk_sepa_cabecera { get => base.Fk_sepa_cabecera; set {
                if (base.Fk_sepa_cabecera != value)
                {
                    base.Fk_sepa_cabecera = value;
                    OnPropertyChanged("Fk_sepa_cabecera");
                }
            } }
        public override string Concepto { get => base.Concepto; set {
                if (base.Concepto != value)
                {
                    base.Concepto = value;
                    OnPropertyChanged("Concepto");
                }
            } }
        public override long? Fk_cuenta_cliente { get => base.Fk_cuenta_cliente; set {
                if (base.Fk_cuenta_cliente != value)
                {
                    base.Fk_cuenta_cliente = value;
                    OnPropertyChanged("Fk_cuenta_cliente");
                }
            } }
        /// <summary>
        /// Set separately from Numero_asiento. A handler waiting for both gets two events, one per
        /// name, in the order the caller assigns them.
        /// </summary>
        public override DateTime? Fecha_integracion_contable { get => base.Fecha_integracion_contable; set {
                if (base.Fecha_integracion_contable != value)
                {
                    base.Fecha_integracion_contable = value;
                    OnPropertyChanged("Fecha_integracion_contable");
                }
            } }
        public override int? Numero_asiento { get => base.Numero_asiento; set {
                if (base.Numero_asiento != value)
                {
                    base.Numero_asiento = value;
                    OnPropertyChanged("Numero_asiento");
                }
            } }
        public override string Fk_cuenta_contable_gastos { get => base.Fk_cuenta_contable_gastos; set {
                if (base.Fk_cuenta_contable_gastos != value)
                {
                    base.Fk_cuenta_contable_gastos = value;
                    OnPropertyChanged("Fk_cuenta_contable_gastos");
                }
            } }
        /// <summary>
        /// Importe_gastos is kept apart from importe_vencimiento; nothing here adds it into any
        /// total.
        /// </summary>
        public override decimal? Importe_gastos { get => base.Importe_gastos; set {
                if (base.Importe_gastos != value)
                {
                    base.Importe_gastos = value;
                    OnPropertyChanged("Importe_gastos");
                }
            } }
        /// <summary>
        /// Only records the flag and raises; nothing in this class acts on it.
        /// </summary>
        public override bool No_contabilizar { get => base.No_contabilizar; set {
                if (base.No_contabilizar != value)
                {
                    base.No_contabilizar = value;
                    OnPropertyChanged("No_contabilizar");
                }
            } }
        /// <summary>
        /// Uses the same tick-based DateTime? comparison as fecha_documento. Only a different
        /// instant, or a change to or from null, raises.
        /// </summary>
        public override DateTime? Fecha_cobro_pago { get => base.Fecha_cobro_pago; set {
                if (base.Fecha_cobro_pago != value)
                {
                    base.Fecha_cobro_pago = value;
                    OnPropertyChanged("Fecha_cobro_pago");
                }
            } }
        public override string Fk_cc_contrapartida { get => base.Fk_cc_contrapartida; set {
                if (base.Fk_cc_contrapartida != value)
                {
                    base.Fk_cc_contrapartida = value;
                    OnPropertyChanged("Fk_cc_contrapartida");
                }
            } }
        public override string Fk_cc_cliente { get => base.Fk_cc_cliente; set {
                if (base.Fk_cc_cliente != value)
                {
                    base.Fk_cc_cliente = value;
                    OnPropertyChanged("Fk_cc_cliente");
                }
            } }
        /// <summary>
        /// Accepts any long or null; the setter neither validates nor derives it.
        /// </summary>
        public override long? Num_registro_caja { get => base.Num_registro_caja; set {
                if (base.Num_registro_caja != value)
                {
                    base.Num_registro_caja = value;
                    OnPropertyChanged("Num_registro_caja");
                }
            } }
        public override Guid? Fk_asiento_linea { get => base.Fk_asiento_linea; set {
                if (base.Fk_asiento_linea != value)
                {
                    base.Fk_asiento_linea = value;
                    OnPropertyChanged("Fk_asiento_linea");
                }
            } }
        /// <summary>
        /// Serie_fac_proveedor and Numero_fac_proveedor are set and announced separately. A
        /// listener may see the new series while the number is still the old one.
        /// </summary>
        public override string Serie_fac_proveedor { get => base.Serie_fac_proveedor; set {
                if (base.Serie_fac_proveedor != value)
                {
                    base.Serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            } }
        public override long? Numero_fac_proveedor { get => base.Numero_fac_proveedor; set {
                if (base.Numero_fac_proveedor != value)
                {
                    base.Numero_fac_proveedor = value;
                    OnPropertyChanged("Numero_fac_proveedor");
                }
            } }
        /// <summary>
        /// Fk_representante and Fk_representante2 are separate members with separate event names,
        /// so changing one never reports the other.
        /// </summary>
        public override string Fk_representante { get => base.Fk_representante; set {
                if (base.Fk_representante != value)
                {
                    base.Fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            } }
        public override string Fk_representante2 { get => base.Fk_representante2; set {
                if (base.Fk_representante2 != value)
                {
                    base.Fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            } }
        /// <summary>
        /// Stored as given, with no check against id or any other record.
        /// </summary>
        public override Guid? Fk_venc_origen { get => base.Fk_venc_origen; set {
                if (base.Fk_venc_origen != value)
                {
                    base.Fk_venc_origen = value;
                    OnPropertyChanged("Fk_venc_origen");
                }
            } }
        /// <summary>
        /// Importe_irpf, Importe_base and Importe_iva override members of the same names on
        /// Doc_vencimientosDto and report under those names. Setting Importe_base does not
        /// recompute the tax amounts.
        /// </summary>
        public override decimal? Importe_irpf { get => base.Importe_irpf; set {
                if (base.Importe_irpf != value)
                {
                    base.Importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            } }
        public override decimal? Importe_base { get => base.Importe_base; set {
                if (base.Importe_base != value)
                {
                    base.Importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            } }
        public override decimal? Importe_iva { get => base.Importe_iva; set {
                if (base.Importe_iva != value)
                {
                    base.Importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            } }
        /// <summary>
        /// short? code fields are stored raw. A change from 3 to null raises once and leaves the
        /// amount fields untouched.
        /// </summary>
        public override short? Fk_codigo_iva { get => base.Fk_codigo_iva; set {
                if (base.Fk_codigo_iva != value)
                {
                    base.Fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            } }
        public override short? Fk_tipo_documentacion { get => base.Fk_tipo_documentacion; set {
                if (base.Fk_tipo_documentacion != value)
                {
                    base.Fk_tipo_documentacion = value;
                    OnPropertyChanged("Fk_tipo_documentacion");
                }
            } }
        /// <summary>
        /// The int? value is kept as given; records sharing the same value are not updated together
        /// by this setter.
        /// </summary>
        public override int? Grupo_vencimientos { get => base.Grupo_vencimientos; set {
                if (base.Grupo_vencimientos != value)
                {
                    base.Grupo_vencimientos = value;
                    OnPropertyChanged("Grupo_vencimientos");
                }
            } }
        /// <summary>
        /// Fk_serie_pago_cuenta and Fk_numero_pago_cuenta likewise change one at a time, each with
        /// its own event.
        /// </summary>
        public override string Fk_serie_pago_cuenta { get => base.Fk_serie_pago_cuenta; set {
                if (base.Fk_serie_pago_cuenta != value)
                {
                    base.Fk_serie_pago_cuenta = value;
                    OnPropertyChanged("Fk_serie_pago_cuenta");
                }
            } }
        public override long? Fk_numero_pago_cuenta { get => base.Fk_numero_pago_cuenta; set {
                if (base.Fk_numero_pago_cuenta != value)
                {
                    base.Fk_numero_pago_cuenta = value;
                    OnPropertyChanged("Fk_numero_pago_cuenta");
                }
            } }
        /// <summary>
        /// Compared by ticks only, like the other date fields, so a change of Kind alone is
        /// dropped.
        /// </summary>
        public override DateTime? Fecha_scredit { get => base.Fecha_scredit; set {
                if (base.Fecha_scredit != value)
                {
                    base.Fecha_scredit = value;
                    OnPropertyChanged("Fecha_scredit");
                }
            } }
        /// <summary>
        /// Like every override here, it writes the base member first and then raises. A handler
        /// reading Importe_ret_despues_imp sees the new value.
        /// </summary>
        public override decimal? Importe_ret_despues_imp { get => base.Importe_ret_despues_imp; set {
                if (base.Importe_ret_despues_imp != value)
                {
                    base.Importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            } }
    }
}
