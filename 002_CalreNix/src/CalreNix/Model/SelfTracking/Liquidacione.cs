/*
 * Holds one liquidation as a self-tracking entity: scalar amounts, dates, keys and status fields,
 * plus references and child collections. Scalar setters act only on a changed value, and those
 * holding foreign keys first pass the old value to ChangeTracker.RecordOriginalValue. Assigning a
 * reference stores it and then runs its Fixup method. Where one exists, the fixup moves this
 * object between the old and new target's inverse list; it then copies the target's key into the
 * matching scalar and calls RecordReferenceChange. Collections are built on first read and wired
 * to handlers that set each child's Liquidacione. Every fixup does nothing while IsDeserializing
 * is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Liquidaciones_ivas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Liquidaciones_pagos_asociados))]
    [KnownType(typeof(Liquidaciones_retenciones))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Personas_cuentas))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_liquidaciones))]
    [KnownType(typeof(buzon_documento))]
    public partial class Liquidacione : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the entity key, so CheckKeyChange runs before the store. The class is a
        /// DataContract with IsReference set, so the data contract serializer writes each instance
        /// once and can carry the two-way links the fixups create. The KnownType list names the
        /// related types that may appear in navigation members.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// FixupSeries_liquidaciones writes this from Series_liquidaciones.Serie, which is why its
        /// old value is recorded. Setting Serie directly changes only the string and leaves
        /// Series_liquidaciones as it is.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { ChangeTracker.RecordOriginalValue("Serie", _serie); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Plain value with no original-value tracking; nothing in this class assigns or checks it.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs from the stored one only
        /// in Kind counts as equal and is not stored.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// FixupDivisa copies Divisa.Codigo here and sets it to null when Divisa is cleared.
        /// </summary>
        [DataMember]
        public short? Fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("Fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("Fk_divisa"); } } }
        private short? _fk_divisa;
        /// <summary>
        /// Decimal != compares numeric value and ignores scale, so replacing 10.0m with 10.00m
        /// stores nothing and raises no change.
        /// </summary>
        [DataMember]
        public decimal Importe_final { get { return _importe_final; } set { if (_importe_final != value) { _importe_final = value; OnPropertyChanged("Importe_final"); } } }
        private decimal _importe_final;
        /// <summary>
        /// FixupPersona copies Persona.Codigo here. Unlike most keys, that link updates no list on
        /// the Persona side.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Short with no range check; any value is stored as given.
        /// </summary>
        [DataMember]
        public short Tipo_liquidacion { get { return _tipo_liquidacion; } set { if (_tipo_liquidacion != value) { _tipo_liquidacion = value; OnPropertyChanged("Tipo_liquidacion"); } } }
        private short _tipo_liquidacion;
        /// <summary>
        /// FixupSeccione keeps this equal to Seccione.Codigo, or null when there is no Seccione.
        /// Note the capital S, unlike Fk_seccion in Liq_plantillas.
        /// </summary>
        [DataMember]
        public int? Fk_Seccion { get { return _fk_Seccion; } set { if (_fk_Seccion != value) { ChangeTracker.RecordOriginalValue("Fk_Seccion", _fk_Seccion); _fk_Seccion = value; OnPropertyChanged("Fk_Seccion"); } } }
        private int? _fk_Seccion;
        /// <summary>
        /// Non-nullable, so FixupCampañas has no null branch: clearing Campañas leaves the last
        /// copied Codigo here. An unset instance starts at 0.
        /// </summary>
        [DataMember]
        public int Fk_Campaña { get { return _fk_Campaña; } set { if (_fk_Campaña != value) { ChangeTracker.RecordOriginalValue("Fk_Campaña", _fk_Campaña); _fk_Campaña = value; OnPropertyChanged("Fk_Campaña"); } } }
        private int _fk_Campaña;
        [DataMember]
        public long? Numero_factura_socio { get { return _numero_factura_socio; } set { if (_numero_factura_socio != value) { _numero_factura_socio = value; OnPropertyChanged("Numero_factura_socio"); } } }
        private long? _numero_factura_socio;
        /// <summary>
        /// Like Tipo_liquidacion, this is a short stored as given; no code in this class reads it.
        /// </summary>
        [DataMember]
        public short Clase_liquidacion { get { return _clase_liquidacion; } set { if (_clase_liquidacion != value) { _clase_liquidacion = value; OnPropertyChanged("Clase_liquidacion"); } } }
        private short _clase_liquidacion;
        [DataMember]
        public string Texto { get { return _texto; } set { if (_texto != value) { _texto = value; OnPropertyChanged("Texto"); } } }
        private string _texto;
        /// <summary>
        /// Importe_pagar, Importe_iva, Importe_irpf and Importe_base are independent stored
        /// amounts. No setter here recomputes one from another, so changing one leaves the others
        /// unchanged.
        /// </summary>
        [DataMember]
        public decimal Importe_pagar { get { return _importe_pagar; } set { if (_importe_pagar != value) { _importe_pagar = value; OnPropertyChanged("Importe_pagar"); } } }
        private decimal _importe_pagar;
        [DataMember]
        public decimal Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal _importe_iva;
        [DataMember]
        public decimal Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal _importe_irpf;
        [DataMember]
        public decimal Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal _importe_base;
        /// <summary>
        /// Nullable, so going from null to a date and back to null each counts as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        /// <summary>
        /// FixupAsientos_cuentas_contables copies Asientos_cuentas_contables.Codigo here, and this
        /// object joins that entity's Liquidaciones list.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_integrada { get { return _fk_c_contable_integrada; } set { if (_fk_c_contable_integrada != value) { ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada); _fk_c_contable_integrada = value; OnPropertyChanged("Fk_c_contable_integrada"); } } }
        private string _fk_c_contable_integrada;
        /// <summary>
        /// Nullable short counter; null and 0 are different values for the change check.
        /// </summary>
        [DataMember]
        public short? Contador { get { return _contador; } set { if (_contador != value) { _contador = value; OnPropertyChanged("Contador"); } } }
        private short? _contador;
        /// <summary>
        /// FixupCuentas_banco_empresa copies Cuentas_banco_empresa.Codigo here and clears it when
        /// that reference is set to null.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        /// <summary>
        /// From here to Importe_penal the amounts are nullable decimals. Null to 0m is a change and
        /// raises a notification, while 0m to 0.00m is not.
        /// </summary>
        [DataMember]
        public decimal? Importe_ret_antes_imp { get { return _importe_ret_antes_imp; } set { if (_importe_ret_antes_imp != value) { _importe_ret_antes_imp = value; OnPropertyChanged("Importe_ret_antes_imp"); } } }
        private decimal? _importe_ret_antes_imp;
        [DataMember]
        public decimal? Importe_ret_despues_imp { get { return _importe_ret_despues_imp; } set { if (_importe_ret_despues_imp != value) { _importe_ret_despues_imp = value; OnPropertyChanged("Importe_ret_despues_imp"); } } }
        private decimal? _importe_ret_despues_imp;
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        [DataMember]
        public decimal? Importe_imp_incluidos { get { return _importe_imp_incluidos; } set { if (_importe_imp_incluidos != value) { _importe_imp_incluidos = value; OnPropertyChanged("Importe_imp_incluidos"); } } }
        private decimal? _importe_imp_incluidos;
        [DataMember]
        public decimal? Importe_antes_penal { get { return _importe_antes_penal; } set { if (_importe_antes_penal != value) { _importe_antes_penal = value; OnPropertyChanged("Importe_antes_penal"); } } }
        private decimal? _importe_antes_penal;
        [DataMember]
        public decimal? Importe_bonif { get { return _importe_bonif; } set { if (_importe_bonif != value) { _importe_bonif = value; OnPropertyChanged("Importe_bonif"); } } }
        private decimal? _importe_bonif;
        [DataMember]
        public decimal? Importe_penal { get { return _importe_penal; } set { if (_importe_penal != value) { _importe_penal = value; OnPropertyChanged("Importe_penal"); } } }
        private decimal? _importe_penal;
        /// <summary>
        /// Filled from Personas_direcciones1, not Personas_direcciones; FixupPersonas_direcciones1
        /// does the copy.
        /// </summary>
        [DataMember]
        public Guid? Fk_direccion_fiscal { get { return _fk_direccion_fiscal; } set { if (_fk_direccion_fiscal != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_fiscal", _fk_direccion_fiscal); _fk_direccion_fiscal = value; OnPropertyChanged("Fk_direccion_fiscal"); } } }
        private Guid? _fk_direccion_fiscal;
        /// <summary>
        /// Filled from Personas_direcciones through FixupPersonas_direcciones, the counterpart of
        /// Fk_direccion_fiscal.
        /// </summary>
        [DataMember]
        public Guid? Fk_direccion_envio { get { return _fk_direccion_envio; } set { if (_fk_direccion_envio != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_envio", _fk_direccion_envio); _fk_direccion_envio = value; OnPropertyChanged("Fk_direccion_envio"); } } }
        private Guid? _fk_direccion_envio;
        /// <summary>
        /// FixupFormas_de_pago writes this from Formas_de_pago.Codigo; that link has no inverse
        /// list.
        /// </summary>
        [DataMember]
        public int? Fk_forma_pago { get { return _fk_forma_pago; } set { if (_fk_forma_pago != value) { ChangeTracker.RecordOriginalValue("Fk_forma_pago", _fk_forma_pago); _fk_forma_pago = value; OnPropertyChanged("Fk_forma_pago"); } } }
        private int? _fk_forma_pago;
        /// <summary>
        /// For a byte[] the != compares references. A new array with identical bytes is therefore
        /// stored and notified, while changing bytes inside the current array raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// Bool flag with no tracking beyond the change notification.
        /// </summary>
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        /// <summary>
        /// Nullable byte, stored as given, with no range check beyond the type's 0 to 255.
        /// </summary>
        [DataMember]
        public byte? Regimen_ss { get { return _regimen_ss; } set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } } }
        private byte? _regimen_ss;
        [DataMember]
        public long? Num_liq_importada { get { return _num_liq_importada; } set { if (_num_liq_importada != value) { _num_liq_importada = value; OnPropertyChanged("Num_liq_importada"); } } }
        private long? _num_liq_importada;
        [DataMember]
        public DateTime? Fecha_recepcion { get { return _fecha_recepcion; } set { if (_fecha_recepcion != value) { _fecha_recepcion = value; OnPropertyChanged("Fecha_recepcion"); } } }
        private DateTime? _fecha_recepcion;
        /// <summary>
        /// The Dev_ fields are plain strings and dates with no key tracking. Only Fk_mot_devolucion
        /// among them is linked to a reference.
        /// </summary>
        [DataMember]
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        /// <summary>
        /// FixupMotivos_devolucion copies Motivos_devolucion.Codigo here and sets it to null when
        /// that reference is cleared.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public DateTime? Fecha_cerrado { get { return _fecha_cerrado; } set { if (_fecha_cerrado != value) { _fecha_cerrado = value; OnPropertyChanged("Fecha_cerrado"); } } }
        private DateTime? _fecha_cerrado;
        [DataMember]
        public bool? No_calcular_irpf { get { return _no_calcular_irpf; } set { if (_no_calcular_irpf != value) { _no_calcular_irpf = value; OnPropertyChanged("No_calcular_irpf"); } } }
        private bool? _no_calcular_irpf;
        /// <summary>
        /// Despite its name, this is filled from Personas_cuentas.Codigo by FixupPersonas_cuentas,
        /// not from any bank type.
        /// </summary>
        [DataMember]
        public long? Fk_cuenta_banco_cliente { get { return _fk_cuenta_banco_cliente; } set { if (_fk_cuenta_banco_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_cliente", _fk_cuenta_banco_cliente); _fk_cuenta_banco_cliente = value; OnPropertyChanged("Fk_cuenta_banco_cliente"); } } }
        private long? _fk_cuenta_banco_cliente;
        /// <summary>
        /// FixupPersona1 writes Persona1.Codigo here. This is a second Persona link, separate from
        /// Fk_persona.
        /// </summary>
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista); _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        /// <summary>
        /// This string key shares its name with the Porte type, so the reference is Porte1, and
        /// FixupPorte1 writes Porte1.Codigo here.
        /// </summary>
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { ChangeTracker.RecordOriginalValue("Porte", _porte); _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        /// <summary>
        /// FixupFormas_envio writes Formas_envio.Codigo here; the singular name is the key and the
        /// plural one is the reference.
        /// </summary>
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio); _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        /// <summary>
        /// The rectified-liquidation fields hold plain values; none of them is linked to a
        /// reference or recorded as an original value.
        /// </summary>
        [DataMember]
        public string Serie_liq_rectificada { get { return _serie_liq_rectificada; } set { if (_serie_liq_rectificada != value) { _serie_liq_rectificada = value; OnPropertyChanged("Serie_liq_rectificada"); } } }
        private string _serie_liq_rectificada;
        [DataMember]
        public long? Id_liq_rectificada { get { return _id_liq_rectificada; } set { if (_id_liq_rectificada != value) { _id_liq_rectificada = value; OnPropertyChanged("Id_liq_rectificada"); } } }
        private long? _id_liq_rectificada;
        [DataMember]
        public long? Numero_liq_rectificada { get { return _numero_liq_rectificada; } set { if (_numero_liq_rectificada != value) { _numero_liq_rectificada = value; OnPropertyChanged("Numero_liq_rectificada"); } } }
        private long? _numero_liq_rectificada;
        [DataMember]
        public DateTime? Fecha_liq_rectificada { get { return _fecha_liq_rectificada; } set { if (_fecha_liq_rectificada != value) { _fecha_liq_rectificada = value; OnPropertyChanged("Fecha_liq_rectificada"); } } }
        private DateTime? _fecha_liq_rectificada;
        [DataMember]
        public decimal? Importe_pagos_cuenta { get { return _importe_pagos_cuenta; } set { if (_importe_pagos_cuenta != value) { _importe_pagos_cuenta = value; OnPropertyChanged("Importe_pagos_cuenta"); } } }
        private decimal? _importe_pagos_cuenta;
        [DataMember]
        public long? Numero_autofactura_persona { get { return _numero_autofactura_persona; } set { if (_numero_autofactura_persona != value) { _numero_autofactura_persona = value; OnPropertyChanged("Numero_autofactura_persona"); } } }
        private long? _numero_autofactura_persona;
        /// <summary>
        /// Filled from the lowercase id of buzon_documento by Fixupbuzon_documento.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        /// <summary>
        /// Num_asiento and Num_asiento2 are nullable Guids; Guid != compares all 16 bytes.
        /// </summary>
        [DataMember]
        public Guid? Num_asiento { get { return _num_asiento; } set { if (_num_asiento != value) { _num_asiento = value; OnPropertyChanged("Num_asiento"); } } }
        private Guid? _num_asiento;
        [DataMember]
        public byte Sistema_liquidaciones { get { return _sistema_liquidaciones; } set { if (_sistema_liquidaciones != value) { _sistema_liquidaciones = value; OnPropertyChanged("Sistema_liquidaciones"); } } }
        private byte _sistema_liquidaciones;
        [DataMember]
        public Guid? Num_asiento2 { get { return _num_asiento2; } set { if (_num_asiento2 != value) { _num_asiento2 = value; OnPropertyChanged("Num_asiento2"); } } }
        private Guid? _num_asiento2;
        /// <summary>
        /// Filled from Series_facturas_compra.Serie, not a Codigo, by FixupSeries_facturas_compra.
        /// </summary>
        [DataMember]
        public string Fk_libro { get { return _fk_libro; } set { if (_fk_libro != value) { ChangeTracker.RecordOriginalValue("Fk_libro", _fk_libro); _fk_libro = value; OnPropertyChanged("Fk_libro"); } } }
        private string _fk_libro;
        [DataMember]
        public long? Libro_orden { get { return _libro_orden; } set { if (_libro_orden != value) { _libro_orden = value; OnPropertyChanged("Libro_orden"); } } }
        private long? _libro_orden;
        /// <summary>
        /// Lowercase member name; the notification passes "numero_remesa" with the same case.
        /// </summary>
        [DataMember]
        public long? numero_remesa { get { return _numero_remesa; } set { if (_numero_remesa != value) { _numero_remesa = value; OnPropertyChanged("numero_remesa"); } } }
        private long? _numero_remesa;
        [DataMember]
        public bool? Gen_irpf_negativos { get { return _gen_irpf_negativos; } set { if (_gen_irpf_negativos != value) { _gen_irpf_negativos = value; OnPropertyChanged("Gen_irpf_negativos"); } } }
        private bool? _gen_irpf_negativos;
        [DataMember]
        public bool? No_gen_venc_rect_y_borrar_pend_prov { get { return _no_gen_venc_rect_y_borrar_pend_prov; } set { if (_no_gen_venc_rect_y_borrar_pend_prov != value) { _no_gen_venc_rect_y_borrar_pend_prov = value; OnPropertyChanged("No_gen_venc_rect_y_borrar_pend_prov"); } } }
        private bool? _no_gen_venc_rect_y_borrar_pend_prov;
        /// <summary>
        /// FixupEmpresa keeps this equal to Empresa.Codigo, or null when there is no Empresa.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        /// <summary>
        /// FixupCentro keeps this equal to Centro.Codigo, or null when there is no Centro.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// The creation and modification dates and users are plain values; nothing in this class
        /// fills them in.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_validar_integracion { get { return _fecha_validar_integracion; } set { if (_fecha_validar_integracion != value) { _fecha_validar_integracion = value; OnPropertyChanged("Fecha_validar_integracion"); } } }
        private DateTime? _fecha_validar_integracion;
        [DataMember]
        public byte? Tipo_precio_liq_trans { get { return _tipo_precio_liq_trans; } set { if (_tipo_precio_liq_trans != value) { _tipo_precio_liq_trans = value; OnPropertyChanged("Tipo_precio_liq_trans"); } } }
        private byte? _tipo_precio_liq_trans;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public string Serie_fac_proveedor { get { return _serie_fac_proveedor; } set { if (_serie_fac_proveedor != value) { _serie_fac_proveedor = value; OnPropertyChanged("Serie_fac_proveedor"); } } }
        private string _serie_fac_proveedor;
        [DataMember]
        public long? Numero_fac_proveedor { get { return _numero_fac_proveedor; } set { if (_numero_fac_proveedor != value) { _numero_fac_proveedor = value; OnPropertyChanged("Numero_fac_proveedor"); } } }
        private long? _numero_fac_proveedor;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public string Id_gen_otra_empresa { get { return _id_gen_otra_empresa; } set { if (_id_gen_otra_empresa != value) { _id_gen_otra_empresa = value; OnPropertyChanged("Id_gen_otra_empresa"); } } }
        private string _id_gen_otra_empresa;
        [DataMember]
        public string Id_liq_gen_alb_salida { get { return _id_liq_gen_alb_salida; } set { if (_id_liq_gen_alb_salida != value) { _id_liq_gen_alb_salida = value; OnPropertyChanged("Id_liq_gen_alb_salida"); } } }
        private string _id_liq_gen_alb_salida;
        [DataMember]
        public DateTime? Fecha_registro { get { return _fecha_registro; } set { if (_fecha_registro != value) { _fecha_registro = value; OnPropertyChanged("Fecha_registro"); } } }
        private DateTime? _fecha_registro;
        /// <summary>
        /// SII_Fecha, SII_CSV and SII_Estado are stored as given, with no tracking beyond
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public DateTime? SII_Fecha { get { return _sII_Fecha; } set { if (_sII_Fecha != value) { _sII_Fecha = value; OnPropertyChanged("SII_Fecha"); } } }
        private DateTime? _sII_Fecha;
        [DataMember]
        public string SII_CSV { get { return _sII_CSV; } set { if (_sII_CSV != value) { _sII_CSV = value; OnPropertyChanged("SII_CSV"); } } }
        private string _sII_CSV;
        [DataMember]
        public byte? SII_Estado { get { return _sII_Estado; } set { if (_sII_Estado != value) { _sII_Estado = value; OnPropertyChanged("SII_Estado"); } } }
        private byte? _sII_Estado;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Like every reference here, this carries DataMember, so the data contract serializer
        /// includes it, and XmlIgnore, so XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // ReferenceEquals decides. Reassigning the same instance does nothing, while a
                // different instance with equal data counts as a change.
                if (!ReferenceEquals(_campañas, value))
                {
                    // The old reference must be captured before the overwrite, because
                    // FixupCampañas needs it to take this object out of the old list.
                    var previousValue = _campañas;
                    _campañas = value;
                    // The field is already updated here, so the fixup reads the new target through
                    // the getter. It then syncs Fk_Campaña and only afterwards raises the
                    // navigation change.
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;

        /// <summary>
        /// Same setter pattern, with FixupCentro keeping Centro.Liquidaciones and Fk_centro in
        /// step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// FixupEmpresa keeps Empresa.Liquidaciones and Fk_empresa in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// Its fixup only sets Fk_forma_pago and touches no list on Formas_de_pago.
        /// </summary>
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

        /// <summary>
        /// Reading it never returns null: the collection is created on first access and wired to
        /// FixupLiquidaciones_ivas, so every later Add or Remove runs that handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_ivas> Liquidaciones_ivas
        {
            get
            {
                if (_liquidaciones_ivas == null)
                {
                    _liquidaciones_ivas = new TrackableCollection<Liquidaciones_ivas>();
                    // The handler is attached right after creation. Without it, items added to the
                    // fresh collection would never get their Liquidacione set.
                    _liquidaciones_ivas.CollectionChanged += FixupLiquidaciones_ivas;
                }
                return _liquidaciones_ivas;
            }
            // A whole new collection goes through SetCollection, which gets the field by ref
            // together with the same handler and the property name.
            set { SetCollection(ref _liquidaciones_ivas, value, FixupLiquidaciones_ivas, "Liquidaciones_ivas"); }
        }
        private TrackableCollection<Liquidaciones_ivas> _liquidaciones_ivas;

        /// <summary>
        /// Same lazy creation, wired to FixupLiquidaciones_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set { SetCollection(ref _liquidaciones_lineas, value, FixupLiquidaciones_lineas, "Liquidaciones_lineas"); }
        }
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;

        /// <summary>
        /// Same lazy creation, wired to FixupLiquidaciones_pagos_asociados.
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
            set { SetCollection(ref _liquidaciones_pagos_asociados, value, FixupLiquidaciones_pagos_asociados, "Liquidaciones_pagos_asociados"); }
        }
        private TrackableCollection<Liquidaciones_pagos_asociados> _liquidaciones_pagos_asociados;

        /// <summary>
        /// Same lazy creation, wired to FixupLiquidaciones_retenciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_retenciones> Liquidaciones_retenciones
        {
            get
            {
                if (_liquidaciones_retenciones == null)
                {
                    _liquidaciones_retenciones = new TrackableCollection<Liquidaciones_retenciones>();
                    _liquidaciones_retenciones.CollectionChanged += FixupLiquidaciones_retenciones;
                }
                return _liquidaciones_retenciones;
            }
            set { SetCollection(ref _liquidaciones_retenciones, value, FixupLiquidaciones_retenciones, "Liquidaciones_retenciones"); }
        }
        private TrackableCollection<Liquidaciones_retenciones> _liquidaciones_retenciones;

        /// <summary>
        /// Same lazy creation, wired to FixupPagos_cuenta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            get
            {
                if (_pagos_cuenta_lineas == null)
                {
                    _pagos_cuenta_lineas = new TrackableCollection<Pagos_cuenta_lineas>();
                    _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                }
                return _pagos_cuenta_lineas;
            }
            set { SetCollection(ref _pagos_cuenta_lineas, value, FixupPagos_cuenta_lineas, "Pagos_cuenta_lineas"); }
        }
        private TrackableCollection<Pagos_cuenta_lineas> _pagos_cuenta_lineas;

        /// <summary>
        /// FixupPersona only copies the key into Fk_persona; no Persona list is touched.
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

        /// <summary>
        /// FixupSeccione only copies the key into Fk_Seccion, with no list on Seccione.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        /// <summary>
        /// Linked both ways: FixupAsientos_cuentas_contables uses the target's Liquidaciones list
        /// and sets Fk_c_contable_integrada.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        /// <summary>
        /// Linked both ways through the target's Liquidaciones list, with its key going to
        /// Fk_cuenta_banco_empresa.
        /// </summary>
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
        /// Linked both ways through Divisa.Liquidaciones, with its key going to Fk_divisa.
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

        /// <summary>
        /// Linked both ways through Formas_envio.Liquidaciones, with its key going to Forma_envio.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        private Formas_envio _formas_envio;

        /// <summary>
        /// Linked both ways through Motivos_devolucion.Liquidaciones, with its key going to
        /// Fk_mot_devolucion.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
        private Motivos_devolucion _motivos_devolucion;

        /// <summary>
        /// A second Persona link, kept apart from Persona. It lives in the target's Liquidaciones1
        /// list, not Liquidaciones, and fills Codigo_transportista.
        /// </summary>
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

        /// <summary>
        /// Linked both ways through Personas_cuentas.Liquidaciones, filling
        /// Fk_cuenta_banco_client...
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
        /// Fills Fk_direccion_envio and is listed in the address's Liquidaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;

        /// <summary>
        /// A second address link that fills Fk_direccion_fiscal. It uses the address's
        /// Liquidaciones1 list, so one address can hold this object in both lists.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get { return _personas_direcciones1; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }
        private Personas_direcciones _personas_direcciones1;

        /// <summary>
        /// Fills the Porte string key and is listed in Porte1.Liquidaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Porte Porte1
        {
            get { return _porte1; }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
        private Porte _porte1;

        /// <summary>
        /// Fills Fk_libro from the series' Serie value and is listed in its Liquidaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_compra Series_facturas_compra
        {
            get { return _series_facturas_compra; }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    var previousValue = _series_facturas_compra;
                    _series_facturas_compra = value;
                    FixupSeries_facturas_compra(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }
        private Series_facturas_compra _series_facturas_compra;

        /// <summary>
        /// Fills Serie from the series' Serie value and is listed in its Liquidaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_liquidaciones Series_liquidaciones
        {
            get { return _series_liquidaciones; }
            set
            {
                if (!ReferenceEquals(_series_liquidaciones, value))
                {
                    var previousValue = _series_liquidaciones;
                    _series_liquidaciones = value;
                    FixupSeries_liquidaciones(previousValue);
                    OnNavigationPropertyChanged("Series_liquidaciones");
                }
            }
        }
        private Series_liquidaciones _series_liquidaciones;

        /// <summary>
        /// Lowercase type and property name; the fixup copies its id into Fk_buzon_documentos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public buzon_documento buzon_documento
        {
            get { return _buzon_documento; }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    var previousValue = _buzon_documento;
                    _buzon_documento = value;
                    Fixupbuzon_documento(previousValue);
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }
        private buzon_documento _buzon_documento;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Goes through the public setters rather than the fields, so each fixup runs: this object
        /// leaves every inverse list it is in, and each nullable key copied from a reference
        /// becomes null. Fk_Campaña keeps its value, because FixupCampañas has no null branch.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Campañas = null;
            Centro = null;
            Empresa = null;
            Formas_de_pago = null;
            // Each collection is read through its getter, so a collection that was never created
            // is built and wired first, and Clear never meets a null field.
            Liquidaciones_ivas.Clear();
            Liquidaciones_lineas.Clear();
            Liquidaciones_pagos_asociados.Clear();
            Liquidaciones_retenciones.Clear();
            Pagos_cuenta_lineas.Clear();
            // Persona, Seccione and Formas_de_pago only lose their key scalar here, because their
            // fixups update no list.
            Persona = null;
            Seccione = null;
            Asientos_cuentas_contables = null;
            Cuentas_banco_empresa = null;
            Divisa = null;
            Formas_envio = null;
            Motivos_devolucion = null;
            Persona1 = null;
            Personas_cuentas = null;
            Personas_direcciones = null;
            Personas_direcciones1 = null;
            Porte1 = null;
            Series_facturas_compra = null;
            Series_liquidaciones = null;
            buzon_documento = null;
        }

        /// <summary>
        /// Returns early while IsDeserializing is true, so no lists change, no key is copied and no
        /// change is recorded until deserialization ends.
        /// </summary>
        private void FixupCampañas(Campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means the old campaign is only edited when it actually lists this
            // object.
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Campañas != null)
            {
                // Adds this object to the new target's list and then copies its Codigo through the
                // setter, which records the old number. Example: moving from Codigo 5 to 6 records
                // 5, sets 6 and raises the change.
                Campañas.Liquidaciones.Add(this);
                Fk_Campaña = Campañas.Codigo;
            }
            // Called last, with both the old and the new reference, after the lists and the key
            // have been updated.
            RecordReferenceChange("Campañas", previousValue, Campañas);
        }

        /// <summary>
        /// Same steps as FixupCampañas, with an else branch. Example: Centro with Codigo 3 set to
        /// null leaves the old Centro's list and sets Fk_centro to null, recording 3 as the
        /// original value.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // previousValue can be null on the first assignment; the && check keeps that case from
            // reading a null list.
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Liquidaciones.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Moves this object between Empresa.Liquidaciones lists and keeps Fk_empresa equal to the
        /// new Codigo, or null.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Liquidaciones.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Only the key follows the reference here. No list on Formas_de_pago is added to or
        /// removed from, so the other side is not updated by this code.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Formas_de_pago != null)
            {
                Fk_forma_pago = Formas_de_pago.Codigo;
            }
            else
            {
                Fk_forma_pago = null;
            }
            RecordReferenceChange("Formas_de_pago", previousValue, Formas_de_pago);
        }

        /// <summary>
        /// Runs on every change to Liquidaciones_ivas. Each added item gets this as its
        /// Liquidacione; each removed item is unlinked only if it still points here. The change is
        /// then recorded under the property's name.
        /// </summary>
        private void FixupLiquidaciones_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are null for actions that carry no items in that role, hence
            // both checks. A plain Add fills only NewItems.
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_ivas item in e.NewItems)
                {
                    // Sets the child's back reference, keeping the child's side of the link equal
                    // to the collection it was added to.
                    item.Liquidacione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_ivas item in e.OldItems)
                {
                    // Skips items that already point to another Liquidacione, so a child moved
                    // elsewhere before this removal is handled keeps its new parent.
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                }
            }
            // Recorded even when the item loops above changed nothing, as long as IsDeserializing
            // was false.
            RecordCollectionChange("Liquidaciones_ivas", e);
        }

        /// <summary>
        /// Same handler logic for Liquidaciones_lineas: added lines point here, and removed lines
        /// are cleared only while they still point here.
        /// </summary>
        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    item.Liquidacione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones_lineas", e);
        }

        /// <summary>
        /// Same handler logic for Liquidaciones_pagos_asociados items.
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
                    item.Liquidacione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_pagos_asociados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones_pagos_asociados", e);
        }

        /// <summary>
        /// Same handler logic for Liquidaciones_retenciones items.
        /// </summary>
        private void FixupLiquidaciones_retenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.NewItems)
                {
                    item.Liquidacione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones_retenciones", e);
        }

        /// <summary>
        /// Same handler logic for Pagos_cuenta_lineas items, which also link back through a
        /// Liquidacione property.
        /// </summary>
        private void FixupPagos_cuenta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.NewItems)
                {
                    item.Liquidacione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                }
            }
            RecordCollectionChange("Pagos_cuenta_lineas", e);
        }

        /// <summary>
        /// Copies only the key: Persona.Codigo into Fk_persona, or null when cleared. previousValue
        /// is used only for RecordReferenceChange.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Persona != null)
            {
                Fk_persona = Persona.Codigo;
            }
            else
            {
                Fk_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// Copies Seccione.Codigo into Fk_Seccion, or null; as with Persona, no list on the other
        /// side is touched.
        /// </summary>
        private void FixupSeccione(Seccione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Seccione != null)
            {
                Fk_Seccion = Seccione.Codigo;
            }
            else
            {
                Fk_Seccion = null;
            }
            RecordReferenceChange("Seccione", previousValue, Seccione);
        }

        /// <summary>
        /// Removes this object from the old entry's Liquidaciones, adds it to the new one and sets
        /// Fk_c_contable_integrada from its Codigo, or null.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Liquidaciones.Add(this);
                Fk_c_contable_integrada = Asientos_cuentas_contables.Codigo;
            }
            else
            {
                Fk_c_contable_integrada = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables", previousValue, Asientos_cuentas_contables);
        }

        /// <summary>
        /// Same list-and-key steps for Cuentas_banco_empresa, with the key written to
        /// Fk_cuenta_banco_empresa.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Liquidaciones.Add(this);
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else
            {
                Fk_cuenta_banco_empresa = null;
            }
            RecordReferenceChange("Cuentas_banco_empresa", previousValue, Cuentas_banco_empresa);
        }

        /// <summary>
        /// Same steps for Divisa, with the key written to Fk_divisa, whose setter records the old
        /// value before the change.
        /// </summary>
        private void FixupDivisa(Divisa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Divisa != null)
            {
                Divisa.Liquidaciones.Add(this);
                Fk_divisa = Divisa.Codigo;
            }
            else
            {
                Fk_divisa = null;
            }
            RecordReferenceChange("Divisa", previousValue, Divisa);
        }

        /// <summary>
        /// Same steps for Formas_envio, but the key target is Forma_envio, not a Fk_ property.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Formas_envio != null)
            {
                Formas_envio.Liquidaciones.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else
            {
                Forma_envio = null;
            }
            RecordReferenceChange("Formas_envio", previousValue, Formas_envio);
        }

        /// <summary>
        /// Same steps for Motivos_devolucion, with the key written to Fk_mot_devolucion.
        /// </summary>
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Liquidaciones.Add(this);
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else
            {
                Fk_mot_devolucion = null;
            }
            RecordReferenceChange("Motivos_devolucion", previousValue, Motivos_devolucion);
        }

        /// <summary>
        /// Works on Liquidaciones1, not Liquidaciones, so this link does not interfere with any
        /// list the Persona reference might use. The key goes to Codigo_transportista.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones1.Contains(this))
            {
                previousValue.Liquidaciones1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Liquidaciones1.Add(this);
                Codigo_transportista = Persona1.Codigo;
            }
            else
            {
                Codigo_transportista = null;
            }
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        /// <summary>
        /// Same steps for Personas_cuentas, with its Codigo written to Fk_cuenta_banco_cliente.
        /// </summary>
        private void FixupPersonas_cuentas(Personas_cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Personas_cuentas != null)
            {
                Personas_cuentas.Liquidaciones.Add(this);
                Fk_cuenta_banco_cliente = Personas_cuentas.Codigo;
            }
            else
            {
                Fk_cuenta_banco_cliente = null;
            }
            RecordReferenceChange("Personas_cuentas", previousValue, Personas_cuentas);
        }

        /// <summary>
        /// Same steps for the first address link: it uses the address's Liquidaciones and writes
        /// Fk_direccion_envio.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Liquidaciones.Add(this);
                Fk_direccion_envio = Personas_direcciones.Codigo;
            }
            else
            {
                Fk_direccion_envio = null;
            }
            RecordReferenceChange("Personas_direcciones", previousValue, Personas_direcciones);
        }

        /// <summary>
        /// The second address link uses Liquidaciones1 and writes Fk_direccion_fiscal. The same
        /// address object can be both targets, with this object listed once in each list.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones1.Contains(this))
            {
                previousValue.Liquidaciones1.Remove(this);
            }
            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Liquidaciones1.Add(this);
                Fk_direccion_fiscal = Personas_direcciones1.Codigo;
            }
            else
            {
                Fk_direccion_fiscal = null;
            }
            RecordReferenceChange("Personas_direcciones1", previousValue, Personas_direcciones1);
        }

        /// <summary>
        /// Writes Porte1.Codigo into the string Porte, or null when Porte1 is cleared.
        /// </summary>
        private void FixupPorte1(Porte previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Porte1 != null)
            {
                Porte1.Liquidaciones.Add(this);
                Porte = Porte1.Codigo;
            }
            else
            {
                Porte = null;
            }
            RecordReferenceChange("Porte1", previousValue, Porte1);
        }

        /// <summary>
        /// Copies the series' Serie value, not a Codigo, into Fk_libro.
        /// </summary>
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Series_facturas_compra != null)
            {
                Series_facturas_compra.Liquidaciones.Add(this);
                Fk_libro = Series_facturas_compra.Serie;
            }
            else
            {
                Fk_libro = null;
            }
            RecordReferenceChange("Series_facturas_compra", previousValue, Series_facturas_compra);
        }

        /// <summary>
        /// Copies Series_liquidaciones.Serie into Serie. Clearing the reference sets Serie to null,
        /// and its setter records the old text.
        /// </summary>
        private void FixupSeries_liquidaciones(Series_liquidaciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (Series_liquidaciones != null)
            {
                Series_liquidaciones.Liquidaciones.Add(this);
                Serie = Series_liquidaciones.Serie;
            }
            else
            {
                Serie = null;
            }
            RecordReferenceChange("Series_liquidaciones", previousValue, Series_liquidaciones);
        }

        /// <summary>
        /// Same list-and-key steps for buzon_documento, reading its lowercase id into
        /// Fk_buzon_documentos.
        /// </summary>
        private void Fixupbuzon_documento(buzon_documento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }
            if (buzon_documento != null)
            {
                buzon_documento.Liquidaciones.Add(this);
                Fk_buzon_documentos = buzon_documento.id;
            }
            else
            {
                Fk_buzon_documentos = null;
            }
            RecordReferenceChange("buzon_documento", previousValue, buzon_documento);
        }

        #endregion
    }
}
