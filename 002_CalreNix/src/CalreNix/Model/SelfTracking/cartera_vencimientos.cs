using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class cartera_vencimientos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public decimal? cobro_pago { get { return _cobro_pago; } set { if (_cobro_pago != value) { _cobro_pago = value; OnPropertyChanged("cobro_pago"); } } }
        private decimal? _cobro_pago;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string serie_documento { get { return _serie_documento; } set { if (_serie_documento != value) { _serie_documento = value; OnPropertyChanged("serie_documento"); } } }
        private string _serie_documento;
        [DataMember]
        public long? numero_documento { get { return _numero_documento; } set { if (_numero_documento != value) { _numero_documento = value; OnPropertyChanged("numero_documento"); } } }
        private long? _numero_documento;
        [DataMember]
        public DateTime? fecha_documento { get { return _fecha_documento; } set { if (_fecha_documento != value) { _fecha_documento = value; OnPropertyChanged("fecha_documento"); } } }
        private DateTime? _fecha_documento;
        [DataMember]
        public DateTime? fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        [DataMember]
        public string fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public decimal? Importe_original { get { return _importe_original; } set { if (_importe_original != value) { _importe_original = value; OnPropertyChanged("Importe_original"); } } }
        private decimal? _importe_original;
        [DataMember]
        public decimal? importe_cobrado { get { return _importe_cobrado; } set { if (_importe_cobrado != value) { _importe_cobrado = value; OnPropertyChanged("importe_cobrado"); } } }
        private decimal? _importe_cobrado;
        [DataMember]
        public decimal? importe_vencimiento { get { return _importe_vencimiento; } set { if (_importe_vencimiento != value) { _importe_vencimiento = value; OnPropertyChanged("importe_vencimiento"); } } }
        private decimal? _importe_vencimiento;
        [DataMember]
        public short? fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("fk_divisa"); } } }
        private short? _fk_divisa;
        [DataMember]
        public int? fk_forma_pago { get { return _fk_forma_pago; } set { if (_fk_forma_pago != value) { ChangeTracker.RecordOriginalValue("fk_forma_pago", _fk_forma_pago); _fk_forma_pago = value; OnPropertyChanged("fk_forma_pago"); } } }
        private int? _fk_forma_pago;
        [DataMember]
        public Guid? fk_pago { get { return _fk_pago; } set { if (_fk_pago != value) { ChangeTracker.RecordOriginalValue("fk_pago", _fk_pago); _fk_pago = value; OnPropertyChanged("fk_pago"); } } }
        private Guid? _fk_pago;
        [DataMember]
        public string observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        [DataMember]
        public bool Cerrado { get { return _cerrado; } set { if (_cerrado != value) { _cerrado = value; OnPropertyChanged("Cerrado"); } } }
        private bool _cerrado;
        [DataMember]
        public long? Fk_sepa_cabecera { get { return _fk_sepa_cabecera; } set { if (_fk_sepa_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_sepa_cabecera", _fk_sepa_cabecera); _fk_sepa_cabecera = value; OnPropertyChanged("Fk_sepa_cabecera"); } } }
        private long? _fk_sepa_cabecera;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        [DataMember]
        public long? Fk_cuenta_cliente { get { return _fk_cuenta_cliente; } set { if (_fk_cuenta_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_cliente", _fk_cuenta_cliente); _fk_cuenta_cliente = value; OnPropertyChanged("Fk_cuenta_cliente"); } } }
        private long? _fk_cuenta_cliente;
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
        [DataMember]
        public bool No_contabilizar { get { return _no_contabilizar; } set { if (_no_contabilizar != value) { _no_contabilizar = value; OnPropertyChanged("No_contabilizar"); } } }
        private bool _no_contabilizar;
        [DataMember]
        public DateTime? Fecha_cobro_pago { get { return _fecha_cobro_pago; } set { if (_fecha_cobro_pago != value) { _fecha_cobro_pago = value; OnPropertyChanged("Fecha_cobro_pago"); } } }
        private DateTime? _fecha_cobro_pago;
        [DataMember]
        public string Fk_cc_contrapartida { get { return _fk_cc_contrapartida; } set { if (_fk_cc_contrapartida != value) { ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida", _fk_cc_contrapartida); _fk_cc_contrapartida = value; OnPropertyChanged("Fk_cc_contrapartida"); } } }
        private string _fk_cc_contrapartida;
        [DataMember]
        public string Fk_cc_cliente { get { return _fk_cc_cliente; } set { if (_fk_cc_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cc_cliente", _fk_cc_cliente); _fk_cc_cliente = value; OnPropertyChanged("Fk_cc_cliente"); } } }
        private string _fk_cc_cliente;
        [DataMember]
        public long? Num_registro_caja { get { return _num_registro_caja; } set { if (_num_registro_caja != value) { _num_registro_caja = value; OnPropertyChanged("Num_registro_caja"); } } }
        private long? _num_registro_caja;
        [DataMember]
        public Guid? Fk_asiento_linea { get { return _fk_asiento_linea; } set { if (_fk_asiento_linea != value) { ChangeTracker.RecordOriginalValue("Fk_asiento_linea", _fk_asiento_linea); _fk_asiento_linea = value; OnPropertyChanged("Fk_asiento_linea"); } } }
        private Guid? _fk_asiento_linea;
        [DataMember]
        public string Serie_fac_proveedor { get { return _serie_fac_proveedor; } set { if (_serie_fac_proveedor != value) { _serie_fac_proveedor = value; OnPropertyChanged("Serie_fac_proveedor"); } } }
        private string _serie_fac_proveedor;
        [DataMember]
        public long? Numero_fac_proveedor { get { return _numero_fac_proveedor; } set { if (_numero_fac_proveedor != value) { _numero_fac_proveedor = value; OnPropertyChanged("Numero_fac_proveedor"); } } }
        private long? _numero_fac_proveedor;
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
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
        [DataMember]
        public short? Fk_codigo_iva { get { return _fk_codigo_iva; } set { if (_fk_codigo_iva != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva); _fk_codigo_iva = value; OnPropertyChanged("Fk_codigo_iva"); } } }
        private short? _fk_codigo_iva;
        [DataMember]
        public short? Fk_tipo_documentacion { get { return _fk_tipo_documentacion; } set { if (_fk_tipo_documentacion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_documentacion", _fk_tipo_documentacion); _fk_tipo_documentacion = value; OnPropertyChanged("Fk_tipo_documentacion"); } } }
        private short? _fk_tipo_documentacion;
        [DataMember]
        public int? Grupo_vencimientos { get { return _grupo_vencimientos; } set { if (_grupo_vencimientos != value) { _grupo_vencimientos = value; OnPropertyChanged("Grupo_vencimientos"); } } }
        private int? _grupo_vencimientos;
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
    }
}
