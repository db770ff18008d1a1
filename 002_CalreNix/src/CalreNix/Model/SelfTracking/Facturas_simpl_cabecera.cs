/*
 * Models a simplified-invoice header as a change-tracked data-contract entity with scalar columns,
 * five single references and three child collections. Scalar setters assign and raise
 * OnPropertyChanged only on a real change. Every Fk_ setter first hands the old value to
 * ChangeTracker.RecordOriginalValue, and Serie and Numero call CheckKeyChange. Setting a reference
 * or editing a child collection runs a Fixup method, which keeps the other side and the matching
 * foreign key in step and then records the change. Every fixup returns at once while
 * IsDeserializing is set. Collections are created lazily on first read, with their fixup handler
 * already attached.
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
    [KnownType(typeof(Facturas_simpl_formas_pago))]
    [KnownType(typeof(Facturas_simpl_ivas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Personas_TPV))]
    [KnownType(typeof(Cierres_caja))]
    public partial class Facturas_simpl_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie and Numero are the only properties in this class whose setters call
        /// CheckKeyChange, so they act as the header's key. The check runs before the field is
        /// overwritten, while the old value is still in place. It is skipped entirely when the new
        /// value equals the current one.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// String setters compare with !=, which is ordinal and case-sensitive. Replacing "abc"
        /// with "ABC" counts as a change and raises OnPropertyChanged, while assigning an equal
        /// string held in a different instance does nothing.
        /// </summary>
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        /// <summary>
        /// DateTime? equality compares the tick count only, so assigning the same instant with a
        /// different DateTimeKind is treated as no change. Going from null to a date, or from a
        /// date to null, is always a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        /// <summary>
        /// Tarifa is a nullable byte, so it holds 0 to 255 or null, and the setter applies no
        /// further range check.
        /// </summary>
        [DataMember]
        public byte? Tarifa { get { return _tarifa; } set { if (_tarifa != value) { _tarifa = value; OnPropertyChanged("Tarifa"); } } }
        private byte? _tarifa;
        [DataMember]
        public bool Iva_incluido { get { return _iva_incluido; } set { if (_iva_incluido != value) { _iva_incluido = value; OnPropertyChanged("Iva_incluido"); } } }
        private bool _iva_incluido;
        [DataMember]
        public short Terminal { get { return _terminal; } set { if (_terminal != value) { _terminal = value; OnPropertyChanged("Terminal"); } } }
        private short _terminal;
        /// <summary>
        /// Every Fk_ setter passes the value being replaced to ChangeTracker.RecordOriginalValue
        /// before overwriting it; the order matters because after the assignment the old value is
        /// gone. No navigation property in this class writes Fk_cliente, so it changes only through
        /// this setter.
        /// </summary>
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        /// <summary>
        /// FixupDivisa also writes this key, copying Divisa.Codigo or null when Divisa is cleared.
        /// Assigning Divisa therefore passes through this setter and its original-value record as
        /// well.
        /// </summary>
        [DataMember]
        public short? Fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("Fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("Fk_divisa"); } } }
        private short? _fk_divisa;
        /// <summary>
        /// Fk_representante1 to Fk_representante5 all follow the same record-then-assign pattern
        /// and have no matching navigation property in this class.
        /// </summary>
        [DataMember]
        public string Fk_representante1 { get { return _fk_representante1; } set { if (_fk_representante1 != value) { ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1); _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } } }
        private string _fk_representante1;
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
        /// <summary>
        /// Decimal equality ignores trailing zeros, so after Dto_pp is 5m, assigning 5.00m leaves
        /// the stored value and its scale unchanged and raises no notification.
        /// </summary>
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
        /// For this byte array, != compares references, not contents. Assigning a new array with
        /// identical bytes still replaces the field and raises OnPropertyChanged. Changing bytes
        /// inside the stored array in place raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        [DataMember]
        public bool Impuestos_modificados { get { return _impuestos_modificados; } set { if (_impuestos_modificados != value) { _impuestos_modificados = value; OnPropertyChanged("Impuestos_modificados"); } } }
        private bool _impuestos_modificados;
        /// <summary>
        /// Total_factura is stored as given; nothing in this class derives it from the lines or the
        /// VAT rows.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public DateTime? Ultima_fecha_impresion { get { return _ultima_fecha_impresion; } set { if (_ultima_fecha_impresion != value) { _ultima_fecha_impresion = value; OnPropertyChanged("Ultima_fecha_impresion"); } } }
        private DateTime? _ultima_fecha_impresion;
        /// <summary>
        /// Fk_centro is a non-nullable int that FixupCentro sets from Centro.Codigo. When Centro
        /// becomes null, FixupCentro leaves Fk_centro as it was, whereas Fk_divisa, Fk_empresa and
        /// Fk_cierre_caja are reset to null by their fixups.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
        /// <summary>
        /// Dev_numero is a string, while Numero is a long, so no numeric conversion happens between
        /// them here.
        /// </summary>
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        /// <summary>
        /// Fk_mot_devolucion has no navigation property in this class and changes only through this
        /// setter.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        [DataMember]
        public bool Cerrado_tpv { get { return _cerrado_tpv; } set { if (_cerrado_tpv != value) { _cerrado_tpv = value; OnPropertyChanged("Cerrado_tpv"); } } }
        private bool _cerrado_tpv;
        /// <summary>
        /// FixupCierres_caja keeps this key in step with Cierres_caja, writing its Id or null.
        /// </summary>
        [DataMember]
        public Guid? Fk_cierre_caja { get { return _fk_cierre_caja; } set { if (_fk_cierre_caja != value) { ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja); _fk_cierre_caja = value; OnPropertyChanged("Fk_cierre_caja"); } } }
        private Guid? _fk_cierre_caja;
        /// <summary>
        /// FixupPersonas_TPV does not write this key, so assigning Personas_TPV leaves
        /// Fk_persona_tpv untouched; it changes only when set directly.
        /// </summary>
        [DataMember]
        public string Fk_persona_tpv { get { return _fk_persona_tpv; } set { if (_fk_persona_tpv != value) { ChangeTracker.RecordOriginalValue("Fk_persona_tpv", _fk_persona_tpv); _fk_persona_tpv = value; OnPropertyChanged("Fk_persona_tpv"); } } }
        private string _fk_persona_tpv;
        /// <summary>
        /// Importe_total_entregado and Cambio_entregar are independent nullable values; nothing in
        /// this class computes one from the other or from Total_factura.
        /// </summary>
        [DataMember]
        public decimal? Importe_total_entregado { get { return _importe_total_entregado; } set { if (_importe_total_entregado != value) { _importe_total_entregado = value; OnPropertyChanged("Importe_total_entregado"); } } }
        private decimal? _importe_total_entregado;
        [DataMember]
        public decimal? Cambio_entregar { get { return _cambio_entregar; } set { if (_cambio_entregar != value) { _cambio_entregar = value; OnPropertyChanged("Cambio_entregar"); } } }
        private decimal? _cambio_entregar;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        [DataMember]
        public string num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        /// <summary>
        /// Fk_serie_relacionada and Fk_numero_relacionada are set through separate setters.
        /// Changing both records two original values and raises two notifications, one per
        /// assignment, in the order they are set.
        /// </summary>
        [DataMember]
        public string Fk_serie_relacionada { get { return _fk_serie_relacionada; } set { if (_fk_serie_relacionada != value) { ChangeTracker.RecordOriginalValue("Fk_serie_relacionada", _fk_serie_relacionada); _fk_serie_relacionada = value; OnPropertyChanged("Fk_serie_relacionada"); } } }
        private string _fk_serie_relacionada;
        [DataMember]
        public long? Fk_numero_relacionada { get { return _fk_numero_relacionada; } set { if (_fk_numero_relacionada != value) { ChangeTracker.RecordOriginalValue("Fk_numero_relacionada", _fk_numero_relacionada); _fk_numero_relacionada = value; OnPropertyChanged("Fk_numero_relacionada"); } } }
        private long? _fk_numero_relacionada;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        [DataMember]
        public string Direccion_completa { get { return _direccion_completa; } set { if (_direccion_completa != value) { _direccion_completa = value; OnPropertyChanged("Direccion_completa"); } } }
        private string _direccion_completa;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        /// <summary>
        /// Serie_factura and Numero_factura call neither CheckKeyChange nor RecordOriginalValue,
        /// unlike Serie and Numero; they only compare and notify.
        /// </summary>
        [DataMember]
        public string Serie_factura { get { return _serie_factura; } set { if (_serie_factura != value) { _serie_factura = value; OnPropertyChanged("Serie_factura"); } } }
        private string _serie_factura;
        [DataMember]
        public long? Numero_factura { get { return _numero_factura; } set { if (_numero_factura != value) { _numero_factura = value; OnPropertyChanged("Numero_factura"); } } }
        private long? _numero_factura;
        /// <summary>
        /// FixupEmpresa sets this from Empresa.Codigo, or to null when Empresa is cleared.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public bool? Con_fitosanitarios { get { return _con_fitosanitarios; } set { if (_con_fitosanitarios != value) { _con_fitosanitarios = value; OnPropertyChanged("Con_fitosanitarios"); } } }
        private bool? _con_fitosanitarios;
        [DataMember]
        public bool? Autoconsumo { get { return _autoconsumo; } set { if (_autoconsumo != value) { _autoconsumo = value; OnPropertyChanged("Autoconsumo"); } } }
        private bool? _autoconsumo;
        [DataMember]
        public string Codigo_postal_ticket { get { return _codigo_postal_ticket; } set { if (_codigo_postal_ticket != value) { _codigo_postal_ticket = value; OnPropertyChanged("Codigo_postal_ticket"); } } }
        private string _codigo_postal_ticket;
        [DataMember]
        public string Email_ticket { get { return _email_ticket; } set { if (_email_ticket != value) { _email_ticket = value; OnPropertyChanged("Email_ticket"); } } }
        private string _email_ticket;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public bool? Facturado { get { return _facturado; } set { if (_facturado != value) { _facturado = value; OnPropertyChanged("Facturado"); } } }
        private bool? _facturado;
        /// <summary>
        /// The setters do not compare Vales_desde with Vales_hasta, so any order or a single null
        /// bound is accepted.
        /// </summary>
        [DataMember]
        public int? Vales_desde { get { return _vales_desde; } set { if (_vales_desde != value) { _vales_desde = value; OnPropertyChanged("Vales_desde"); } } }
        private int? _vales_desde;
        [DataMember]
        public int? Vales_hasta { get { return _vales_hasta; } set { if (_vales_hasta != value) { _vales_hasta = value; OnPropertyChanged("Vales_hasta"); } } }
        private int? _vales_hasta;
        [DataMember]
        public string Telefono_ticket { get { return _telefono_ticket; } set { if (_telefono_ticket != value) { _telefono_ticket = value; OnPropertyChanged("Telefono_ticket"); } } }
        private string _telefono_ticket;
        [DataMember]
        public string Otros { get { return _otros; } set { if (_otros != value) { _otros = value; OnPropertyChanged("Otros"); } } }
        private string _otros;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        [DataMember]
        public DateTime? Fecha_reto { get { return _fecha_reto; } set { if (_fecha_reto != value) { _fecha_reto = value; OnPropertyChanged("Fecha_reto"); } } }
        private DateTime? _fecha_reto;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        [DataMember]
        public DateTime? Fecha_exp_anawin { get { return _fecha_exp_anawin; } set { if (_fecha_exp_anawin != value) { _fecha_exp_anawin = value; OnPropertyChanged("Fecha_exp_anawin"); } } }
        private DateTime? _fecha_exp_anawin;
        /// <summary>
        /// Although Id is a Guid identifier, its setter calls neither CheckKeyChange nor
        /// RecordOriginalValue; it only compares and notifies.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Email { get { return _email; } set { if (_email != value) { _email = value; OnPropertyChanged("Email"); } } }
        private string _email;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Conductor_nombre { get { return _conductor_nombre; } set { if (_conductor_nombre != value) { _conductor_nombre = value; OnPropertyChanged("Conductor_nombre"); } } }
        private string _conductor_nombre;
        [DataMember]
        public string Conductor_dni { get { return _conductor_dni; } set { if (_conductor_dni != value) { _conductor_dni = value; OnPropertyChanged("Conductor_dni"); } } }
        private string _conductor_dni;
        [DataMember]
        public DateTime? SII_Fecha { get { return _sII_Fecha; } set { if (_sII_Fecha != value) { _sII_Fecha = value; OnPropertyChanged("SII_Fecha"); } } }
        private DateTime? _sII_Fecha;
        [DataMember]
        public string SII_CSV { get { return _sII_CSV; } set { if (_sII_CSV != value) { _sII_CSV = value; OnPropertyChanged("SII_CSV"); } } }
        private string _sII_CSV;
        [DataMember]
        public byte? SII_Estado { get { return _sII_Estado; } set { if (_sII_Estado != value) { _sII_Estado = value; OnPropertyChanged("SII_Estado"); } } }
        private byte? _sII_Estado;
        [DataMember]
        public string Fk_representante3 { get { return _fk_representante3; } set { if (_fk_representante3 != value) { ChangeTracker.RecordOriginalValue("Fk_representante3", _fk_representante3); _fk_representante3 = value; OnPropertyChanged("Fk_representante3"); } } }
        private string _fk_representante3;
        [DataMember]
        public string Fk_representante4 { get { return _fk_representante4; } set { if (_fk_representante4 != value) { ChangeTracker.RecordOriginalValue("Fk_representante4", _fk_representante4); _fk_representante4 = value; OnPropertyChanged("Fk_representante4"); } } }
        private string _fk_representante4;
        [DataMember]
        public string Fk_representante5 { get { return _fk_representante5; } set { if (_fk_representante5 != value) { ChangeTracker.RecordOriginalValue("Fk_representante5", _fk_representante5); _fk_representante5 = value; OnPropertyChanged("Fk_representante5"); } } }
        private string _fk_representante5;
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public DateTime? Fecha_caducidad_carnet_aplicador { get { return _fecha_caducidad_carnet_aplicador; } set { if (_fecha_caducidad_carnet_aplicador != value) { _fecha_caducidad_carnet_aplicador = value; OnPropertyChanged("Fecha_caducidad_carnet_aplicador"); } } }
        private DateTime? _fecha_caducidad_carnet_aplicador;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The setter order matters. The old reference is saved first, the field is then replaced,
        /// and FixupCentro runs and reads the new value through the getter.
        /// OnNavigationPropertyChanged is raised last, so listeners already see Fk_centro and the
        /// Centro collection updated.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference equality, not Equals, decides whether anything happens. A repeat
                // assignment of the same object is a no-op, which also ends any loop if the Add
                // made in FixupCentro leads back to this setter.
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
        /// Same save, replace, fix up, notify order as Centro; FixupDivisa only syncs Fk_divisa and
        /// records the change.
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
        /// Same order as Centro; FixupEmpresa moves this header between Empresa collections and
        /// syncs Fk_empresa.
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
        /// The collection is created on first read with FixupFacturas_simpl_formas_pago already
        /// subscribed, so even the first Add through the getter runs the fixup.
        /// ClearNavigationProperties reads this getter too, so clearing can create an empty
        /// collection that was never used.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago
        {
            get
            {
                // The null check makes the create-and-subscribe step run once per field, so
                // repeated reads never attach the handler twice.
                if (_facturas_simpl_formas_pago == null)
                {
                    _facturas_simpl_formas_pago = new TrackableCollection<Facturas_simpl_formas_pago>();
                    _facturas_simpl_formas_pago.CollectionChanged += FixupFacturas_simpl_formas_pago;
                }
                return _facturas_simpl_formas_pago;
            }
            set { SetCollection(ref _facturas_simpl_formas_pago, value, FixupFacturas_simpl_formas_pago, "Facturas_simpl_formas_pago"); }
        }
        private TrackableCollection<Facturas_simpl_formas_pago> _facturas_simpl_formas_pago;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_ivas> Facturas_simpl_ivas
        {
            get
            {
                if (_facturas_simpl_ivas == null)
                {
                    _facturas_simpl_ivas = new TrackableCollection<Facturas_simpl_ivas>();
                    _facturas_simpl_ivas.CollectionChanged += FixupFacturas_simpl_ivas;
                }
                return _facturas_simpl_ivas;
            }
            set { SetCollection(ref _facturas_simpl_ivas, value, FixupFacturas_simpl_ivas, "Facturas_simpl_ivas"); }
        }
        private TrackableCollection<Facturas_simpl_ivas> _facturas_simpl_ivas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                if (_facturas_simpl_lineas == null)
                {
                    _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                    _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                }
                return _facturas_simpl_lineas;
            }
            set { SetCollection(ref _facturas_simpl_lineas, value, FixupFacturas_simpl_lineas, "Facturas_simpl_lineas"); }
        }
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;

        /// <summary>
        /// Unlike Centro, Empresa and Cierres_caja, FixupPersonas_TPV only records the reference
        /// change. It updates no collection and no key.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_TPV Personas_TPV
        {
            get { return _personas_TPV; }
            set
            {
                if (!ReferenceEquals(_personas_TPV, value))
                {
                    var previousValue = _personas_TPV;
                    _personas_TPV = value;
                    FixupPersonas_TPV(previousValue);
                    OnNavigationPropertyChanged("Personas_TPV");
                }
            }
        }
        private Personas_TPV _personas_TPV;

        /// <summary>
        /// Same order as Centro; FixupCierres_caja moves this header between Cierres_caja
        /// collections and syncs Fk_cierre_caja.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Cierres_caja Cierres_caja
        {
            get { return _cierres_caja; }
            set
            {
                if (!ReferenceEquals(_cierres_caja, value))
                {
                    var previousValue = _cierres_caja;
                    _cierres_caja = value;
                    FixupCierres_caja(previousValue);
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        private Cierres_caja _cierres_caja;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Detaches the header from every related object through the normal setters, so each fixup
        /// runs. The header leaves the old Centro, Empresa and Cierres_caja lists, and Fk_divisa,
        /// Fk_empresa and Fk_cierre_caja become null, while Fk_centro and Fk_persona_tpv keep their
        /// values. A reference that is already null causes no change. While IsDeserializing is
        /// true, the fixups do none of this.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Divisa = null;
            Empresa = null;
            // Reading each collection property before Clear creates it if needed, so these lines
            // never see a null field. Each Clear then goes through the collection's
            // CollectionChanged handler.
            Facturas_simpl_formas_pago.Clear();
            Facturas_simpl_ivas.Clear();
            Facturas_simpl_lineas.Clear();
            Personas_TPV = null;
            Cierres_caja = null;
        }

        /// <summary>
        /// Moves this header between Centro collections. It removes the header from the previous
        /// Centro's list if present, adds it to the new one, copies Codigo into Fk_centro, and then
        /// records old and new references. Example: switching from centre A (Codigo 1) to centre B
        /// (Codigo 2) leaves A's list without this header, puts it in B's, and sets Fk_centro to 2.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // The fixup is skipped while deserializing, so setting Centro then touches neither
            // Fk_centro, the Centro's list nor the change records. The values read from the stream
            // therefore stay as they are.
            if (IsDeserializing)
            {
                return;
            }
            // Removal happens only when the previous Centro's list still holds this header, so a
            // header already taken out elsewhere is not removed twice.
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
            if (Centro != null)
            {
                // Add is called without a Contains check. If the Centro side answers by setting
                // this header's Centro to the same object again, the ReferenceEquals guard in the
                // setter stops there.
                Centro.Facturas_simpl_cabecera.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // The change is recorded last, after the list and Fk_centro have been updated, with
            // both the previous and the current Centro.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Only the key is synchronized here; no collection on Divisa is updated from this side.
        /// For example, a Divisa with Codigo 3 sets Fk_divisa to 3, and clearing Divisa sets it to
        /// null.
        /// </summary>
        private void FixupDivisa(Divisa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Divisa != null)
            {
                Fk_divisa = Divisa.Codigo;
            }
            else
            {
                Fk_divisa = null;
            }
            RecordReferenceChange("Divisa", previousValue, Divisa);
        }

        /// <summary>
        /// Same steps as FixupCentro, with one difference: clearing Empresa also resets Fk_empresa
        /// to null instead of keeping the old code.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Facturas_simpl_cabecera.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Runs on every change to Facturas_simpl_formas_pago. Added items get this header as their
        /// parent, removed items lose it if it is still this header, and the event is then
        /// recorded. Either list in the event args may be null, which is why each list is checked
        /// before it is used.
        /// </summary>
        private void FixupFacturas_simpl_formas_pago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_formas_pago item in e.NewItems)
                {
                    // Setting the parent on each new item keeps the item's side consistent with
                    // membership in this collection.
                    item.Facturas_simpl_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_formas_pago item in e.OldItems)
                {
                    // A removed item's parent is cleared only if it still points at this header.
                    // If the item was already given another header, that newer parent is kept.
                    // Example: an item assigned to header Y and then removed from header X keeps
                    // Y.
                    if (ReferenceEquals(item.Facturas_simpl_cabecera, this))
                    {
                        item.Facturas_simpl_cabecera = null;
                    }
                }
            }
            // The change is recorded with the original event args after both passes, so it sees
            // items whose parents are already updated.
            RecordCollectionChange("Facturas_simpl_formas_pago", e);
        }

        /// <summary>
        /// Same parent-sync pattern as FixupFacturas_simpl_formas_pago, applied to
        /// Facturas_simpl_ivas items.
        /// </summary>
        private void FixupFacturas_simpl_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_ivas item in e.NewItems)
                {
                    item.Facturas_simpl_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_simpl_cabecera, this))
                    {
                        item.Facturas_simpl_cabecera = null;
                    }
                }
            }
            RecordCollectionChange("Facturas_simpl_ivas", e);
        }

        /// <summary>
        /// Same parent-sync pattern, applied to Facturas_simpl_lineas items.
        /// </summary>
        private void FixupFacturas_simpl_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    item.Facturas_simpl_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_simpl_cabecera, this))
                    {
                        item.Facturas_simpl_cabecera = null;
                    }
                }
            }
            RecordCollectionChange("Facturas_simpl_lineas", e);
        }

        /// <summary>
        /// Only the reference change is recorded here. Fk_persona_tpv keeps its value whatever
        /// Personas_TPV is set to, and no collection on the Personas_TPV side is touched.
        /// </summary>
        private void FixupPersonas_TPV(Personas_TPV previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Personas_TPV", previousValue, Personas_TPV);
        }

        /// <summary>
        /// Same three steps as FixupEmpresa: leave the old Cierres_caja list, join the new one, and
        /// sync the key. Here the key is the Guid Id, which is copied into Fk_cierre_caja, or null
        /// when the reference is cleared.
        /// </summary>
        private void FixupCierres_caja(Cierres_caja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }
            if (Cierres_caja != null)
            {
                Cierres_caja.Facturas_simpl_cabecera.Add(this);
                // Fk_cierre_caja is written after the Add, so the Fk_cierre_caja setter records
                // the original value only once the list membership has already changed.
                Fk_cierre_caja = Cierres_caja.Id;
            }
            else
            {
                Fk_cierre_caja = null;
            }
            RecordReferenceChange("Cierres_caja", previousValue, Cierres_caja);
        }

        #endregion
    }
}
