/*
 * Holds a wide flat record of independent values as a change-tracking entity for
 * DataContractSerializer; IsReference = true keeps shared instances as references instead of
 * copies. Every setter compares the incoming value with its backing field and returns at once when
 * they are equal, so repeated assignments raise nothing. On a real change, bookkeeping runs first:
 * CheckKeyChange for id, or ChangeTracker.RecordOriginalValue with the old value for each fk/Fk
 * member. Then the field is stored and OnPropertyChanged is called with the member's name.
 * Descriptive text members sit beside the keys and flags they go with, but each is set and
 * notified on its own.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_VencimientosDescripciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key is passed to CheckKeyChange before _id changes, so a throw there leaves the old
        /// value and raises nothing. The literal "id" matches the lower-case property name; names
        /// in this class mix casing, and each literal must keep its member's exact casing.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// This is a plain nullable int. Null to null is a no-op, while null to any number, 0
        /// included, is a change.
        /// </summary>
        [DataMember]
        public int? Grupo_vencimientos { get { return _grupo_vencimientos; } set { if (_grupo_vencimientos != value) { _grupo_vencimientos = value; OnPropertyChanged("Grupo_vencimientos"); } } }
        private int? _grupo_vencimientos;
        /// <summary>
        /// cobro_pago is a nullable decimal, and desc_cobro_pago is a separate string. Setting one
        /// never updates the other, so callers keep the pair consistent.
        /// </summary>
        [DataMember]
        public decimal? cobro_pago { get { return _cobro_pago; } set { if (_cobro_pago != value) { _cobro_pago = value; OnPropertyChanged("cobro_pago"); } } }
        private decimal? _cobro_pago;
        /// <summary>
        /// Cerrado is non-nullable, so it reads false until set. The text in desc_cerrado is
        /// independent of it.
        /// </summary>
        [DataMember]
        public bool Cerrado { get { return _cerrado; } set { if (_cerrado != value) { _cerrado = value; OnPropertyChanged("Cerrado"); } } }
        private bool _cerrado;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string serie_documento { get { return _serie_documento; } set { if (_serie_documento != value) { _serie_documento = value; OnPropertyChanged("serie_documento"); } } }
        private string _serie_documento;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        /// <summary>
        /// The nullable long comparison is lifted: null to null is a no-op, while null to 0 counts
        /// as a change.
        /// </summary>
        [DataMember]
        public long? numero_documento { get { return _numero_documento; } set { if (_numero_documento != value) { _numero_documento = value; OnPropertyChanged("numero_documento"); } } }
        private long? _numero_documento;
        [DataMember]
        public DateTime? fecha_documento { get { return _fecha_documento; } set { if (_fecha_documento != value) { _fecha_documento = value; OnPropertyChanged("fecha_documento"); } } }
        private DateTime? _fecha_documento;
        /// <summary>
        /// No order between fecha_documento and fecha_vencimiento is enforced; each date accepts
        /// any value. Equality ignores DateTime.Kind, so a value with the same ticks but a
        /// different Kind is a no-op.
        /// </summary>
        [DataMember]
        public DateTime? fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        /// <summary>
        /// The old value goes to RecordOriginalValue before the store. desc_persona and nif_persona
        /// are plain fields with no such recording and are not refreshed when this key changes.
        /// </summary>
        [DataMember]
        public string fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public decimal? importe_cobrado { get { return _importe_cobrado; } set { if (_importe_cobrado != value) { _importe_cobrado = value; OnPropertyChanged("importe_cobrado"); } } }
        private decimal? _importe_cobrado;
        /// <summary>
        /// Both amounts accept any decimal, negatives included, and no relation between
        /// importe_cobrado and importe_vencimiento is computed or enforced here. Equality ignores
        /// scale, so 10.0 to 10.00 is a no-op.
        /// </summary>
        [DataMember]
        public decimal? importe_vencimiento { get { return _importe_vencimiento; } set { if (_importe_vencimiento != value) { _importe_vencimiento = value; OnPropertyChanged("importe_vencimiento"); } } }
        private decimal? _importe_vencimiento;
        [DataMember]
        public short? fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("fk_divisa"); } } }
        private short? _fk_divisa;
        [DataMember]
        public int? fk_forma_pago { get { return _fk_forma_pago; } set { if (_fk_forma_pago != value) { ChangeTracker.RecordOriginalValue("fk_forma_pago", _fk_forma_pago); _fk_forma_pago = value; OnPropertyChanged("fk_forma_pago"); } } }
        private int? _fk_forma_pago;
        /// <summary>
        /// fk_pago is a nullable Guid reference. Clearing it to null records the old Guid as the
        /// original value.
        /// </summary>
        [DataMember]
        public Guid? fk_pago { get { return _fk_pago; } set { if (_fk_pago != value) { ChangeTracker.RecordOriginalValue("fk_pago", _fk_pago); _fk_pago = value; OnPropertyChanged("fk_pago"); } } }
        private Guid? _fk_pago;
        [DataMember]
        public string observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public short? Fk_tipo_documentacion { get { return _fk_tipo_documentacion; } set { if (_fk_tipo_documentacion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_documentacion", _fk_tipo_documentacion); _fk_tipo_documentacion = value; OnPropertyChanged("Fk_tipo_documentacion"); } } }
        private short? _fk_tipo_documentacion;
        [DataMember]
        public string Desc_documentacion_tipo { get { return _desc_documentacion_tipo; } set { if (_desc_documentacion_tipo != value) { _desc_documentacion_tipo = value; OnPropertyChanged("Desc_documentacion_tipo"); } } }
        private string _desc_documentacion_tipo;
        [DataMember]
        public string desc_cobro_pago { get { return _desc_cobro_pago; } set { if (_desc_cobro_pago != value) { _desc_cobro_pago = value; OnPropertyChanged("desc_cobro_pago"); } } }
        private string _desc_cobro_pago;
        [DataMember]
        public string desc_cerrado { get { return _desc_cerrado; } set { if (_desc_cerrado != value) { _desc_cerrado = value; OnPropertyChanged("desc_cerrado"); } } }
        private string _desc_cerrado;
        /// <summary>
        /// Vencido has three states, unlike Cerrado. Going from null to false is a change and
        /// raises a notification, even though false is the non-nullable default elsewhere.
        /// </summary>
        [DataMember]
        public bool? Vencido { get { return _vencido; } set { if (_vencido != value) { _vencido = value; OnPropertyChanged("Vencido"); } } }
        private bool? _vencido;
        /// <summary>
        /// Only this member of the Sepa group records an original value. Sepa_serie and Sepa_numero
        /// further down are plain fields that this setter does not update.
        /// </summary>
        [DataMember]
        public long? Fk_sepa_cabecera { get { return _fk_sepa_cabecera; } set { if (_fk_sepa_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_sepa_cabecera", _fk_sepa_cabecera); _fk_sepa_cabecera = value; OnPropertyChanged("Fk_sepa_cabecera"); } } }
        private long? _fk_sepa_cabecera;
        [DataMember]
        public string desc_persona { get { return _desc_persona; } set { if (_desc_persona != value) { _desc_persona = value; OnPropertyChanged("desc_persona"); } } }
        private string _desc_persona;
        [DataMember]
        public string desc_divisa { get { return _desc_divisa; } set { if (_desc_divisa != value) { _desc_divisa = value; OnPropertyChanged("desc_divisa"); } } }
        private string _desc_divisa;
        [DataMember]
        public string desc_forma_pago { get { return _desc_forma_pago; } set { if (_desc_forma_pago != value) { _desc_forma_pago = value; OnPropertyChanged("desc_forma_pago"); } } }
        private string _desc_forma_pago;
        /// <summary>
        /// The company bank key records its original value, while Cuenta_empresa_Iban and
        /// Desc_banco_empresa are separate plain strings. Changing the key leaves them as they
        /// were.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        [DataMember]
        public string nif_persona { get { return _nif_persona; } set { if (_nif_persona != value) { _nif_persona = value; OnPropertyChanged("nif_persona"); } } }
        private string _nif_persona;
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public string Fk_cc_cliente { get { return _fk_cc_cliente; } set { if (_fk_cc_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cc_cliente", _fk_cc_cliente); _fk_cc_cliente = value; OnPropertyChanged("Fk_cc_cliente"); } } }
        private string _fk_cc_cliente;
        [DataMember]
        public string Fk_cc_contrapartida { get { return _fk_cc_contrapartida; } set { if (_fk_cc_contrapartida != value) { ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida", _fk_cc_contrapartida); _fk_cc_contrapartida = value; OnPropertyChanged("Fk_cc_contrapartida"); } } }
        private string _fk_cc_contrapartida;
        /// <summary>
        /// IBAN text is stored exactly as given, with no trimming, case folding or format check. A
        /// value differing only by spaces or case counts as a change.
        /// </summary>
        [DataMember]
        public string Cuenta_empresa_Iban { get { return _cuenta_empresa_Iban; } set { if (_cuenta_empresa_Iban != value) { _cuenta_empresa_Iban = value; OnPropertyChanged("Cuenta_empresa_Iban"); } } }
        private string _cuenta_empresa_Iban;
        [DataMember]
        public DateTime? Fecha_integracion_contable { get { return _fecha_integracion_contable; } set { if (_fecha_integracion_contable != value) { _fecha_integracion_contable = value; OnPropertyChanged("Fecha_integracion_contable"); } } }
        private DateTime? _fecha_integracion_contable;
        [DataMember]
        public int? Numero_asiento { get { return _numero_asiento; } set { if (_numero_asiento != value) { _numero_asiento = value; OnPropertyChanged("Numero_asiento"); } } }
        private int? _numero_asiento;
        [DataMember]
        public string Fk_cuenta_contable_gastos { get { return _fk_cuenta_contable_gastos; } set { if (_fk_cuenta_contable_gastos != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable_gastos", _fk_cuenta_contable_gastos); _fk_cuenta_contable_gastos = value; OnPropertyChanged("Fk_cuenta_contable_gastos"); } } }
        private string _fk_cuenta_contable_gastos;
        [DataMember]
        public decimal? Importe_gastos { get { return _importe_gastos; } set { if (_importe_gastos != value) { _importe_gastos = value; OnPropertyChanged("Importe_gastos"); } } }
        private decimal? _importe_gastos;
        /// <summary>
        /// No_contabilizar is non-nullable and starts false; a change is stored and notified like
        /// any other member.
        /// </summary>
        [DataMember]
        public bool No_contabilizar { get { return _no_contabilizar; } set { if (_no_contabilizar != value) { _no_contabilizar = value; OnPropertyChanged("No_contabilizar"); } } }
        private bool _no_contabilizar;
        /// <summary>
        /// Fk_cuenta_cliente is a nullable long, while Fk_cc_cliente is a string; both record their
        /// original values, each under its own name and type.
        /// </summary>
        [DataMember]
        public long? Fk_cuenta_cliente { get { return _fk_cuenta_cliente; } set { if (_fk_cuenta_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_cliente", _fk_cuenta_cliente); _fk_cuenta_cliente = value; OnPropertyChanged("Fk_cuenta_cliente"); } } }
        private long? _fk_cuenta_cliente;
        [DataMember]
        public DateTime? Fecha_cobro_pago { get { return _fecha_cobro_pago; } set { if (_fecha_cobro_pago != value) { _fecha_cobro_pago = value; OnPropertyChanged("Fecha_cobro_pago"); } } }
        private DateTime? _fecha_cobro_pago;
        [DataMember]
        public string Entidad_persona { get { return _entidad_persona; } set { if (_entidad_persona != value) { _entidad_persona = value; OnPropertyChanged("Entidad_persona"); } } }
        private string _entidad_persona;
        [DataMember]
        public string Oficina_persona { get { return _oficina_persona; } set { if (_oficina_persona != value) { _oficina_persona = value; OnPropertyChanged("Oficina_persona"); } } }
        private string _oficina_persona;
        /// <summary>
        /// The bank account parts (Entidad_persona, Oficina_persona, Dc_persona, Cuenta_persona)
        /// and Iban_persona are stored separately. Nothing here builds one from the others, so
        /// callers keep them consistent.
        /// </summary>
        [DataMember]
        public string Dc_persona { get { return _dc_persona; } set { if (_dc_persona != value) { _dc_persona = value; OnPropertyChanged("Dc_persona"); } } }
        private string _dc_persona;
        [DataMember]
        public string Cuenta_persona { get { return _cuenta_persona; } set { if (_cuenta_persona != value) { _cuenta_persona = value; OnPropertyChanged("Cuenta_persona"); } } }
        private string _cuenta_persona;
        [DataMember]
        public string Iban_persona { get { return _iban_persona; } set { if (_iban_persona != value) { _iban_persona = value; OnPropertyChanged("Iban_persona"); } } }
        private string _iban_persona;
        [DataMember]
        public string Swift_persona { get { return _swift_persona; } set { if (_swift_persona != value) { _swift_persona = value; OnPropertyChanged("Swift_persona"); } } }
        private string _swift_persona;
        [DataMember]
        public string Sepa_serie { get { return _sepa_serie; } set { if (_sepa_serie != value) { _sepa_serie = value; OnPropertyChanged("Sepa_serie"); } } }
        private string _sepa_serie;
        [DataMember]
        public long? Sepa_numero { get { return _sepa_numero; } set { if (_sepa_numero != value) { _sepa_numero = value; OnPropertyChanged("Sepa_numero"); } } }
        private long? _sepa_numero;
        [DataMember]
        public string Desc_banco_empresa { get { return _desc_banco_empresa; } set { if (_desc_banco_empresa != value) { _desc_banco_empresa = value; OnPropertyChanged("Desc_banco_empresa"); } } }
        private string _desc_banco_empresa;
        [DataMember]
        public long? Num_registro_caja { get { return _num_registro_caja; } set { if (_num_registro_caja != value) { _num_registro_caja = value; OnPropertyChanged("Num_registro_caja"); } } }
        private long? _num_registro_caja;
        [DataMember]
        public string Su_ref { get { return _su_ref; } set { if (_su_ref != value) { _su_ref = value; OnPropertyChanged("Su_ref"); } } }
        private string _su_ref;
        [DataMember]
        public string Serie_fac_proveedor { get { return _serie_fac_proveedor; } set { if (_serie_fac_proveedor != value) { _serie_fac_proveedor = value; OnPropertyChanged("Serie_fac_proveedor"); } } }
        private string _serie_fac_proveedor;
        [DataMember]
        public long? Numero_fac_proveedor { get { return _numero_fac_proveedor; } set { if (_numero_fac_proveedor != value) { _numero_fac_proveedor = value; OnPropertyChanged("Numero_fac_proveedor"); } } }
        private long? _numero_fac_proveedor;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Nombre_representante { get { return _nombre_representante; } set { if (_nombre_representante != value) { _nombre_representante = value; OnPropertyChanged("Nombre_representante"); } } }
        private string _nombre_representante;
        [DataMember]
        public int? Fk_Seccion { get { return _fk_Seccion; } set { if (_fk_Seccion != value) { ChangeTracker.RecordOriginalValue("Fk_Seccion", _fk_Seccion); _fk_Seccion = value; OnPropertyChanged("Fk_Seccion"); } } }
        private int? _fk_Seccion;
        /// <summary>
        /// The ñ in Fk_Campaña is a legal identifier, and the same spelling appears in both
        /// RecordOriginalValue and OnPropertyChanged. Any rename must change all three places.
        /// </summary>
        [DataMember]
        public int? Fk_Campaña { get { return _fk_Campaña; } set { if (_fk_Campaña != value) { ChangeTracker.RecordOriginalValue("Fk_Campaña", _fk_Campaña); _fk_Campaña = value; OnPropertyChanged("Fk_Campaña"); } } }
        private int? _fk_Campaña;
        [DataMember]
        public string Desc_banco_cliente { get { return _desc_banco_cliente; } set { if (_desc_banco_cliente != value) { _desc_banco_cliente = value; OnPropertyChanged("Desc_banco_cliente"); } } }
        private string _desc_banco_cliente;
        /// <summary>
        /// Each Dir_fiscal_ member notifies on its own. Filling in a whole address raises one
        /// notification per member that actually changed, and members left unchanged raise none.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_descripcion { get { return _dir_fiscal_descripcion; } set { if (_dir_fiscal_descripcion != value) { _dir_fiscal_descripcion = value; OnPropertyChanged("Dir_fiscal_descripcion"); } } }
        private string _dir_fiscal_descripcion;
        [DataMember]
        public string Dir_fiscal_via_publica { get { return _dir_fiscal_via_publica; } set { if (_dir_fiscal_via_publica != value) { _dir_fiscal_via_publica = value; OnPropertyChanged("Dir_fiscal_via_publica"); } } }
        private string _dir_fiscal_via_publica;
        [DataMember]
        public string Dir_fiscal_direccion { get { return _dir_fiscal_direccion; } set { if (_dir_fiscal_direccion != value) { _dir_fiscal_direccion = value; OnPropertyChanged("Dir_fiscal_direccion"); } } }
        private string _dir_fiscal_direccion;
        [DataMember]
        public string Dir_fiscal_municipio { get { return _dir_fiscal_municipio; } set { if (_dir_fiscal_municipio != value) { _dir_fiscal_municipio = value; OnPropertyChanged("Dir_fiscal_municipio"); } } }
        private string _dir_fiscal_municipio;
        [DataMember]
        public string Dir_fiscal_codigo_postal { get { return _dir_fiscal_codigo_postal; } set { if (_dir_fiscal_codigo_postal != value) { _dir_fiscal_codigo_postal = value; OnPropertyChanged("Dir_fiscal_codigo_postal"); } } }
        private string _dir_fiscal_codigo_postal;
        [DataMember]
        public string Dir_fiscal_provincia { get { return _dir_fiscal_provincia; } set { if (_dir_fiscal_provincia != value) { _dir_fiscal_provincia = value; OnPropertyChanged("Dir_fiscal_provincia"); } } }
        private string _dir_fiscal_provincia;
        [DataMember]
        public string Dir_fiscal_pais { get { return _dir_fiscal_pais; } set { if (_dir_fiscal_pais != value) { _dir_fiscal_pais = value; OnPropertyChanged("Dir_fiscal_pais"); } } }
        private string _dir_fiscal_pais;
        [DataMember]
        public string Dir_fiscal_telefono { get { return _dir_fiscal_telefono; } set { if (_dir_fiscal_telefono != value) { _dir_fiscal_telefono = value; OnPropertyChanged("Dir_fiscal_telefono"); } } }
        private string _dir_fiscal_telefono;
        [DataMember]
        public string Expedientes { get { return _expedientes; } set { if (_expedientes != value) { _expedientes = value; OnPropertyChanged("Expedientes"); } } }
        private string _expedientes;
        /// <summary>
        /// The tax and base amounts (Importe_irpf, Importe_ret_despues_imp, Importe_base,
        /// Importe_iva) are stored as given. No member is computed from another, so changing the
        /// base does not update the IVA or IRPF amounts.
        /// </summary>
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_ret_despues_imp { get { return _importe_ret_despues_imp; } set { if (_importe_ret_despues_imp != value) { _importe_ret_despues_imp = value; OnPropertyChanged("Importe_ret_despues_imp"); } } }
        private decimal? _importe_ret_despues_imp;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        /// <summary>
        /// Fk_serie_pago_cuenta and Fk_numero_pago_cuenta each record their own original value and
        /// raise their own notification. Setting both takes two separate steps, and a listener
        /// reacting to the first sees the new serie alongside the old number.
        /// </summary>
        [DataMember]
        public string Fk_serie_pago_cuenta { get { return _fk_serie_pago_cuenta; } set { if (_fk_serie_pago_cuenta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_pago_cuenta", _fk_serie_pago_cuenta); _fk_serie_pago_cuenta = value; OnPropertyChanged("Fk_serie_pago_cuenta"); } } }
        private string _fk_serie_pago_cuenta;
        [DataMember]
        public long? Fk_numero_pago_cuenta { get { return _fk_numero_pago_cuenta; } set { if (_fk_numero_pago_cuenta != value) { ChangeTracker.RecordOriginalValue("Fk_numero_pago_cuenta", _fk_numero_pago_cuenta); _fk_numero_pago_cuenta = value; OnPropertyChanged("Fk_numero_pago_cuenta"); } } }
        private long? _fk_numero_pago_cuenta;
        /// <summary>
        /// Fk_codigo_iva is a nullable short key that records its original value. Desc_iva is a
        /// plain string that does not follow it.
        /// </summary>
        [DataMember]
        public short? Fk_codigo_iva { get { return _fk_codigo_iva; } set { if (_fk_codigo_iva != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva); _fk_codigo_iva = value; OnPropertyChanged("Fk_codigo_iva"); } } }
        private short? _fk_codigo_iva;
        [DataMember]
        public string Desc_iva { get { return _desc_iva; } set { if (_desc_iva != value) { _desc_iva = value; OnPropertyChanged("Desc_iva"); } } }
        private string _desc_iva;
        [DataMember]
        public DateTime? Fecha_scredit { get { return _fecha_scredit; } set { if (_fecha_scredit != value) { _fecha_scredit = value; OnPropertyChanged("Fecha_scredit"); } } }
        private DateTime? _fecha_scredit;
        /// <summary>
        /// Riesgo_concedido is a nullable decimal. Null to 0 counts as a change, while 0 to 0.00
        /// does not, because decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public decimal? Riesgo_concedido { get { return _riesgo_concedido; } set { if (_riesgo_concedido != value) { _riesgo_concedido = value; OnPropertyChanged("Riesgo_concedido"); } } }
        private decimal? _riesgo_concedido;
        [DataMember]
        public DateTime? Pago_cuenta_fecha { get { return _pago_cuenta_fecha; } set { if (_pago_cuenta_fecha != value) { _pago_cuenta_fecha = value; OnPropertyChanged("Pago_cuenta_fecha"); } } }
        private DateTime? _pago_cuenta_fecha;
        [DataMember]
        public string Pago_cuenta_texto { get { return _pago_cuenta_texto; } set { if (_pago_cuenta_texto != value) { _pago_cuenta_texto = value; OnPropertyChanged("Pago_cuenta_texto"); } } }
        private string _pago_cuenta_texto;
        /// <summary>
        /// LiqTieneIrpf has three states. Null and false are distinct, so moving between them
        /// raises a notification.
        /// </summary>
        [DataMember]
        public bool? LiqTieneIrpf { get { return _liqTieneIrpf; } set { if (_liqTieneIrpf != value) { _liqTieneIrpf = value; OnPropertyChanged("LiqTieneIrpf"); } } }
        private bool? _liqTieneIrpf;
        /// <summary>
        /// Ruta_transporte follows the same compare, store and notify pattern as the other plain
        /// strings, with no original value recorded.
        /// </summary>
        [DataMember]
        public string Ruta_transporte { get { return _ruta_transporte; } set { if (_ruta_transporte != value) { _ruta_transporte = value; OnPropertyChanged("Ruta_transporte"); } } }
        private string _ruta_transporte;
        #endregion
    }
}
