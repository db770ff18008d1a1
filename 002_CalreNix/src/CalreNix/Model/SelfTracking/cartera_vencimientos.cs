/*
 * Keeps one cartera_vencimientos record as a serializable entity with many scalar fields and
 * references to related entities, including a parent and a child list of its own type. Setting any
 * single reference stores the new object and then runs its Fixup method. That method removes this
 * entry from the old parent's matching collection, adds it to the new one, copies the parent's key
 * into the paired foreign-key field (or nulls it) and records the change before the navigation
 * notification fires. Collections are created on first read, and their change events set or clear
 * each child's back reference. While IsDeserializing is set, every fixup returns at once.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Asientos_linea))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Documentacion_tipos))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Liquidaciones_pagos_asociados))]
    [KnownType(typeof(Movimientos_caja))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Personas_cuentas))]
    [KnownType(typeof(Sepa_cabecera))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class cartera_vencimientos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// id is a Guid key, and its setter calls CheckKeyChange while the old id is still stored.
        /// Children linked through cartera_vencimientos1 copy this value into their Fk_venc_origen
        /// at link time, so changing id later does not reach them through this class.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// Plain scalar fields like this one only raise OnPropertyChanged, and no original value is
        /// kept for them. A nullable decimal going from null to 0 counts as a change, while null to
        /// null does not.
        /// </summary>
        [DataMember]
        public decimal? cobro_pago { get { return _cobro_pago; } set { if (_cobro_pago != value) { _cobro_pago = value; OnPropertyChanged("cobro_pago"); } } }
        private decimal? _cobro_pago;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string serie_documento { get { return _serie_documento; } set { if (_serie_documento != value) { _serie_documento = value; OnPropertyChanged("serie_documento"); } } }
        private string _serie_documento;
        /// <summary>
        /// long? numbers use the same lifted comparison, so clearing a number to null notifies once
        /// and clearing it again does nothing.
        /// </summary>
        [DataMember]
        public long? numero_documento { get { return _numero_documento; } set { if (_numero_documento != value) { _numero_documento = value; OnPropertyChanged("numero_documento"); } } }
        private long? _numero_documento;
        [DataMember]
        public DateTime? fecha_documento { get { return _fecha_documento; } set { if (_fecha_documento != value) { _fecha_documento = value; OnPropertyChanged("fecha_documento"); } } }
        private DateTime? _fecha_documento;
        [DataMember]
        public DateTime? fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        /// <summary>
        /// Foreign-key setters differ from plain fields because the old value goes to
        /// ChangeTracker.RecordOriginalValue under the same name before the store. FixupPersona
        /// writes this field from Persona.Codigo, so linking a Persona passes through this setter.
        /// Setting the field by hand leaves the Persona reference as it is.
        /// </summary>
        [DataMember]
        public string fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public decimal? Importe_original { get { return _importe_original; } set { if (_importe_original != value) { _importe_original = value; OnPropertyChanged("Importe_original"); } } }
        private decimal? _importe_original;
        [DataMember]
        public decimal? importe_cobrado { get { return _importe_cobrado; } set { if (_importe_cobrado != value) { _importe_cobrado = value; OnPropertyChanged("importe_cobrado"); } } }
        private decimal? _importe_cobrado;
        /// <summary>
        /// The amount fields are independent decimals, and no setter here derives one amount from
        /// another.
        /// </summary>
        [DataMember]
        public decimal? importe_vencimiento { get { return _importe_vencimiento; } set { if (_importe_vencimiento != value) { _importe_vencimiento = value; OnPropertyChanged("importe_vencimiento"); } } }
        private decimal? _importe_vencimiento;
        /// <summary>
        /// fk_divisa is filled from Divisa.Codigo by FixupDivisa, so this short? type has to match
        /// that property.
        /// </summary>
        [DataMember]
        public short? fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("fk_divisa"); } } }
        private short? _fk_divisa;
        /// <summary>
        /// FixupFormas_de_pago writes Formas_de_pago.Codigo here, or null when that reference is
        /// cleared.
        /// </summary>
        [DataMember]
        public int? fk_forma_pago { get { return _fk_forma_pago; } set { if (_fk_forma_pago != value) { ChangeTracker.RecordOriginalValue("fk_forma_pago", _fk_forma_pago); _fk_forma_pago = value; OnPropertyChanged("fk_forma_pago"); } } }
        private int? _fk_forma_pago;
        /// <summary>
        /// fk_pago records its old value like the other keys, but no reference property in this
        /// class writes it.
        /// </summary>
        [DataMember]
        public Guid? fk_pago { get { return _fk_pago; } set { if (_fk_pago != value) { ChangeTracker.RecordOriginalValue("fk_pago", _fk_pago); _fk_pago = value; OnPropertyChanged("fk_pago"); } } }
        private Guid? _fk_pago;
        [DataMember]
        public string observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// This field mirrors Cuentas_banco_empresa.Codigo through FixupCuentas_banco_empresa, and
        /// the string comparison here is by value.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        /// <summary>
        /// bool fields start false and cannot be null, so only a flip between true and false
        /// notifies.
        /// </summary>
        [DataMember]
        public bool Cerrado { get { return _cerrado; } set { if (_cerrado != value) { _cerrado = value; OnPropertyChanged("Cerrado"); } } }
        private bool _cerrado;
        /// <summary>
        /// Fk_sepa_cabecera takes Sepa_cabecera.Codigo as a long?. Clearing Sepa_cabecera sets it
        /// to null, and that assignment also records the old key.
        /// </summary>
        [DataMember]
        public long? Fk_sepa_cabecera { get { return _fk_sepa_cabecera; } set { if (_fk_sepa_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_sepa_cabecera", _fk_sepa_cabecera); _fk_sepa_cabecera = value; OnPropertyChanged("Fk_sepa_cabecera"); } } }
        private long? _fk_sepa_cabecera;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        /// <summary>
        /// Fk_cuenta_cliente is fed by the Personas_cuentas reference, not by any Persona
        /// reference. FixupPersonas_cuentas copies that object's Codigo here.
        /// </summary>
        [DataMember]
        public long? Fk_cuenta_cliente { get { return _fk_cuenta_cliente; } set { if (_fk_cuenta_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_cliente", _fk_cuenta_cliente); _fk_cuenta_cliente = value; OnPropertyChanged("Fk_cuenta_cliente"); } } }
        private long? _fk_cuenta_cliente;
        [DataMember]
        public DateTime? Fecha_integracion_contable { get { return _fecha_integracion_contable; } set { if (_fecha_integracion_contable != value) { _fecha_integracion_contable = value; OnPropertyChanged("Fecha_integracion_contable"); } } }
        private DateTime? _fecha_integracion_contable;
        [DataMember]
        public int? Numero_asiento { get { return _numero_asiento; } set { if (_numero_asiento != value) { _numero_asiento = value; OnPropertyChanged("Numero_asiento"); } } }
        private int? _numero_asiento;
        /// <summary>
        /// This key is driven by the unsuffixed Asientos_cuentas_contables reference, through that
        /// parent's cartera_vencimientos collection.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable_gastos { get { return _fk_cuenta_contable_gastos; } set { if (_fk_cuenta_contable_gastos != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable_gastos", _fk_cuenta_contable_gastos); _fk_cuenta_contable_gastos = value; OnPropertyChanged("Fk_cuenta_contable_gastos"); } } }
        private string _fk_cuenta_contable_gastos;
        [DataMember]
        public decimal? Importe_gastos { get { return _importe_gastos; } set { if (_importe_gastos != value) { _importe_gastos = value; OnPropertyChanged("Importe_gastos"); } } }
        private decimal? _importe_gastos;
        [DataMember]
        public bool No_contabilizar { get { return _no_contabilizar; } set { if (_no_contabilizar != value) { _no_contabilizar = value; OnPropertyChanged("No_contabilizar"); } } }
        private bool _no_contabilizar;
        [DataMember]
        public DateTime? Fecha_cobro_pago { get { return _fecha_cobro_pago; } set { if (_fecha_cobro_pago != value) { _fecha_cobro_pago = value; OnPropertyChanged("Fecha_cobro_pago"); } } }
        private DateTime? _fecha_cobro_pago;
        /// <summary>
        /// Fk_cc_contrapartida is driven by Asientos_cuentas_contables2. Fk_cc_cliente below is
        /// driven by Asientos_cuentas_contables1.
        /// </summary>
        [DataMember]
        public string Fk_cc_contrapartida { get { return _fk_cc_contrapartida; } set { if (_fk_cc_contrapartida != value) { ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida", _fk_cc_contrapartida); _fk_cc_contrapartida = value; OnPropertyChanged("Fk_cc_contrapartida"); } } }
        private string _fk_cc_contrapartida;
        [DataMember]
        public string Fk_cc_cliente { get { return _fk_cc_cliente; } set { if (_fk_cc_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cc_cliente", _fk_cc_cliente); _fk_cc_cliente = value; OnPropertyChanged("Fk_cc_cliente"); } } }
        private string _fk_cc_cliente;
        [DataMember]
        public long? Num_registro_caja { get { return _num_registro_caja; } set { if (_num_registro_caja != value) { _num_registro_caja = value; OnPropertyChanged("Num_registro_caja"); } } }
        private long? _num_registro_caja;
        /// <summary>
        /// Fk_asiento_linea holds Asientos_linea.id, a Guid, rather than a Codigo value.
        /// </summary>
        [DataMember]
        public Guid? Fk_asiento_linea { get { return _fk_asiento_linea; } set { if (_fk_asiento_linea != value) { ChangeTracker.RecordOriginalValue("Fk_asiento_linea", _fk_asiento_linea); _fk_asiento_linea = value; OnPropertyChanged("Fk_asiento_linea"); } } }
        private Guid? _fk_asiento_linea;
        [DataMember]
        public string Serie_fac_proveedor { get { return _serie_fac_proveedor; } set { if (_serie_fac_proveedor != value) { _serie_fac_proveedor = value; OnPropertyChanged("Serie_fac_proveedor"); } } }
        private string _serie_fac_proveedor;
        [DataMember]
        public long? Numero_fac_proveedor { get { return _numero_fac_proveedor; } set { if (_numero_fac_proveedor != value) { _numero_fac_proveedor = value; OnPropertyChanged("Numero_fac_proveedor"); } } }
        private long? _numero_fac_proveedor;
        /// <summary>
        /// Fk_representante pairs with Persona1 and that person's cartera_vencimientos1.
        /// Fk_representante2 through Fk_representante5 pair with Persona2 through Persona5 and the
        /// collections of the same number. fk_persona pairs with the unnumbered Persona.
        /// </summary>
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
        /// <summary>
        /// Fk_venc_origen points at another entry of this same type, and Fixupcartera_vencimientos2
        /// copies that entry's id here.
        /// </summary>
        [DataMember]
        public Guid? Fk_venc_origen { get { return _fk_venc_origen; } set { if (_fk_venc_origen != value) { ChangeTracker.RecordOriginalValue("Fk_venc_origen", _fk_venc_origen); _fk_venc_origen = value; OnPropertyChanged("Fk_venc_origen"); } } }
        private Guid? _fk_venc_origen;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        /// <summary>
        /// Fk_codigo_iva is set from Iva.Codigo, and Fk_tipo_documentacion below is set from
        /// Documentacion_tipos.Codigo.
        /// </summary>
        [DataMember]
        public short? Fk_codigo_iva { get { return _fk_codigo_iva; } set { if (_fk_codigo_iva != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva); _fk_codigo_iva = value; OnPropertyChanged("Fk_codigo_iva"); } } }
        private short? _fk_codigo_iva;
        [DataMember]
        public short? Fk_tipo_documentacion { get { return _fk_tipo_documentacion; } set { if (_fk_tipo_documentacion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_documentacion", _fk_tipo_documentacion); _fk_tipo_documentacion = value; OnPropertyChanged("Fk_tipo_documentacion"); } } }
        private short? _fk_tipo_documentacion;
        [DataMember]
        public int? Grupo_vencimientos { get { return _grupo_vencimientos; } set { if (_grupo_vencimientos != value) { _grupo_vencimientos = value; OnPropertyChanged("Grupo_vencimientos"); } } }
        private int? _grupo_vencimientos;
        /// <summary>
        /// Fk_serie_pago_cuenta and Fk_numero_pago_cuenta record original values as foreign keys
        /// do, but no reference in this class sets them.
        /// </summary>
        [DataMember]
        public string Fk_serie_pago_cuenta { get { return _fk_serie_pago_cuenta; } set { if (_fk_serie_pago_cuenta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_pago_cuenta", _fk_serie_pago_cuenta); _fk_serie_pago_cuenta = value; OnPropertyChanged("Fk_serie_pago_cuenta"); } } }
        private string _fk_serie_pago_cuenta;
        [DataMember]
        public long? Fk_numero_pago_cuenta { get { return _fk_numero_pago_cuenta; } set { if (_fk_numero_pago_cuenta != value) { ChangeTracker.RecordOriginalValue("Fk_numero_pago_cuenta", _fk_numero_pago_cuenta); _fk_numero_pago_cuenta = value; OnPropertyChanged("Fk_numero_pago_cuenta"); } } }
        private long? _fk_numero_pago_cuenta;
        [DataMember]
        public DateTime? Fecha_scredit { get { return _fecha_scredit; } set { if (_fecha_scredit != value) { _fecha_scredit = value; OnPropertyChanged("Fecha_scredit"); } } }
        private DateTime? _fecha_scredit;
        [DataMember]
        public decimal? Importe_ret_despues_imp { get { return _importe_ret_despues_imp; } set { if (_importe_ret_despues_imp != value) { _importe_ret_despues_imp = value; OnPropertyChanged("Importe_ret_despues_imp"); } } }
        private decimal? _importe_ret_despues_imp;
        [DataMember]
        public string Fk_representante3 { get { return _fk_representante3; } set { if (_fk_representante3 != value) { ChangeTracker.RecordOriginalValue("Fk_representante3", _fk_representante3); _fk_representante3 = value; OnPropertyChanged("Fk_representante3"); } } }
        private string _fk_representante3;
        [DataMember]
        public string Fk_representante4 { get { return _fk_representante4; } set { if (_fk_representante4 != value) { ChangeTracker.RecordOriginalValue("Fk_representante4", _fk_representante4); _fk_representante4 = value; OnPropertyChanged("Fk_representante4"); } } }
        private string _fk_representante4;
        [DataMember]
        public string Fk_representante5 { get { return _fk_representante5; } set { if (_fk_representante5 != value) { ChangeTracker.RecordOriginalValue("Fk_representante5", _fk_representante5); _fk_representante5 = value; OnPropertyChanged("Fk_representante5"); } } }
        private string _fk_representante5;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Every single-valued reference follows the same sequence: an identity guard, the store,
        /// its Fixup with the previous value, then OnNavigationPropertyChanged. The guard uses
        /// ReferenceEquals, so a different object with equal data still counts as a change.
        /// IsReference on the data contract lets the serializer write the cycles these two-way
        /// links form, and XmlIgnore keeps the references out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                // The guard also ends the loop that starts when a parent's collection handler
                // assigns this reference back to the object it already holds.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // The old object is kept aside because the field is overwritten before the
                    // fixup runs. The fixup needs the new object, read through the property, and
                    // the old one to detach from.
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    // The notification comes after the fixup, so a listener already sees the
                    // paired key and both parents' collections updated.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        /// <summary>
        /// This is the second link to the same parent type. Its fixup uses the parent's
        /// cartera_vencimientos1 and writes Fk_cc_cliente.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get { return _asientos_cuentas_contables1; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;

        /// <summary>
        /// This is the third link to Asientos_cuentas_contables, tied to the parent's
        /// cartera_vencimientos2 and to Fk_cc_contrapartida.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get { return _asientos_cuentas_contables2; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables2;

        /// <summary>
        /// The fixup for Asientos_linea copies the line's Guid id into Fk_asiento_linea.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_linea Asientos_linea
        {
            get { return _asientos_linea; }
            set
            {
                if (!ReferenceEquals(_asientos_linea, value))
                {
                    var previousValue = _asientos_linea;
                    _asientos_linea = value;
                    FixupAsientos_linea(previousValue);
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }
        private Asientos_linea _asientos_linea;

        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        private Cuentas_banco_empresa _cuentas_banco_empresa;

        /// <summary>
        /// Setting Divisa to null also clears fk_divisa through FixupDivisa.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        private Divisa _divisa;

        [DataMember]
        [XmlIgnore]
        public Documentacion_tipos Documentacion_tipos
        {
            get { return _documentacion_tipos; }
            set
            {
                if (!ReferenceEquals(_documentacion_tipos, value))
                {
                    var previousValue = _documentacion_tipos;
                    _documentacion_tipos = value;
                    FixupDocumentacion_tipos(previousValue);
                    OnNavigationPropertyChanged("Documentacion_tipos");
                }
            }
        }
        private Documentacion_tipos _documentacion_tipos;

        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        private Formas_de_pago _formas_de_pago;

        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        /// <summary>
        /// Child collections are built on first read, with their fixup handler attached once. The
        /// getter therefore never returns null, which ClearNavigationProperties relies on.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_pagos_asociados> Liquidaciones_pagos_asociados
        {
            get
            {
                if (_liquidaciones_pagos_asociados == null)
                {
                    _liquidaciones_pagos_asociados = new TrackableCollection<Liquidaciones_pagos_asociados>();
                    _liquidaciones_pagos_asociados.CollectionChanged += FixupLiquidaciones_pagos_asociados;
                }
                return _liquidaciones_pagos_asociados;
            }
            // A replacement collection goes through SetCollection together with the same handler
            // that the getter would attach.
            set { SetCollection(ref _liquidaciones_pagos_asociados, value, FixupLiquidaciones_pagos_asociados, "Liquidaciones_pagos_asociados"); }
        }
        private TrackableCollection<Liquidaciones_pagos_asociados> _liquidaciones_pagos_asociados;

        /// <summary>
        /// Movimientos_caja works like Liquidaciones_pagos_asociados: adding a movement points its
        /// cartera_vencimientos at this entry.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_caja> Movimientos_caja
        {
            get
            {
                if (_movimientos_caja == null)
                {
                    _movimientos_caja = new TrackableCollection<Movimientos_caja>();
                    _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                }
                return _movimientos_caja;
            }
            set { SetCollection(ref _movimientos_caja, value, FixupMovimientos_caja, "Movimientos_caja"); }
        }
        private TrackableCollection<Movimientos_caja> _movimientos_caja;

        /// <summary>
        /// Persona and Persona1 through Persona5 all hold Persona objects. Each uses its own
        /// collection on the parent (cartera_vencimientos, then cartera_vencimientos1 through
        /// cartera_vencimientos5) and its own key field. The same Persona can therefore sit in
        /// several of these roles for one entry.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;

        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
        private Persona _persona3;

        [DataMember]
        [XmlIgnore]
        public Persona Persona4
        {
            get { return _persona4; }
            set
            {
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }
        private Persona _persona4;

        [DataMember]
        [XmlIgnore]
        public Persona Persona5
        {
            get { return _persona5; }
            set
            {
                if (!ReferenceEquals(_persona5, value))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    FixupPersona5(previousValue);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }
        private Persona _persona5;

        /// <summary>
        /// Personas_cuentas is the source of Fk_cuenta_cliente.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_cuentas Personas_cuentas
        {
            get { return _personas_cuentas; }
            set
            {
                if (!ReferenceEquals(_personas_cuentas, value))
                {
                    var previousValue = _personas_cuentas;
                    _personas_cuentas = value;
                    FixupPersonas_cuentas(previousValue);
                    OnNavigationPropertyChanged("Personas_cuentas");
                }
            }
        }
        private Personas_cuentas _personas_cuentas;

        /// <summary>
        /// Linking a Sepa_cabecera adds this entry to its cartera_vencimientos and copies its
        /// Codigo into Fk_sepa_cabecera.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Sepa_cabecera Sepa_cabecera
        {
            get { return _sepa_cabecera; }
            set
            {
                if (!ReferenceEquals(_sepa_cabecera, value))
                {
                    var previousValue = _sepa_cabecera;
                    _sepa_cabecera = value;
                    FixupSepa_cabecera(previousValue);
                    OnNavigationPropertyChanged("Sepa_cabecera");
                }
            }
        }
        private Sepa_cabecera _sepa_cabecera;

        /// <summary>
        /// cartera_vencimientos2 is the parent entry of this same type, and cartera_vencimientos1
        /// below lists the entries whose parent is this one. The two ends update each other through
        /// their fixups.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public cartera_vencimientos cartera_vencimientos2
        {
            get { return _cartera_vencimientos2; }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos2, value))
                {
                    var previousValue = _cartera_vencimientos2;
                    _cartera_vencimientos2 = value;
                    Fixupcartera_vencimientos2(previousValue);
                    OnNavigationPropertyChanged("cartera_vencimientos2");
                }
            }
        }
        private cartera_vencimientos _cartera_vencimientos2;

        /// <summary>
        /// Adding an entry here sets its cartera_vencimientos2 to this entry, which in turn copies
        /// this id into the added entry's Fk_venc_origen.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos1
        {
            get
            {
                if (_cartera_vencimientos1 == null)
                {
                    _cartera_vencimientos1 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                }
                return _cartera_vencimientos1;
            }
            set { SetCollection(ref _cartera_vencimientos1, value, Fixupcartera_vencimientos1, "cartera_vencimientos1"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Drops every link. Each single reference is set to null through its setter, so its fixup
        /// detaches this entry from the old parent and nulls the paired key. Each collection is
        /// emptied through its lazily created instance.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            Asientos_cuentas_contables2 = null;
            Asientos_linea = null;
            Cuentas_banco_empresa = null;
            Divisa = null;
            Documentacion_tipos = null;
            Formas_de_pago = null;
            Iva = null;
            // Collections are cleared rather than set to null. Reading them here creates an empty
            // one if none existed yet.
            Liquidaciones_pagos_asociados.Clear();
            Movimientos_caja.Clear();
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            Persona5 = null;
            Personas_cuentas = null;
            Sepa_cabecera = null;
            cartera_vencimientos2 = null;
            cartera_vencimientos1.Clear();
        }

        /// <summary>
        /// Keeps both ends of the Asientos_cuentas_contables link and Fk_cuenta_contable_gastos in
        /// step. For example, moving from account A to account B removes this entry from
        /// A.cartera_vencimientos if it is there, adds it to B.cartera_vencimientos and sets
        /// Fk_cuenta_contable_gastos to B.Codigo. A and B are then recorded as the old and new
        /// values.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue)
        {
            // During deserialization both ends and the keys arrive already set, so fixup and
            // recording are skipped.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so a removal only happens when this entry is actually in
            // the old parent's list.
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Asientos_cuentas_contables != null)
            {
                // If the new parent's collection handler assigns this reference back, the setter's
                // ReferenceEquals guard returns at once, because the field already holds that
                // object.
                Asientos_cuentas_contables.cartera_vencimientos.Add(this);
                Fk_cuenta_contable_gastos = Asientos_cuentas_contables.Codigo;
            }
            else
            {
                // Clearing the reference also clears the key, and that key assignment records the
                // old key through its setter.
                Fk_cuenta_contable_gastos = null;
            }
            // Recording comes last, after the collections and the key already reflect the change.
            RecordReferenceChange("Asientos_cuentas_contables", previousValue, Asientos_cuentas_contables);
        }

        /// <summary>
        /// Same steps as FixupAsientos_cuentas_contables, but using the parent's
        /// cartera_vencimientos1 list and the Fk_cc_cliente key.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos1.Contains(this))
            {
                previousValue.cartera_vencimientos1.Remove(this);
            }
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.cartera_vencimientos1.Add(this);
                Fk_cc_cliente = Asientos_cuentas_contables1.Codigo;
            }
            else
            {
                Fk_cc_cliente = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables1", previousValue, Asientos_cuentas_contables1);
        }

        /// <summary>
        /// Uses the parent's cartera_vencimientos2 and Fk_cc_contrapartida. Mixing up the numbered
        /// collections would file this entry under the wrong relation.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos2.Contains(this))
            {
                previousValue.cartera_vencimientos2.Remove(this);
            }
            if (Asientos_cuentas_contables2 != null)
            {
                Asientos_cuentas_contables2.cartera_vencimientos2.Add(this);
                Fk_cc_contrapartida = Asientos_cuentas_contables2.Codigo;
            }
            else
            {
                Fk_cc_contrapartida = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables2", previousValue, Asientos_cuentas_contables2);
        }

        /// <summary>
        /// Copies Asientos_linea.id rather than a Codigo, so the Guid? key receives the line's
        /// Guid.
        /// </summary>
        private void FixupAsientos_linea(Asientos_linea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Asientos_linea != null)
            {
                Asientos_linea.cartera_vencimientos.Add(this);
                Fk_asiento_linea = Asientos_linea.id;
            }
            else
            {
                Fk_asiento_linea = null;
            }
            RecordReferenceChange("Asientos_linea", previousValue, Asientos_linea);
        }

        /// <summary>
        /// Links through Cuentas_banco_empresa.cartera_vencimientos and copies its Codigo into
        /// Fk_cuenta_banco_empresa.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.cartera_vencimientos.Add(this);
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else
            {
                Fk_cuenta_banco_empresa = null;
            }
            RecordReferenceChange("Cuentas_banco_empresa", previousValue, Cuentas_banco_empresa);
        }

        /// <summary>
        /// Divisa.Codigo feeds fk_divisa, and when Divisa is null the key becomes null too.
        /// </summary>
        private void FixupDivisa(Divisa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Divisa != null)
            {
                Divisa.cartera_vencimientos.Add(this);
                fk_divisa = Divisa.Codigo;
            }
            else
            {
                fk_divisa = null;
            }
            RecordReferenceChange("Divisa", previousValue, Divisa);
        }

        /// <summary>
        /// Documentacion_tipos.Codigo feeds Fk_tipo_documentacion through the parent's
        /// cartera_vencimientos list.
        /// </summary>
        private void FixupDocumentacion_tipos(Documentacion_tipos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Documentacion_tipos != null)
            {
                Documentacion_tipos.cartera_vencimientos.Add(this);
                Fk_tipo_documentacion = Documentacion_tipos.Codigo;
            }
            else
            {
                Fk_tipo_documentacion = null;
            }
            RecordReferenceChange("Documentacion_tipos", previousValue, Documentacion_tipos);
        }

        /// <summary>
        /// Formas_de_pago.Codigo feeds fk_forma_pago, and when that reference is null the key is
        /// nulled.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Formas_de_pago != null)
            {
                Formas_de_pago.cartera_vencimientos.Add(this);
                fk_forma_pago = Formas_de_pago.Codigo;
            }
            else
            {
                fk_forma_pago = null;
            }
            RecordReferenceChange("Formas_de_pago", previousValue, Formas_de_pago);
        }

        /// <summary>
        /// Iva.Codigo feeds Fk_codigo_iva through the parent's cartera_vencimientos list.
        /// </summary>
        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Iva != null)
            {
                Iva.cartera_vencimientos.Add(this);
                Fk_codigo_iva = Iva.Codigo;
            }
            else
            {
                Fk_codigo_iva = null;
            }
            RecordReferenceChange("Iva", previousValue, Iva);
        }

        /// <summary>
        /// Handles adds and removes on Liquidaciones_pagos_asociados. New items get this entry as
        /// their cartera_vencimientos, and removed items lose it only if they still point here.
        /// </summary>
        private void FixupLiquidaciones_pagos_asociados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_pagos_asociados item in e.NewItems)
                {
                    item.cartera_vencimientos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_pagos_asociados item in e.OldItems)
                {
                    // The identity check skips an item whose cartera_vencimientos already points
                    // to another entry, so removing it here does not undo that link.
                    if (ReferenceEquals(item.cartera_vencimientos, this))
                    {
                        item.cartera_vencimientos = null;
                    }
                }
            }
            // Recording follows the processing of both lists. A replace event carries items in
            // both NewItems and OldItems and is handled in one pass.
            RecordCollectionChange("Liquidaciones_pagos_asociados", e);
        }

        /// <summary>
        /// Applies the same rule as for Liquidaciones_pagos_asociados to Movimientos_caja items.
        /// </summary>
        private void FixupMovimientos_caja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movimientos_caja item in e.NewItems)
                {
                    item.cartera_vencimientos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movimientos_caja item in e.OldItems)
                {
                    if (ReferenceEquals(item.cartera_vencimientos, this))
                    {
                        item.cartera_vencimientos = null;
                    }
                }
            }
            RecordCollectionChange("Movimientos_caja", e);
        }

        /// <summary>
        /// fk_persona is the key for the unnumbered Persona and its cartera_vencimientos list.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Persona != null)
            {
                Persona.cartera_vencimientos.Add(this);
                fk_persona = Persona.Codigo;
            }
            else
            {
                fk_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// Persona1 maps to the parent's cartera_vencimientos1 and to Fk_representante, which
        /// carries no digit, one step off from the numbering of Persona2 through Persona5.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos1.Contains(this))
            {
                previousValue.cartera_vencimientos1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.cartera_vencimientos1.Add(this);
                Fk_representante = Persona1.Codigo;
            }
            else
            {
                Fk_representante = null;
            }
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        /// <summary>
        /// Persona2 maps to the parent's cartera_vencimientos2 and to Fk_representante2.
        /// </summary>
        private void FixupPersona2(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos2.Contains(this))
            {
                previousValue.cartera_vencimientos2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.cartera_vencimientos2.Add(this);
                Fk_representante2 = Persona2.Codigo;
            }
            else
            {
                Fk_representante2 = null;
            }
            RecordReferenceChange("Persona2", previousValue, Persona2);
        }

        /// <summary>
        /// Persona3 maps to the parent's cartera_vencimientos3 and to Fk_representante3.
        /// </summary>
        private void FixupPersona3(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos3.Contains(this))
            {
                previousValue.cartera_vencimientos3.Remove(this);
            }
            if (Persona3 != null)
            {
                Persona3.cartera_vencimientos3.Add(this);
                Fk_representante3 = Persona3.Codigo;
            }
            else
            {
                Fk_representante3 = null;
            }
            RecordReferenceChange("Persona3", previousValue, Persona3);
        }

        /// <summary>
        /// Persona4 maps to the parent's cartera_vencimientos4 and to Fk_representante4.
        /// </summary>
        private void FixupPersona4(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos4.Contains(this))
            {
                previousValue.cartera_vencimientos4.Remove(this);
            }
            if (Persona4 != null)
            {
                Persona4.cartera_vencimientos4.Add(this);
                Fk_representante4 = Persona4.Codigo;
            }
            else
            {
                Fk_representante4 = null;
            }
            RecordReferenceChange("Persona4", previousValue, Persona4);
        }

        /// <summary>
        /// Persona5 maps to the parent's cartera_vencimientos5 and to Fk_representante5.
        /// </summary>
        private void FixupPersona5(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos5.Contains(this))
            {
                previousValue.cartera_vencimientos5.Remove(this);
            }
            if (Persona5 != null)
            {
                Persona5.cartera_vencimientos5.Add(this);
                Fk_representante5 = Persona5.Codigo;
            }
            else
            {
                Fk_representante5 = null;
            }
            RecordReferenceChange("Persona5", previousValue, Persona5);
        }

        /// <summary>
        /// Personas_cuentas.Codigo, a long?, fills Fk_cuenta_cliente, and a null reference empties
        /// it.
        /// </summary>
        private void FixupPersonas_cuentas(Personas_cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Personas_cuentas != null)
            {
                Personas_cuentas.cartera_vencimientos.Add(this);
                Fk_cuenta_cliente = Personas_cuentas.Codigo;
            }
            else
            {
                Fk_cuenta_cliente = null;
            }
            RecordReferenceChange("Personas_cuentas", previousValue, Personas_cuentas);
        }

        /// <summary>
        /// Sepa_cabecera.Codigo fills Fk_sepa_cabecera through the header's cartera_vencimientos
        /// list.
        /// </summary>
        private void FixupSepa_cabecera(Sepa_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
            if (Sepa_cabecera != null)
            {
                Sepa_cabecera.cartera_vencimientos.Add(this);
                Fk_sepa_cabecera = Sepa_cabecera.Codigo;
            }
            else
            {
                Fk_sepa_cabecera = null;
            }
            RecordReferenceChange("Sepa_cabecera", previousValue, Sepa_cabecera);
        }

        /// <summary>
        /// Files this entry under another entry of the same type, using the parent's
        /// cartera_vencimientos1 and the parent's id. Trace: setting x.cartera_vencimientos2 = p
        /// adds x to p.cartera_vencimientos1. When that Add raises CollectionChanged, p's
        /// Fixupcartera_vencimientos1 assigns x.cartera_vencimientos2 = p again. The
        /// ReferenceEquals guard returns at once, and control comes back here to copy p.id into
        /// Fk_venc_origen.
        /// </summary>
        private void Fixupcartera_vencimientos2(cartera_vencimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.cartera_vencimientos1.Contains(this))
            {
                previousValue.cartera_vencimientos1.Remove(this);
            }
            if (cartera_vencimientos2 != null)
            {
                cartera_vencimientos2.cartera_vencimientos1.Add(this);
                Fk_venc_origen = cartera_vencimientos2.id;
            }
            else
            {
                Fk_venc_origen = null;
            }
            RecordReferenceChange("cartera_vencimientos2", previousValue, cartera_vencimientos2);
        }

        /// <summary>
        /// This is the reverse direction. Each entry added here has its cartera_vencimientos2 set
        /// to this entry, which runs that entry's Fixupcartera_vencimientos2 and copies this id
        /// into its Fk_venc_origen.
        /// </summary>
        private void Fixupcartera_vencimientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.cartera_vencimientos2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // A removed child is detached only if its parent is still this entry, so a
                    // child already moved under another parent keeps that parent.
                    if (ReferenceEquals(item.cartera_vencimientos2, this))
                    {
                        item.cartera_vencimientos2 = null;
                    }
                }
            }
            // The change is recorded under the collection's own name after each child's back
            // reference has been updated.
            RecordCollectionChange("cartera_vencimientos1", e);
        }

        #endregion
    }
}
