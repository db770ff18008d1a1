/*
 * Represents an invoice header as a self-tracking entity: scalar fields such as Serie, Numero,
 * dates and totals, plus reference properties and three child collections that are kept in step
 * with their code fields. Assigning a reference stores it, and then its Fixup method updates the
 * matching code field and records the change; where the related type keeps a list of invoices, the
 * method also moves this invoice from the old object's list to the new one. The child collections
 * are created on first read and hook a handler that links added items back to this invoice and
 * unlinks removed ones. Every fixup returns at once while IsDeserializing is set. DataContract
 * IsReference together with the KnownType list lets DataContractSerializer carry shared and
 * circular references through this graph.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Fac_compra_ivas))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Fac_compra_impuestos))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Porte))]
    public partial class Fac_compra : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie and Numero are the two primitive setters that call CheckKeyChange. Serie is also
        /// written by FixupSeries_facturas_compra, so choosing a Series_facturas_compra object
        /// changes this key field as well.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// The comparison is between nullable values: a change from null to a date, or from a date
        /// back to null, counts as a change and raises the event, while assigning an equal date
        /// does not.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// FixupPersona overwrites this with Persona.Codigo whenever Persona is assigned, and sets
        /// it to null when Persona is cleared. Unlike the Fk_ fields, it passes no original value
        /// to the tracker. Setting it directly leaves Persona unchanged.
        /// </summary>
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// Short code that FixupDivisa1 keeps in step with the Divisa1 reference. A direct
        /// assignment here does not change Divisa1.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        /// <summary>
        /// FixupFormas_de_pago fills this from Formas_de_pago.Codigo, or sets it to null when that
        /// reference is cleared. Writing it directly leaves Formas_de_pago as it was.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        /// <summary>
        /// The old value goes to RecordOriginalValue before each change. FixupFormas_envio also
        /// writes this field through the same setter, so changes driven by the reference are
        /// tracked too.
        /// </summary>
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio); _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        [DataMember]
        public byte? Dia_pago1 { get { return _dia_pago1; } set { if (_dia_pago1 != value) { _dia_pago1 = value; OnPropertyChanged("Dia_pago1"); } } }
        private byte? _dia_pago1;
        [DataMember]
        public byte? Dia_pago2 { get { return _dia_pago2; } set { if (_dia_pago2 != value) { _dia_pago2 = value; OnPropertyChanged("Dia_pago2"); } } }
        private byte? _dia_pago2;
        [DataMember]
        public byte? Dia_pago3 { get { return _dia_pago3; } set { if (_dia_pago3 != value) { _dia_pago3 = value; OnPropertyChanged("Dia_pago3"); } } }
        private byte? _dia_pago3;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public decimal? Dto_pp { get { return _dto_pp; } set { if (_dto_pp != value) { _dto_pp = value; OnPropertyChanged("Dto_pp"); } } }
        private decimal? _dto_pp;
        [DataMember]
        public decimal? Dto_esp { get { return _dto_esp; } set { if (_dto_esp != value) { _dto_esp = value; OnPropertyChanged("Dto_esp"); } } }
        private decimal? _dto_esp;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        /// <summary>
        /// For a byte array, != compares references, not contents. Assigning a new array with the
        /// same bytes still raises OnPropertyChanged, and editing bytes inside the current array
        /// raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// String code of the Porte1 reference. FixupPorte1 overwrites it through this setter, so
        /// its original value is recorded whether the change comes from here or from the reference.
        /// </summary>
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { ChangeTracker.RecordOriginalValue("Porte", _porte); _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        [DataMember]
        public bool Impuestos_modificados { get { return _impuestos_modificados; } set { if (_impuestos_modificados != value) { _impuestos_modificados = value; OnPropertyChanged("Impuestos_modificados"); } } }
        private bool _impuestos_modificados;
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        /// <summary>
        /// Written by FixupPersonas_direcciones1 from Personas_direcciones1.Codigo. The other
        /// reference, Personas_direcciones, feeds Codigo_direccion_envio instead. Both Guid fields
        /// record their original value before each change.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { ChangeTracker.RecordOriginalValue("Codigo_direccion_fiscal", _codigo_direccion_fiscal); _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { ChangeTracker.RecordOriginalValue("Codigo_direccion_envio", _codigo_direccion_envio); _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public DateTime? Ultima_fecha_impresion { get { return _ultima_fecha_impresion; } set { if (_ultima_fecha_impresion != value) { _ultima_fecha_impresion = value; OnPropertyChanged("Ultima_fecha_impresion"); } } }
        private DateTime? _ultima_fecha_impresion;
        /// <summary>
        /// Non-nullable int. FixupCentro writes Centro.Codigo here but has no branch for a null
        /// Centro, so clearing the reference leaves the last code in this field.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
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
        /// Fk_mot_devolucion, Fk_c_contable_integrada, Fk_cuenta_banco_empresa,
        /// Fk_buzon_documentos, Fk_seccion and Fk_campanya pass their old values to
        /// RecordOriginalValue. None of the fixups in this class assigns them, so they change only
        /// through direct assignment.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public string Fk_c_contable_integrada { get { return _fk_c_contable_integrada; } set { if (_fk_c_contable_integrada != value) { ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada); _fk_c_contable_integrada = value; OnPropertyChanged("Fk_c_contable_integrada"); } } }
        private string _fk_c_contable_integrada;
        [DataMember]
        public short? Contador { get { return _contador; } set { if (_contador != value) { _contador = value; OnPropertyChanged("Contador"); } } }
        private short? _contador;
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        /// <summary>
        /// Unlike Serie and Numero, Id neither calls CheckKeyChange nor records an original value.
        /// It only raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public byte? Tarifa { get { return _tarifa; } set { if (_tarifa != value) { _tarifa = value; OnPropertyChanged("Tarifa"); } } }
        private byte? _tarifa;
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public DateTime? Fecha_recepcion { get { return _fecha_recepcion; } set { if (_fecha_recepcion != value) { _fecha_recepcion = value; OnPropertyChanged("Fecha_recepcion"); } } }
        private DateTime? _fecha_recepcion;
        [DataMember]
        public byte Tipo_factura { get { return _tipo_factura; } set { if (_tipo_factura != value) { _tipo_factura = value; OnPropertyChanged("Tipo_factura"); } } }
        private byte _tipo_factura;
        [DataMember]
        public string Serie_fac_proveedor { get { return _serie_fac_proveedor; } set { if (_serie_fac_proveedor != value) { _serie_fac_proveedor = value; OnPropertyChanged("Serie_fac_proveedor"); } } }
        private string _serie_fac_proveedor;
        [DataMember]
        public long? Numero_fac_proveedor { get { return _numero_fac_proveedor; } set { if (_numero_fac_proveedor != value) { _numero_fac_proveedor = value; OnPropertyChanged("Numero_fac_proveedor"); } } }
        private long? _numero_fac_proveedor;
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        [DataMember]
        public DateTime? Fecha_ultimo_envio { get { return _fecha_ultimo_envio; } set { if (_fecha_ultimo_envio != value) { _fecha_ultimo_envio = value; OnPropertyChanged("Fecha_ultimo_envio"); } } }
        private DateTime? _fecha_ultimo_envio;
        /// <summary>
        /// Has three states. A change from null to false, or from true to null, counts as a change.
        /// </summary>
        [DataMember]
        public bool? Iva_criterio_caja { get { return _iva_criterio_caja; } set { if (_iva_criterio_caja != value) { _iva_criterio_caja = value; OnPropertyChanged("Iva_criterio_caja"); } } }
        private bool? _iva_criterio_caja;
        [DataMember]
        public long? Numero_autofactura_persona { get { return _numero_autofactura_persona; } set { if (_numero_autofactura_persona != value) { _numero_autofactura_persona = value; OnPropertyChanged("Numero_autofactura_persona"); } } }
        private long? _numero_autofactura_persona;
        [DataMember]
        public byte? Regimen_ss { get { return _regimen_ss; } set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } } }
        private byte? _regimen_ss;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public long? Numero_remesa { get { return _numero_remesa; } set { if (_numero_remesa != value) { _numero_remesa = value; OnPropertyChanged("Numero_remesa"); } } }
        private long? _numero_remesa;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
        /// <summary>
        /// FixupEmpresa writes Empresa.Codigo here and sets it to null when Empresa is cleared,
        /// which the nullable type allows, unlike Fk_centro.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public DateTime? Fecha_validar_integracion { get { return _fecha_validar_integracion; } set { if (_fecha_validar_integracion != value) { _fecha_validar_integracion = value; OnPropertyChanged("Fecha_validar_integracion"); } } }
        private DateTime? _fecha_validar_integracion;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public string Serie_numero_factura_sii { get { return _serie_numero_factura_sii; } set { if (_serie_numero_factura_sii != value) { _serie_numero_factura_sii = value; OnPropertyChanged("Serie_numero_factura_sii"); } } }
        private string _serie_numero_factura_sii;
        [DataMember]
        public DateTime? Fecha_registro { get { return _fecha_registro; } set { if (_fecha_registro != value) { _fecha_registro = value; OnPropertyChanged("Fecha_registro"); } } }
        private DateTime? _fecha_registro;
        [DataMember]
        public DateTime? SII_Fecha { get { return _sII_Fecha; } set { if (_sII_Fecha != value) { _sII_Fecha = value; OnPropertyChanged("SII_Fecha"); } } }
        private DateTime? _sII_Fecha;
        [DataMember]
        public string SII_CSV { get { return _sII_CSV; } set { if (_sII_CSV != value) { _sII_CSV = value; OnPropertyChanged("SII_CSV"); } } }
        private string _sII_CSV;
        [DataMember]
        public byte? SII_Estado { get { return _sII_Estado; } set { if (_sII_Estado != value) { _sII_Estado = value; OnPropertyChanged("SII_Estado"); } } }
        private byte? _sII_Estado;
        /// <summary>
        /// This is the one Representante field that records its original value and the one a fixup
        /// writes: FixupPersona3 copies Persona3.Codigo here. Representante1, 2, 4 and 5 have no
        /// matching reference property.
        /// </summary>
        [DataMember]
        public string Representante3 { get { return _representante3; } set { if (_representante3 != value) { ChangeTracker.RecordOriginalValue("Representante3", _representante3); _representante3 = value; OnPropertyChanged("Representante3"); } } }
        private string _representante3;
        [DataMember]
        public string Representante4 { get { return _representante4; } set { if (_representante4 != value) { _representante4 = value; OnPropertyChanged("Representante4"); } } }
        private string _representante4;
        [DataMember]
        public string Representante5 { get { return _representante5; } set { if (_representante5 != value) { _representante5 = value; OnPropertyChanged("Representante5"); } } }
        private string _representante5;
        [DataMember]
        public string Nombre_fichero { get { return _nombre_fichero; } set { if (_nombre_fichero != value) { _nombre_fichero = value; OnPropertyChanged("Nombre_fichero"); } } }
        private string _nombre_fichero;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember plus XmlIgnore means DataContractSerializer carries the related Centro, while
        /// XmlSerializer skips it. The same pairing is used on every navigation property below.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Assigning the instance that is already held does nothing. This also ends a round
                // trip in which a fixup on the other side assigns this same instance back.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old object is captured before the field is overwritten, so FixupCentro
                    // can take this invoice out of the old Centro's collection while reading the
                    // new one from the property.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    // Raised last, after the fixup has already updated the code field and the
                    // collections.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        private Divisa _divisa1;

        /// <summary>
        /// Reassigning moves the invoice between Empresa.Fac_compra collections and updates
        /// Fk_empresa through FixupEmpresa.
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
        /// Reading this never returns null: the first read creates the collection and subscribes
        /// FixupFac_compra_ivas, so every later add or remove runs that handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_ivas> Fac_compra_ivas
        {
            get
            {
                if (_fac_compra_ivas == null)
                {
                    _fac_compra_ivas = new TrackableCollection<Fac_compra_ivas>();
                    // The handler is attached right after construction, before the collection is
                    // handed out, so no item can be added without the fixup.
                    _fac_compra_ivas.CollectionChanged += FixupFac_compra_ivas;
                }
                return _fac_compra_ivas;
            }
            // Replacing the whole collection goes through the base SetCollection, with the same
            // handler and property name.
            set { SetCollection(ref _fac_compra_ivas, value, FixupFac_compra_ivas, "Fac_compra_ivas"); }
        }
        private TrackableCollection<Fac_compra_ivas> _fac_compra_ivas;

        /// <summary>
        /// Lazily created like Fac_compra_ivas. Each added or removed line runs
        /// FixupFac_compra_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set { SetCollection(ref _fac_compra_lineas, value, FixupFac_compra_lineas, "Fac_compra_lineas"); }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;

        /// <summary>
        /// FixupFormas_de_pago only copies the code into Forma_pago. It edits no collection on the
        /// Formas_de_pago object.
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
        /// Only Codigo_persona follows this reference. This invoice is not added to any list on the
        /// Persona object; compare Persona3, which uses Fac_compra3.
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
        /// Setting this also rewrites Serie, which runs CheckKeyChange, so choosing a series
        /// changes part of the invoice key.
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
        /// Third lazily created child collection, handled by FixupFac_compra_impuestos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_impuestos> Fac_compra_impuestos
        {
            get
            {
                if (_fac_compra_impuestos == null)
                {
                    _fac_compra_impuestos = new TrackableCollection<Fac_compra_impuestos>();
                    _fac_compra_impuestos.CollectionChanged += FixupFac_compra_impuestos;
                }
                return _fac_compra_impuestos;
            }
            set { SetCollection(ref _fac_compra_impuestos, value, FixupFac_compra_impuestos, "Fac_compra_impuestos"); }
        }
        private TrackableCollection<Fac_compra_impuestos> _fac_compra_impuestos;

        /// <summary>
        /// Unlike Formas_de_pago, this reference is mirrored in Formas_envio.Fac_compra, and its
        /// code field records an original value.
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
        /// A second Persona reference. It is mirrored in the Persona's Fac_compra3 list, and its
        /// code is kept in Representante3.
        /// </summary>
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

        /// <summary>
        /// Mirrored in Personas_direcciones.Fac_compra, and writes Codigo_direccion_envio.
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
        /// Mirrored in the address's Fac_compra1 list, and writes Codigo_direccion_fiscal. If the
        /// same address object is assigned to both references, the invoice appears in both of that
        /// object's lists.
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
        /// Mirrored in Porte.Fac_compra. Its Codigo lands in the string field Porte.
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

        #endregion
        #region Association Fixup

        /// <summary>
        /// Detaches the invoice from every related object. Each null assignment runs its fixup,
        /// which removes this invoice from the old object's list where one is kept and sets the
        /// code field to null (Fk_centro keeps its value). The three child collections are then
        /// emptied. Reading a child collection here creates it if it did not exist yet.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Divisa1 = null;
            Empresa = null;
            Fac_compra_ivas.Clear();
            Fac_compra_lineas.Clear();
            Formas_de_pago = null;
            Persona = null;
            Series_facturas_compra = null;
            Fac_compra_impuestos.Clear();
            Formas_envio = null;
            Persona3 = null;
            Personas_direcciones = null;
            Personas_direcciones1 = null;
            Porte1 = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is true, the method returns before touching any collection,
            // code field or change record, so serialized members are applied as received.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so Remove is called only when this invoice is actually in
            // the old Centro's collection.
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
            // Example: moving from Centro A to Centro B removes this invoice from A.Fac_compra,
            // adds it to B.Fac_compra and copies B.Codigo into Fk_centro. Setting null only
            // removes it from A.
            if (Centro != null)
            {
                Centro.Fac_compra.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // RecordReferenceChange receives both the old and the new object, after the code field
            // has already been updated.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Only the scalar code follows the reference, and the Divisa object is not edited. The
        /// change is still recorded.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // A Divisa1 whose Codigo is 3 sets Divisa to 3; clearing Divisa1 sets Divisa to null.
            if (Divisa1 != null)
            {
                Divisa = Divisa1.Codigo;
            }
            else
            {
                Divisa = null;
            }
            RecordReferenceChange("Divisa1", previousValue, Divisa1);
        }

        /// <summary>
        /// Follows the FixupCentro pattern, but Fk_empresa is nullable, so a null Empresa clears
        /// it.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Fac_compra.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Runs on every change to Fac_compra_ivas. Each added item is pointed at this invoice
        /// through its own Fac_compra setter, removed items are unlinked, and the event is recorded
        /// last.
        /// </summary>
        private void FixupFac_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are null for event kinds that carry no items, so each list is
            // checked before it is looped over.
            if (e.NewItems != null)
            {
                foreach (Fac_compra_ivas item in e.NewItems)
                {
                    item.Fac_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_ivas item in e.OldItems)
                {
                    // A removed item is unlinked only while it still points here. An item already
                    // moved to another invoice keeps its new parent instead of being reset to
                    // null.
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra_ivas", e);
        }

        /// <summary>
        /// Handles the line items the same way as FixupFac_compra_ivas. For example, a Replace
        /// event carries the new line in NewItems and the old line in OldItems, so the new line is
        /// linked first and the old one is then unlinked.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Fac_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra_lineas", e);
        }

        /// <summary>
        /// Copies Formas_de_pago.Codigo into Forma_pago, or clears it. Unlike FixupFormas_envio, it
        /// edits no collection on the related object.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Formas_de_pago != null)
            {
                Forma_pago = Formas_de_pago.Codigo;
            }
            else
            {
                Forma_pago = null;
            }
            RecordReferenceChange("Formas_de_pago", previousValue, Formas_de_pago);
        }

        /// <summary>
        /// Same shape as FixupFormas_de_pago: the Persona's Codigo becomes Codigo_persona, and a
        /// null Persona makes it null.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Persona != null)
            {
                Codigo_persona = Persona.Codigo;
            }
            else
            {
                Codigo_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// Serie is written through its setter, so CheckKeyChange runs on every series change,
        /// including when the reference is cleared and Serie becomes null.
        /// </summary>
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Series_facturas_compra != null)
            {
                Serie = Series_facturas_compra.Serie;
            }
            else
            {
                Serie = null;
            }
            RecordReferenceChange("Series_facturas_compra", previousValue, Series_facturas_compra);
        }

        /// <summary>
        /// Third collection handler, with the same three steps: link added items, unlink removed
        /// items only while they still point here, then record the event.
        /// </summary>
        private void FixupFac_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_impuestos item in e.NewItems)
                {
                    item.Fac_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                }
            }
            RecordCollectionChange("Fac_compra_impuestos", e);
        }

        /// <summary>
        /// Moving from one Formas_envio object to another removes the invoice from the first
        /// object's Fac_compra, adds it to the second, and copies the second's Codigo into
        /// Forma_envio. Its old value is recorded by the Forma_envio setter.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
            if (Formas_envio != null)
            {
                Formas_envio.Fac_compra.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else
            {
                Forma_envio = null;
            }
            RecordReferenceChange("Formas_envio", previousValue, Formas_envio);
        }

        /// <summary>
        /// Works with the Persona's Fac_compra3 list, not Fac_compra. A person assigned as Persona3
        /// therefore lists this invoice in Fac_compra3, and Representante3 receives that person's
        /// Codigo.
        /// </summary>
        private void FixupPersona3(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra3.Contains(this))
            {
                previousValue.Fac_compra3.Remove(this);
            }
            if (Persona3 != null)
            {
                Persona3.Fac_compra3.Add(this);
                Representante3 = Persona3.Codigo;
            }
            else
            {
                Representante3 = null;
            }
            RecordReferenceChange("Persona3", previousValue, Persona3);
        }

        /// <summary>
        /// Writes Codigo_direccion_envio, not Codigo_direccion_fiscal, and uses the address's
        /// Fac_compra list.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Fac_compra.Add(this);
                Codigo_direccion_envio = Personas_direcciones.Codigo;
            }
            else
            {
                Codigo_direccion_envio = null;
            }
            RecordReferenceChange("Personas_direcciones", previousValue, Personas_direcciones);
        }

        /// <summary>
        /// Counterpart for Personas_direcciones1: it uses the Fac_compra1 list and writes
        /// Codigo_direccion_fiscal.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra1.Contains(this))
            {
                previousValue.Fac_compra1.Remove(this);
            }
            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Fac_compra1.Add(this);
                Codigo_direccion_fiscal = Personas_direcciones1.Codigo;
            }
            else
            {
                Codigo_direccion_fiscal = null;
            }
            RecordReferenceChange("Personas_direcciones1", previousValue, Personas_direcciones1);
        }

        /// <summary>
        /// Porte1's Codigo goes into the string field Porte, and clearing Porte1 sets Porte to
        /// null. The Porte setter records the old code, and RecordReferenceChange records the swap
        /// of objects.
        /// </summary>
        private void FixupPorte1(Porte previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
            if (Porte1 != null)
            {
                Porte1.Fac_compra.Add(this);
                Porte = Porte1.Codigo;
            }
            else
            {
                Porte = null;
            }
            RecordReferenceChange("Porte1", previousValue, Porte1);
        }

        #endregion
    }
}
