/*
 * Holds one record of settings as a serializable, change-tracked entity: several hundred scalar
 * properties plus references to related entities. Each scalar setter compares the incoming value
 * with its backing field using the type's != operator and does nothing on a match; otherwise it
 * writes the field and then calls OnPropertyChanged with the property's own name. Codigo also
 * calls CheckKeyChange first, and Divisa and the Fk_ properties first pass the outgoing value to
 * ChangeTracker.RecordOriginalValue. The Fixup methods skip all work while IsDeserializing is set
 * and otherwise pass the old and current reference to RecordReferenceChange. FixupDivisa1 also
 * moves this object between Parametros collections and copies the referenced Codigo into Divisa.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Parametro : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only setter here that calls CheckKeyChange, and it makes that call before
        /// the field is written. If the call throws, _codigo keeps its old value and
        /// OnPropertyChanged never runs. As a non-nullable byte it ranges from 0 to 255 and is 0 on
        /// a new instance, so a fresh Parametro already reports key 0 until something is assigned.
        /// Assigning 1 over 1 skips CheckKeyChange as well, because the != test fails first.
        /// </summary>
        [DataMember]
        public byte Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        /// <summary>
        /// The private backing fields carry no DataMember attribute, so DataContractSerializer
        /// reads and writes the public properties. When an object is rebuilt, each restored value
        /// therefore passes through its setter, including the != test and the calls that follow it,
        /// unless the base class suppresses them.
        /// </summary>
        private byte _codigo;
        /// <summary>
        /// String != in C# is an ordinal, case-sensitive comparison of characters. Replacing "Sede"
        /// with "SEDE" counts as a change and raises a notification. Assigning a different string
        /// instance with the same characters counts as no change, so the field keeps its current
        /// instance.
        /// </summary>
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The literal passed to OnPropertyChanged repeats the property name exactly, and this
        /// holds for every property in the class. Listeners that match on the name compare against
        /// that text, so if the property were renamed and the literal left alone, notifications
        /// would go out under the old name.
        /// </summary>
        [DataMember]
        public string Via_publica { get { return _via_publica; } set { if (_via_publica != value) { _via_publica = value; OnPropertyChanged("Via_publica"); } } }
        private string _via_publica;
        /// <summary>
        /// No setter in this class trims, validates or normalizes text. Leading spaces, line breaks
        /// and null are all stored as given, and " Mayor" and "Mayor" count as different values.
        /// </summary>
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        /// <summary>
        /// Numero is text rather than a number, so leading zeros and mixed values such as "12B" are
        /// kept as typed. The setter's comparison is textual, which means "07" replacing "7" raises
        /// a notification even though the two read as the same number.
        /// </summary>
        [DataMember]
        public string Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private string _numero;
        /// <summary>
        /// The address parts (Via_publica, Direccion, Numero, Puerta and Piso further down) are set
        /// independently. Changing one raises only its own notification, so code that shows a
        /// composed address must listen for every one of those names, or it will show stale text.
        /// </summary>
        [DataMember]
        public string Puerta { get { return _puerta; } set { if (_puerta != value) { _puerta = value; OnPropertyChanged("Puerta"); } } }
        private string _puerta;
        /// <summary>
        /// Guid? uses the lifted != operator. Null replacing null is no change. Null replacing a
        /// Guid, or a Guid replacing null, is a change. Two Guids are compared by value. Unlike the
        /// Fk_ properties, this setter does not call ChangeTracker.RecordOriginalValue, so the
        /// identifier it replaces is not handed to the tracker.
        /// </summary>
        [DataMember]
        public Guid? Codigo_municipio { get { return _codigo_municipio; } set { if (_codigo_municipio != value) { _codigo_municipio = value; OnPropertyChanged("Codigo_municipio"); } } }
        private Guid? _codigo_municipio;
        /// <summary>
        /// Municipio, Codigo_municipio and the Municipio1 reference are separate members. Neither
        /// these setters nor FixupMunicipio1 copies one into another, so setting the code leaves
        /// the text as it was, and the text can end up describing a different place from the one
        /// the code identifies.
        /// </summary>
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        /// <summary>
        /// Postal codes are strings, so a value such as "01001" keeps its leading zero. A numeric
        /// field would have reduced it to 1001.
        /// </summary>
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        /// <summary>
        /// Codigo_comarca and Comarca, like each code/name pair in this class, are assigned
        /// separately and raise separate notifications. An observer that reacts to the first of two
        /// consecutive assignments sees the new code alongside the old name.
        /// </summary>
        [DataMember]
        public string Codigo_comarca { get { return _codigo_comarca; } set { if (_codigo_comarca != value) { _codigo_comarca = value; OnPropertyChanged("Codigo_comarca"); } } }
        private string _codigo_comarca;
        [DataMember]
        public string Comarca { get { return _comarca; } set { if (_comarca != value) { _comarca = value; OnPropertyChanged("Comarca"); } } }
        private string _comarca;
        /// <summary>
        /// Codigo_provincia is a string, but Codigo_pais is short?. A province code such as "08"
        /// keeps its zero. A country code compares numerically, so a country 34 set over a country
        /// 34 produces no notification whatever text was used to produce it.
        /// </summary>
        [DataMember]
        public string Codigo_provincia { get { return _codigo_provincia; } set { if (_codigo_provincia != value) { _codigo_provincia = value; OnPropertyChanged("Codigo_provincia"); } } }
        private string _codigo_provincia;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        /// <summary>
        /// short? accepts -32768 to 32767 or null. Converting 40000 to short in an unchecked
        /// context wraps the value to -25536 before it reaches this setter, so callers must
        /// range-check first. Null and 0 are distinct values, and switching between them raises a
        /// notification.
        /// </summary>
        [DataMember]
        public short? Codigo_pais { get { return _codigo_pais; } set { if (_codigo_pais != value) { _codigo_pais = value; OnPropertyChanged("Codigo_pais"); } } }
        private short? _codigo_pais;
        /// <summary>
        /// Pais, Codigo_pais and the Pais1 reference are kept in step by none of the code here.
        /// FixupPais1 only records the reference change, unlike FixupDivisa1, which also writes the
        /// Divisa scalar.
        /// </summary>
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        /// <summary>
        /// Before writing, the setter gives ChangeTracker.RecordOriginalValue the value it is about
        /// to replace. When Divisa moves from 1 to 2, the tracker receives 1. FixupDivisa1 assigns
        /// this property, so changing the Divisa1 reference also goes through this recording.
        /// Assigning Divisa directly does not touch Divisa1 or any Parametros collection.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { ChangeTracker.RecordOriginalValue("Divisa", _divisa); _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        /// <summary>
        /// The account codes Cuenta_ganancias, Cuenta_perdidas, Cuenta_incobrables and
        /// Cuenta_contrapartida are plain strings with no link to the Prefijo_cc_ or
        /// Digitos_cuentas_contables settings. The setters do not check a code against those
        /// prefixes or lengths.
        /// </summary>
        [DataMember]
        public string Cuenta_ganancias { get { return _cuenta_ganancias; } set { if (_cuenta_ganancias != value) { _cuenta_ganancias = value; OnPropertyChanged("Cuenta_ganancias"); } } }
        private string _cuenta_ganancias;
        [DataMember]
        public string Cuenta_perdidas { get { return _cuenta_perdidas; } set { if (_cuenta_perdidas != value) { _cuenta_perdidas = value; OnPropertyChanged("Cuenta_perdidas"); } } }
        private string _cuenta_perdidas;
        [DataMember]
        public string Cuenta_incobrables { get { return _cuenta_incobrables; } set { if (_cuenta_incobrables != value) { _cuenta_incobrables = value; OnPropertyChanged("Cuenta_incobrables"); } } }
        private string _cuenta_incobrables;
        [DataMember]
        public string Cuenta_contrapartida { get { return _cuenta_contrapartida; } set { if (_cuenta_contrapartida != value) { _cuenta_contrapartida = value; OnPropertyChanged("Cuenta_contrapartida"); } } }
        private string _cuenta_contrapartida;
        /// <summary>
        /// The Concepto_asiento_ texts are stored verbatim. Since string != is ordinal, changing
        /// only an accent or the letter case still counts as a change and notifies listeners.
        /// </summary>
        [DataMember]
        public string Concepto_asiento_banco { get { return _concepto_asiento_banco; } set { if (_concepto_asiento_banco != value) { _concepto_asiento_banco = value; OnPropertyChanged("Concepto_asiento_banco"); } } }
        private string _concepto_asiento_banco;
        [DataMember]
        public string Concepto_asiento_cliente { get { return _concepto_asiento_cliente; } set { if (_concepto_asiento_cliente != value) { _concepto_asiento_cliente = value; OnPropertyChanged("Concepto_asiento_cliente"); } } }
        private string _concepto_asiento_cliente;
        [DataMember]
        public string Concepto_asiento_diferencias { get { return _concepto_asiento_diferencias; } set { if (_concepto_asiento_diferencias != value) { _concepto_asiento_diferencias = value; OnPropertyChanged("Concepto_asiento_diferencias"); } } }
        private string _concepto_asiento_diferencias;
        /// <summary>
        /// Paths are stored as plain text with no normalization. "C:\data" and "C:\data\" differ
        /// under !=, so adding a trailing separator is reported as a change, and the two forms are
        /// not treated as the same folder anywhere in this class.
        /// </summary>
        [DataMember]
        public string Ficheros_path { get { return _ficheros_path; } set { if (_ficheros_path != value) { _ficheros_path = value; OnPropertyChanged("Ficheros_path"); } } }
        private string _ficheros_path;
        /// <summary>
        /// Ficheros_max_mb is short?, so the largest value it can hold is 32767. Null is a separate
        /// state from 0, and any distinction between "no limit" and "zero" rests on whatever code
        /// reads this property.
        /// </summary>
        [DataMember]
        public short? Ficheros_max_mb { get { return _ficheros_max_mb; } set { if (_ficheros_max_mb != value) { _ficheros_max_mb = value; OnPropertyChanged("Ficheros_max_mb"); } } }
        private short? _ficheros_max_mb;
        [DataMember]
        public string Ficheros_path_descargas { get { return _ficheros_path_descargas; } set { if (_ficheros_path_descargas != value) { _ficheros_path_descargas = value; OnPropertyChanged("Ficheros_path_descargas"); } } }
        private string _ficheros_path_descargas;
        [DataMember]
        public string TwitterToken { get { return _twitterToken; } set { if (_twitterToken != value) { _twitterToken = value; OnPropertyChanged("TwitterToken"); } } }
        private string _twitterToken;
        [DataMember]
        public string TwitterSecretToken { get { return _twitterSecretToken; } set { if (_twitterSecretToken != value) { _twitterSecretToken = value; OnPropertyChanged("TwitterSecretToken"); } } }
        private string _twitterSecretToken;
        /// <summary>
        /// DateTime equality compares only Ticks and ignores Kind. A Utc value and a Local value
        /// with the same ticks count as equal, so the second assignment is dropped and the field
        /// keeps the first value's Kind. Values that differ by a single tick count as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_act_bd { get { return _fecha_act_bd; } set { if (_fecha_act_bd != value) { _fecha_act_bd = value; OnPropertyChanged("Fecha_act_bd"); } } }
        private DateTime? _fecha_act_bd;
        /// <summary>
        /// Every Serie_ property is a free-text string. None of them calls RecordOriginalValue,
        /// unlike Fk_serie_rec_fac_venta or Fk_serie_hoja_carga, so their previous values are not
        /// passed to the change tracker.
        /// </summary>
        [DataMember]
        public string Serie_facturas_venta { get { return _serie_facturas_venta; } set { if (_serie_facturas_venta != value) { _serie_facturas_venta = value; OnPropertyChanged("Serie_facturas_venta"); } } }
        private string _serie_facturas_venta;
        /// <summary>
        /// Fiscal_habitual and Envio_habitual are Guid? values compared by value. Neither records
        /// an original value, and neither is tied to the Personas_direcciones or
        /// Personas_direcciones1 references further down.
        /// </summary>
        [DataMember]
        public Guid? Fiscal_habitual { get { return _fiscal_habitual; } set { if (_fiscal_habitual != value) { _fiscal_habitual = value; OnPropertyChanged("Fiscal_habitual"); } } }
        private Guid? _fiscal_habitual;
        [DataMember]
        public Guid? Envio_habitual { get { return _envio_habitual; } set { if (_envio_habitual != value) { _envio_habitual = value; OnPropertyChanged("Envio_habitual"); } } }
        private Guid? _envio_habitual;
        /// <summary>
        /// The type allows negative numbers, so -30 is stored without complaint. Whether a negative
        /// count of days makes sense is left to the code that reads the value.
        /// </summary>
        [DataMember]
        public short? Busquedas_dias_atras { get { return _busquedas_dias_atras; } set { if (_busquedas_dias_atras != value) { _busquedas_dias_atras = value; OnPropertyChanged("Busquedas_dias_atras"); } } }
        private short? _busquedas_dias_atras;
        [DataMember]
        public string Ruta_documentacion { get { return _ruta_documentacion; } set { if (_ruta_documentacion != value) { _ruta_documentacion = value; OnPropertyChanged("Ruta_documentacion"); } } }
        private string _ruta_documentacion;
        /// <summary>
        /// For byte[], != compares references, not contents. Assigning a new array with identical
        /// bytes counts as a change and raises a notification. Changing bytes inside the stored
        /// array never calls the setter, so the content changes silently with no notification.
        /// </summary>
        [DataMember]
        public byte[] Logo { get { return _logo; } set { if (_logo != value) { _logo = value; OnPropertyChanged("Logo"); } } }
        /// <summary>
        /// The setter keeps the caller's array reference. The caller and this object then share one
        /// array, so later writes through either one show up in both.
        /// </summary>
        private byte[] _logo;
        /// <summary>
        /// byte? holds 0 to 255 or null. In an unchecked context, converting 300 to byte wraps to
        /// 44, so a month count computed as int should be checked before it is converted and
        /// assigned here.
        /// </summary>
        [DataMember]
        public byte? Num_meses_grafico_ventas { get { return _num_meses_grafico_ventas; } set { if (_num_meses_grafico_ventas != value) { _num_meses_grafico_ventas = value; OnPropertyChanged("Num_meses_grafico_ventas"); } } }
        private byte? _num_meses_grafico_ventas;
        [DataMember]
        public byte? Num_meses_grafico_clientes { get { return _num_meses_grafico_clientes; } set { if (_num_meses_grafico_clientes != value) { _num_meses_grafico_clientes = value; OnPropertyChanged("Num_meses_grafico_clientes"); } } }
        private byte? _num_meses_grafico_clientes;
        /// <summary>
        /// Like the other byte? counters, null and 0 are different states, and going from either
        /// one to the other raises a notification.
        /// </summary>
        [DataMember]
        public byte? Num_meses_cliente_inactivo { get { return _num_meses_cliente_inactivo; } set { if (_num_meses_cliente_inactivo != value) { _num_meses_cliente_inactivo = value; OnPropertyChanged("Num_meses_cliente_inactivo"); } } }
        private byte? _num_meses_cliente_inactivo;
        /// <summary>
        /// Fecha_ultima_impresion_auto is an ordinary DateTime? with no link to Estado_imprimiendo
        /// or Fecha_imprimiendo. Setting all three takes three assignments and raises three
        /// notifications.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_ultima_impresion_auto { get { return _fecha_ultima_impresion_auto; } set { if (_fecha_ultima_impresion_auto != value) { _fecha_ultima_impresion_auto = value; OnPropertyChanged("Fecha_ultima_impresion_auto"); } } }
        private DateTime? _fecha_ultima_impresion_auto;
        /// <summary>
        /// bool? has three states. Setting false over null raises a notification, setting null over
        /// false does too, and setting null over null does nothing. Code that treats null as false
        /// must use GetValueOrDefault or ?? false itself.
        /// </summary>
        [DataMember]
        public bool? Estado_imprimiendo { get { return _estado_imprimiendo; } set { if (_estado_imprimiendo != value) { _estado_imprimiendo = value; OnPropertyChanged("Estado_imprimiendo"); } } }
        private bool? _estado_imprimiendo;
        /// <summary>
        /// Fecha_imprimiendo can be set without Estado_imprimiendo and the reverse. Between the two
        /// assignments, an observer can see a timestamp alongside a state flag that has not yet
        /// been updated.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_imprimiendo { get { return _fecha_imprimiendo; } set { if (_fecha_imprimiendo != value) { _fecha_imprimiendo = value; OnPropertyChanged("Fecha_imprimiendo"); } } }
        private DateTime? _fecha_imprimiendo;
        /// <summary>
        /// The message code is free text, kept apart from the Mensaje reference and FixupMensaje
        /// further down. Setting one does not update the other.
        /// </summary>
        [DataMember]
        public string Codigo_mensaje_factura_electronica { get { return _codigo_mensaje_factura_electronica; } set { if (_codigo_mensaje_factura_electronica != value) { _codigo_mensaje_factura_electronica = value; OnPropertyChanged("Codigo_mensaje_factura_electronica"); } } }
        private string _codigo_mensaje_factura_electronica;
        /// <summary>
        /// The certificate path is stored as text and is not checked for existence. A path that is
        /// wrong or unreachable is still accepted and announced.
        /// </summary>
        [DataMember]
        public string Ruta_certificado_firma_electronica { get { return _ruta_certificado_firma_electronica; } set { if (_ruta_certificado_firma_electronica != value) { _ruta_certificado_firma_electronica = value; OnPropertyChanged("Ruta_certificado_firma_electronica"); } } }
        private string _ruta_certificado_firma_electronica;
        [DataMember]
        public string Password_certificado_firma_electronica { get { return _password_certificado_firma_electronica; } set { if (_password_certificado_firma_electronica != value) { _password_certificado_firma_electronica = value; OnPropertyChanged("Password_certificado_firma_electronica"); } } }
        private string _password_certificado_firma_electronica;
        /// <summary>
        /// The sales and purchase series codes (Serie_pres_venta through Serie_fac_compra) are
        /// independent strings. Assigning two of them the same text is allowed, and no setter
        /// checks for it.
        /// </summary>
        [DataMember]
        public string Serie_pres_venta { get { return _serie_pres_venta; } set { if (_serie_pres_venta != value) { _serie_pres_venta = value; OnPropertyChanged("Serie_pres_venta"); } } }
        private string _serie_pres_venta;
        [DataMember]
        public string Serie_ped_venta { get { return _serie_ped_venta; } set { if (_serie_ped_venta != value) { _serie_ped_venta = value; OnPropertyChanged("Serie_ped_venta"); } } }
        private string _serie_ped_venta;
        [DataMember]
        public string Serie_alb_venta { get { return _serie_alb_venta; } set { if (_serie_alb_venta != value) { _serie_alb_venta = value; OnPropertyChanged("Serie_alb_venta"); } } }
        private string _serie_alb_venta;
        [DataMember]
        public string Serie_ped_compra { get { return _serie_ped_compra; } set { if (_serie_ped_compra != value) { _serie_ped_compra = value; OnPropertyChanged("Serie_ped_compra"); } } }
        private string _serie_ped_compra;
        [DataMember]
        public string Serie_alb_compra { get { return _serie_alb_compra; } set { if (_serie_alb_compra != value) { _serie_alb_compra = value; OnPropertyChanged("Serie_alb_compra"); } } }
        private string _serie_alb_compra;
        [DataMember]
        public string Serie_fac_compra { get { return _serie_fac_compra; } set { if (_serie_fac_compra != value) { _serie_fac_compra = value; OnPropertyChanged("Serie_fac_compra"); } } }
        private string _serie_fac_compra;
        /// <summary>
        /// Decimal equality ignores scale, so 2.0m and 2.00m are equal. Assigning 2.00 over 2.0
        /// raises no notification, and the field keeps 2.0, which still prints as "2.0".
        /// </summary>
        [DataMember]
        public decimal? Variable_t_student { get { return _variable_t_student; } set { if (_variable_t_student != value) { _variable_t_student = value; OnPropertyChanged("Variable_t_student"); } } }
        private decimal? _variable_t_student;
        [DataMember]
        public string Password_supervisor { get { return _password_supervisor; } set { if (_password_supervisor != value) { _password_supervisor = value; OnPropertyChanged("Password_supervisor"); } } }
        private string _password_supervisor;
        /// <summary>
        /// This setter records the outgoing value before writing. Because the comparison is
        /// ordinal, changing "a1" to "A1" is recorded and announced as a change even if the
        /// referenced table ignores case.
        /// </summary>
        [DataMember]
        public string Fk_serie_rec_fac_venta { get { return _fk_serie_rec_fac_venta; } set { if (_fk_serie_rec_fac_venta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_rec_fac_venta", _fk_serie_rec_fac_venta); _fk_serie_rec_fac_venta = value; OnPropertyChanged("Fk_serie_rec_fac_venta"); } } }
        private string _fk_serie_rec_fac_venta;
        /// <summary>
        /// Fecha_desde_incidencias and Fecha_cierre_incidencias are not compared with each other. A
        /// closing date earlier than the start date is stored as given.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde_incidencias { get { return _fecha_desde_incidencias; } set { if (_fecha_desde_incidencias != value) { _fecha_desde_incidencias = value; OnPropertyChanged("Fecha_desde_incidencias"); } } }
        private DateTime? _fecha_desde_incidencias;
        [DataMember]
        public DateTime? Fecha_cierre_incidencias { get { return _fecha_cierre_incidencias; } set { if (_fecha_cierre_incidencias != value) { _fecha_cierre_incidencias = value; OnPropertyChanged("Fecha_cierre_incidencias"); } } }
        private DateTime? _fecha_cierre_incidencias;
        /// <summary>
        /// The Sel_empresa_ values are stored independently and none of them is checked. Each
        /// assignment announces only its own name.
        /// </summary>
        [DataMember]
        public string Sel_empresa_nombre { get { return _sel_empresa_nombre; } set { if (_sel_empresa_nombre != value) { _sel_empresa_nombre = value; OnPropertyChanged("Sel_empresa_nombre"); } } }
        private string _sel_empresa_nombre;
        [DataMember]
        public string Sel_empresa_descripcion { get { return _sel_empresa_descripcion; } set { if (_sel_empresa_descripcion != value) { _sel_empresa_descripcion = value; OnPropertyChanged("Sel_empresa_descripcion"); } } }
        private string _sel_empresa_descripcion;
        /// <summary>
        /// Each rate has its own bool? property rather than an element in an array. There are
        /// twenty of them, Tarifa1 through Tarifa20. Code that picks a rate by number must map that
        /// number to a property name itself, and setting Tarifa3_iva_incluido announces only
        /// "Tarifa3_iva_incluido".
        /// </summary>
        [DataMember]
        public bool? Tarifa1_iva_incluido { get { return _tarifa1_iva_incluido; } set { if (_tarifa1_iva_incluido != value) { _tarifa1_iva_incluido = value; OnPropertyChanged("Tarifa1_iva_incluido"); } } }
        private bool? _tarifa1_iva_incluido;
        [DataMember]
        public bool? Tarifa2_iva_incluido { get { return _tarifa2_iva_incluido; } set { if (_tarifa2_iva_incluido != value) { _tarifa2_iva_incluido = value; OnPropertyChanged("Tarifa2_iva_incluido"); } } }
        private bool? _tarifa2_iva_incluido;
        [DataMember]
        public bool? Tarifa3_iva_incluido { get { return _tarifa3_iva_incluido; } set { if (_tarifa3_iva_incluido != value) { _tarifa3_iva_incluido = value; OnPropertyChanged("Tarifa3_iva_incluido"); } } }
        private bool? _tarifa3_iva_incluido;
        [DataMember]
        public bool? Tarifa4_iva_incluido { get { return _tarifa4_iva_incluido; } set { if (_tarifa4_iva_incluido != value) { _tarifa4_iva_incluido = value; OnPropertyChanged("Tarifa4_iva_incluido"); } } }
        private bool? _tarifa4_iva_incluido;
        [DataMember]
        public bool? Tarifa5_iva_incluido { get { return _tarifa5_iva_incluido; } set { if (_tarifa5_iva_incluido != value) { _tarifa5_iva_incluido = value; OnPropertyChanged("Tarifa5_iva_incluido"); } } }
        private bool? _tarifa5_iva_incluido;
        [DataMember]
        public bool? Tarifa6_iva_incluido { get { return _tarifa6_iva_incluido; } set { if (_tarifa6_iva_incluido != value) { _tarifa6_iva_incluido = value; OnPropertyChanged("Tarifa6_iva_incluido"); } } }
        private bool? _tarifa6_iva_incluido;
        [DataMember]
        public bool? Tarifa7_iva_incluido { get { return _tarifa7_iva_incluido; } set { if (_tarifa7_iva_incluido != value) { _tarifa7_iva_incluido = value; OnPropertyChanged("Tarifa7_iva_incluido"); } } }
        private bool? _tarifa7_iva_incluido;
        [DataMember]
        public bool? Tarifa8_iva_incluido { get { return _tarifa8_iva_incluido; } set { if (_tarifa8_iva_incluido != value) { _tarifa8_iva_incluido = value; OnPropertyChanged("Tarifa8_iva_incluido"); } } }
        private bool? _tarifa8_iva_incluido;
        [DataMember]
        public bool? Tarifa9_iva_incluido { get { return _tarifa9_iva_incluido; } set { if (_tarifa9_iva_incluido != value) { _tarifa9_iva_incluido = value; OnPropertyChanged("Tarifa9_iva_incluido"); } } }
        private bool? _tarifa9_iva_incluido;
        /// <summary>
        /// Tarifa10_iva_incluido closes the first block of ten. Tarifa11 through Tarifa20 follow
        /// the same pattern further down and are declared separately, so a loop over rates 1 to 20
        /// cannot stop at this one.
        /// </summary>
        [DataMember]
        public bool? Tarifa10_iva_incluido { get { return _tarifa10_iva_incluido; } set { if (_tarifa10_iva_incluido != value) { _tarifa10_iva_incluido = value; OnPropertyChanged("Tarifa10_iva_incluido"); } } }
        private bool? _tarifa10_iva_incluido;
        /// <summary>
        /// FTP_host, FTP_usuario and FTP_password are set separately. A connection built after only
        /// one of them has changed will use the new host with the old account values.
        /// </summary>
        [DataMember]
        public string FTP_host { get { return _fTP_host; } set { if (_fTP_host != value) { _fTP_host = value; OnPropertyChanged("FTP_host"); } } }
        private string _fTP_host;
        [DataMember]
        public string FTP_usuario { get { return _fTP_usuario; } set { if (_fTP_usuario != value) { _fTP_usuario = value; OnPropertyChanged("FTP_usuario"); } } }
        private string _fTP_usuario;
        [DataMember]
        public string FTP_password { get { return _fTP_password; } set { if (_fTP_password != value) { _fTP_password = value; OnPropertyChanged("FTP_password"); } } }
        private string _fTP_password;
        [DataMember]
        public string alralia_ruta_daconex { get { return _alralia_ruta_daconex; } set { if (_alralia_ruta_daconex != value) { _alralia_ruta_daconex = value; OnPropertyChanged("alralia_ruta_daconex"); } } }
        private string _alralia_ruta_daconex;
        [DataMember]
        public string alralia_ruta_bbdd { get { return _alralia_ruta_bbdd; } set { if (_alralia_ruta_bbdd != value) { _alralia_ruta_bbdd = value; OnPropertyChanged("alralia_ruta_bbdd"); } } }
        private string _alralia_ruta_bbdd;
        [DataMember]
        public string alralia_codigo_empresa { get { return _alralia_codigo_empresa; } set { if (_alralia_codigo_empresa != value) { _alralia_codigo_empresa = value; OnPropertyChanged("alralia_codigo_empresa"); } } }
        private string _alralia_codigo_empresa;
        /// <summary>
        /// Unlike most flags here, this is a non-nullable bool. It starts as false on a new
        /// instance and cannot represent "not set", and serialization always writes true or false.
        /// </summary>
        [DataMember]
        public bool Mostrar_solo_clientes_activos { get { return _mostrar_solo_clientes_activos; } set { if (_mostrar_solo_clientes_activos != value) { _mostrar_solo_clientes_activos = value; OnPropertyChanged("Mostrar_solo_clientes_activos"); } } }
        private bool _mostrar_solo_clientes_activos;
        /// <summary>
        /// Lote_automatico_entradas is a plain bool, default false, with no link to
        /// Formato_lote_entradas. Turning it on does not require a format to be set.
        /// </summary>
        [DataMember]
        public bool Lote_automatico_entradas { get { return _lote_automatico_entradas; } set { if (_lote_automatico_entradas != value) { _lote_automatico_entradas = value; OnPropertyChanged("Lote_automatico_entradas"); } } }
        private bool _lote_automatico_entradas;
        /// <summary>
        /// Formato_lote_entradas is byte?, and Formato_lote_entradas_cosecha further down is a
        /// separate byte? of the same kind. Null means no value was stored, which the setter
        /// distinguishes from 0.
        /// </summary>
        [DataMember]
        public byte? Formato_lote_entradas { get { return _formato_lote_entradas; } set { if (_formato_lote_entradas != value) { _formato_lote_entradas = value; OnPropertyChanged("Formato_lote_entradas"); } } }
        private byte? _formato_lote_entradas;
        /// <summary>
        /// Piso is declared far from the other address parts but follows the same rule: it is
        /// stored independently and announced only under "Piso".
        /// </summary>
        [DataMember]
        public string Piso { get { return _piso; } set { if (_piso != value) { _piso = value; OnPropertyChanged("Piso"); } } }
        private string _piso;
        /// <summary>
        /// Sel_empresa_cif is stored verbatim. Spaces or hyphens inside the identifier count as
        /// part of the value, so "B-1234" and "B1234" differ.
        /// </summary>
        [DataMember]
        public string Sel_empresa_cif { get { return _sel_empresa_cif; } set { if (_sel_empresa_cif != value) { _sel_empresa_cif = value; OnPropertyChanged("Sel_empresa_cif"); } } }
        private string _sel_empresa_cif;
        [DataMember]
        public string Sel_empresa_fax { get { return _sel_empresa_fax; } set { if (_sel_empresa_fax != value) { _sel_empresa_fax = value; OnPropertyChanged("Sel_empresa_fax"); } } }
        private string _sel_empresa_fax;
        [DataMember]
        public string Sel_empresa_telefono { get { return _sel_empresa_telefono; } set { if (_sel_empresa_telefono != value) { _sel_empresa_telefono = value; OnPropertyChanged("Sel_empresa_telefono"); } } }
        private string _sel_empresa_telefono;
        [DataMember]
        public string Sel_empresa_email { get { return _sel_empresa_email; } set { if (_sel_empresa_email != value) { _sel_empresa_email = value; OnPropertyChanged("Sel_empresa_email"); } } }
        private string _sel_empresa_email;
        /// <summary>
        /// Like every Fk_ string here, the value being replaced goes to
        /// ChangeTracker.RecordOriginalValue before the assignment. The order matters: recording
        /// after the write would hand the tracker the new value twice.
        /// </summary>
        [DataMember]
        public string Fk_tipo_incidencia_general { get { return _fk_tipo_incidencia_general; } set { if (_fk_tipo_incidencia_general != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia_general", _fk_tipo_incidencia_general); _fk_tipo_incidencia_general = value; OnPropertyChanged("Fk_tipo_incidencia_general"); } } }
        private string _fk_tipo_incidencia_general;
        /// <summary>
        /// Fk_proyecto_general and Fk_proyecto_mailing further down are two separate keys with
        /// their own original-value records. Changing one leaves the other untouched.
        /// </summary>
        [DataMember]
        public string Fk_proyecto_general { get { return _fk_proyecto_general; } set { if (_fk_proyecto_general != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto_general", _fk_proyecto_general); _fk_proyecto_general = value; OnPropertyChanged("Fk_proyecto_general"); } } }
        private string _fk_proyecto_general;
        /// <summary>
        /// Tarifa_habitual_tpv holds a rate number as byte?. The setter does not check it against
        /// the twenty rate flags, so a value such as 25 is stored even though no Tarifa25 property
        /// exists.
        /// </summary>
        [DataMember]
        public byte? Tarifa_habitual_tpv { get { return _tarifa_habitual_tpv; } set { if (_tarifa_habitual_tpv != value) { _tarifa_habitual_tpv = value; OnPropertyChanged("Tarifa_habitual_tpv"); } } }
        private byte? _tarifa_habitual_tpv;
        [DataMember]
        public string Serie_alb_venta_hoja_carga { get { return _serie_alb_venta_hoja_carga; } set { if (_serie_alb_venta_hoja_carga != value) { _serie_alb_venta_hoja_carga = value; OnPropertyChanged("Serie_alb_venta_hoja_carga"); } } }
        private string _serie_alb_venta_hoja_carga;
        /// <summary>
        /// The name contains ñ, and the same spelling is passed to both RecordOriginalValue and
        /// OnPropertyChanged. A lookup written as "Fk_campana_actual" would not match either one.
        /// </summary>
        [DataMember]
        public int? Fk_campaña_actual { get { return _fk_campaña_actual; } set { if (_fk_campaña_actual != value) { ChangeTracker.RecordOriginalValue("Fk_campaña_actual", _fk_campaña_actual); _fk_campaña_actual = value; OnPropertyChanged("Fk_campaña_actual"); } } }
        private int? _fk_campaña_actual;
        /// <summary>
        /// Lote_defecto_tpv is a plain string, not an Fk_ property, so its old value is not
        /// recorded even though it names a batch.
        /// </summary>
        [DataMember]
        public string Lote_defecto_tpv { get { return _lote_defecto_tpv; } set { if (_lote_defecto_tpv != value) { _lote_defecto_tpv = value; OnPropertyChanged("Lote_defecto_tpv"); } } }
        private string _lote_defecto_tpv;
        /// <summary>
        /// int? uses the lifted != operator. Moving from 5 to null records 5 and then writes null.
        /// Moving from null to null does nothing, and no call reaches the tracker.
        /// </summary>
        [DataMember]
        public int? Fk_forma_pago_tpv { get { return _fk_forma_pago_tpv; } set { if (_fk_forma_pago_tpv != value) { ChangeTracker.RecordOriginalValue("Fk_forma_pago_tpv", _fk_forma_pago_tpv); _fk_forma_pago_tpv = value; OnPropertyChanged("Fk_forma_pago_tpv"); } } }
        private int? _fk_forma_pago_tpv;
        [DataMember]
        public string Serie_alb_venta_tpv { get { return _serie_alb_venta_tpv; } set { if (_serie_alb_venta_tpv != value) { _serie_alb_venta_tpv = value; OnPropertyChanged("Serie_alb_venta_tpv"); } } }
        private string _serie_alb_venta_tpv;
        [DataMember]
        public string Cae1 { get { return _cae1; } set { if (_cae1 != value) { _cae1 = value; OnPropertyChanged("Cae1"); } } }
        private string _cae1;
        [DataMember]
        public string Cae2 { get { return _cae2; } set { if (_cae2 != value) { _cae2 = value; OnPropertyChanged("Cae2"); } } }
        private string _cae2;
        [DataMember]
        public string Codigo_autorizacion_eco { get { return _codigo_autorizacion_eco; } set { if (_codigo_autorizacion_eco != value) { _codigo_autorizacion_eco = value; OnPropertyChanged("Codigo_autorizacion_eco"); } } }
        private string _codigo_autorizacion_eco;
        [DataMember]
        public string Codigo_autorizacion_ria { get { return _codigo_autorizacion_ria; } set { if (_codigo_autorizacion_ria != value) { _codigo_autorizacion_ria = value; OnPropertyChanged("Codigo_autorizacion_ria"); } } }
        private string _codigo_autorizacion_ria;
        [DataMember]
        public string Id_agencia_aceite { get { return _id_agencia_aceite; } set { if (_id_agencia_aceite != value) { _id_agencia_aceite = value; OnPropertyChanged("Id_agencia_aceite"); } } }
        private string _id_agencia_aceite;
        [DataMember]
        public string Sepa_id_acreedor { get { return _sepa_id_acreedor; } set { if (_sepa_id_acreedor != value) { _sepa_id_acreedor = value; OnPropertyChanged("Sepa_id_acreedor"); } } }
        private string _sepa_id_acreedor;
        /// <summary>
        /// The rpt_ properties start with a lowercase letter, and their notification literals keep
        /// that casing. A binding written as "Rpt_facturas_venta" would not match, although
        /// Rpt_etiquetas_palet_interna further down really is spelled with a capital R.
        /// </summary>
        [DataMember]
        public string rpt_facturas_venta { get { return _rpt_facturas_venta; } set { if (_rpt_facturas_venta != value) { _rpt_facturas_venta = value; OnPropertyChanged("rpt_facturas_venta"); } } }
        private string _rpt_facturas_venta;
        [DataMember]
        public string rpt_albaranes_venta { get { return _rpt_albaranes_venta; } set { if (_rpt_albaranes_venta != value) { _rpt_albaranes_venta = value; OnPropertyChanged("rpt_albaranes_venta"); } } }
        private string _rpt_albaranes_venta;
        [DataMember]
        public string Datos_registro { get { return _datos_registro; } set { if (_datos_registro != value) { _datos_registro = value; OnPropertyChanged("Datos_registro"); } } }
        private string _datos_registro;
        /// <summary>
        /// Fk_serie_hoja_carga records its original value. The Series_hojas_carga and
        /// _series_hojas_carga1 references further down are separate members that this setter does
        /// not update.
        /// </summary>
        [DataMember]
        public string Fk_serie_hoja_carga { get { return _fk_serie_hoja_carga; } set { if (_fk_serie_hoja_carga != value) { ChangeTracker.RecordOriginalValue("Fk_serie_hoja_carga", _fk_serie_hoja_carga); _fk_serie_hoja_carga = value; OnPropertyChanged("Fk_serie_hoja_carga"); } } }
        private string _fk_serie_hoja_carga;
        /// <summary>
        /// Desc_tarifa_1 to Desc_tarifa_20 hold display text for each rate. They are independent of
        /// the matching TarifaN_ flags, so renaming a rate leaves its flags as they were.
        /// </summary>
        [DataMember]
        public string Desc_tarifa_1 { get { return _desc_tarifa_1; } set { if (_desc_tarifa_1 != value) { _desc_tarifa_1 = value; OnPropertyChanged("Desc_tarifa_1"); } } }
        private string _desc_tarifa_1;
        [DataMember]
        public string Desc_tarifa_2 { get { return _desc_tarifa_2; } set { if (_desc_tarifa_2 != value) { _desc_tarifa_2 = value; OnPropertyChanged("Desc_tarifa_2"); } } }
        private string _desc_tarifa_2;
        [DataMember]
        public string Desc_tarifa_3 { get { return _desc_tarifa_3; } set { if (_desc_tarifa_3 != value) { _desc_tarifa_3 = value; OnPropertyChanged("Desc_tarifa_3"); } } }
        private string _desc_tarifa_3;
        [DataMember]
        public string Desc_tarifa_4 { get { return _desc_tarifa_4; } set { if (_desc_tarifa_4 != value) { _desc_tarifa_4 = value; OnPropertyChanged("Desc_tarifa_4"); } } }
        private string _desc_tarifa_4;
        [DataMember]
        public string Desc_tarifa_5 { get { return _desc_tarifa_5; } set { if (_desc_tarifa_5 != value) { _desc_tarifa_5 = value; OnPropertyChanged("Desc_tarifa_5"); } } }
        private string _desc_tarifa_5;
        [DataMember]
        public string Desc_tarifa_6 { get { return _desc_tarifa_6; } set { if (_desc_tarifa_6 != value) { _desc_tarifa_6 = value; OnPropertyChanged("Desc_tarifa_6"); } } }
        private string _desc_tarifa_6;
        [DataMember]
        public string Desc_tarifa_7 { get { return _desc_tarifa_7; } set { if (_desc_tarifa_7 != value) { _desc_tarifa_7 = value; OnPropertyChanged("Desc_tarifa_7"); } } }
        private string _desc_tarifa_7;
        [DataMember]
        public string Desc_tarifa_8 { get { return _desc_tarifa_8; } set { if (_desc_tarifa_8 != value) { _desc_tarifa_8 = value; OnPropertyChanged("Desc_tarifa_8"); } } }
        private string _desc_tarifa_8;
        [DataMember]
        public string Desc_tarifa_9 { get { return _desc_tarifa_9; } set { if (_desc_tarifa_9 != value) { _desc_tarifa_9 = value; OnPropertyChanged("Desc_tarifa_9"); } } }
        private string _desc_tarifa_9;
        [DataMember]
        public string Desc_tarifa_10 { get { return _desc_tarifa_10; } set { if (_desc_tarifa_10 != value) { _desc_tarifa_10 = value; OnPropertyChanged("Desc_tarifa_10"); } } }
        private string _desc_tarifa_10;
        [DataMember]
        public string rpt_pedidos_venta { get { return _rpt_pedidos_venta; } set { if (_rpt_pedidos_venta != value) { _rpt_pedidos_venta = value; OnPropertyChanged("rpt_pedidos_venta"); } } }
        private string _rpt_pedidos_venta;
        /// <summary>
        /// Imp_alb_desde_h_carga_independientes is a non-nullable bool, so it defaults to false,
        /// and setting false on a new instance raises nothing.
        /// </summary>
        [DataMember]
        public bool Imp_alb_desde_h_carga_independientes { get { return _imp_alb_desde_h_carga_independientes; } set { if (_imp_alb_desde_h_carga_independientes != value) { _imp_alb_desde_h_carga_independientes = value; OnPropertyChanged("Imp_alb_desde_h_carga_independientes"); } } }
        private bool _imp_alb_desde_h_carga_independientes;
        /// <summary>
        /// Like Fk_campaña_actual, this key contains ñ in both its name and its literals. The two
        /// campaign keys are recorded separately, and the Campañas and Campañas1 references have
        /// their own fixups further down.
        /// </summary>
        [DataMember]
        public int? Fk_campaña_portal_coopes { get { return _fk_campaña_portal_coopes; } set { if (_fk_campaña_portal_coopes != value) { ChangeTracker.RecordOriginalValue("Fk_campaña_portal_coopes", _fk_campaña_portal_coopes); _fk_campaña_portal_coopes = value; OnPropertyChanged("Fk_campaña_portal_coopes"); } } }
        private int? _fk_campaña_portal_coopes;
        [DataMember]
        public string Contacto_portal_web { get { return _contacto_portal_web; } set { if (_contacto_portal_web != value) { _contacto_portal_web = value; OnPropertyChanged("Contacto_portal_web"); } } }
        private string _contacto_portal_web;
        /// <summary>
        /// No_controlar_nif_personas is a non-nullable bool, default false. Nothing here reads it,
        /// and it affects no other property.
        /// </summary>
        [DataMember]
        public bool No_controlar_nif_personas { get { return _no_controlar_nif_personas; } set { if (_no_controlar_nif_personas != value) { _no_controlar_nif_personas = value; OnPropertyChanged("No_controlar_nif_personas"); } } }
        private bool _no_controlar_nif_personas;
        [DataMember]
        public string rpt_facturas_compra { get { return _rpt_facturas_compra; } set { if (_rpt_facturas_compra != value) { _rpt_facturas_compra = value; OnPropertyChanged("rpt_facturas_compra"); } } }
        private string _rpt_facturas_compra;
        [DataMember]
        public string rpt_albaranes_compra { get { return _rpt_albaranes_compra; } set { if (_rpt_albaranes_compra != value) { _rpt_albaranes_compra = value; OnPropertyChanged("rpt_albaranes_compra"); } } }
        private string _rpt_albaranes_compra;
        [DataMember]
        public string rpt_pedidos_compra { get { return _rpt_pedidos_compra; } set { if (_rpt_pedidos_compra != value) { _rpt_pedidos_compra = value; OnPropertyChanged("rpt_pedidos_compra"); } } }
        private string _rpt_pedidos_compra;
        [DataMember]
        public bool Mostrar_peso_lineas { get { return _mostrar_peso_lineas; } set { if (_mostrar_peso_lineas != value) { _mostrar_peso_lineas = value; OnPropertyChanged("Mostrar_peso_lineas"); } } }
        private bool _mostrar_peso_lineas;
        [DataMember]
        public string rpt_presupuestos_venta { get { return _rpt_presupuestos_venta; } set { if (_rpt_presupuestos_venta != value) { _rpt_presupuestos_venta = value; OnPropertyChanged("rpt_presupuestos_venta"); } } }
        private string _rpt_presupuestos_venta;
        /// <summary>
        /// Logo_largo follows the byte[] rule: null over null is no change, any new array instance
        /// is a change, and edits inside the current array go unreported.
        /// </summary>
        [DataMember]
        public byte[] Logo_largo { get { return _logo_largo; } set { if (_logo_largo != value) { _logo_largo = value; OnPropertyChanged("Logo_largo"); } } }
        private byte[] _logo_largo;
        /// <summary>
        /// Fecha_bloqueo and Fecha_bloqueo_fact_simpl further down are independent DateTime?
        /// values. Neither setter checks the value against the current date or against the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_bloqueo { get { return _fecha_bloqueo; } set { if (_fecha_bloqueo != value) { _fecha_bloqueo = value; OnPropertyChanged("Fecha_bloqueo"); } } }
        private DateTime? _fecha_bloqueo;
        /// <summary>
        /// Rec_precio_cero_facturar is a plain bool, while its purchase counterpart
        /// Rec_precio_cero_facturar_compras is bool?. Code that reads both must handle a null on
        /// the purchase side only.
        /// </summary>
        [DataMember]
        public bool Rec_precio_cero_facturar { get { return _rec_precio_cero_facturar; } set { if (_rec_precio_cero_facturar != value) { _rec_precio_cero_facturar = value; OnPropertyChanged("Rec_precio_cero_facturar"); } } }
        private bool _rec_precio_cero_facturar;
        [DataMember]
        public string Texto_promocion { get { return _texto_promocion; } set { if (_texto_promocion != value) { _texto_promocion = value; OnPropertyChanged("Texto_promocion"); } } }
        private string _texto_promocion;
        [DataMember]
        public string Portal_web_titulo_inicial { get { return _portal_web_titulo_inicial; } set { if (_portal_web_titulo_inicial != value) { _portal_web_titulo_inicial = value; OnPropertyChanged("Portal_web_titulo_inicial"); } } }
        private string _portal_web_titulo_inicial;
        [DataMember]
        public string Portal_asunto_email_comentario { get { return _portal_asunto_email_comentario; } set { if (_portal_asunto_email_comentario != value) { _portal_asunto_email_comentario = value; OnPropertyChanged("Portal_asunto_email_comentario"); } } }
        private string _portal_asunto_email_comentario;
        [DataMember]
        public string Portal_mensaje_email_comentario { get { return _portal_mensaje_email_comentario; } set { if (_portal_mensaje_email_comentario != value) { _portal_mensaje_email_comentario = value; OnPropertyChanged("Portal_mensaje_email_comentario"); } } }
        private string _portal_mensaje_email_comentario;
        [DataMember]
        public string Portal_asunto_email_documento { get { return _portal_asunto_email_documento; } set { if (_portal_asunto_email_documento != value) { _portal_asunto_email_documento = value; OnPropertyChanged("Portal_asunto_email_documento"); } } }
        private string _portal_asunto_email_documento;
        [DataMember]
        public string Portal_mensaje_email_documento { get { return _portal_mensaje_email_documento; } set { if (_portal_mensaje_email_documento != value) { _portal_mensaje_email_documento = value; OnPropertyChanged("Portal_mensaje_email_documento"); } } }
        private string _portal_mensaje_email_documento;
        [DataMember]
        public bool Portal_permitir_comentarios { get { return _portal_permitir_comentarios; } set { if (_portal_permitir_comentarios != value) { _portal_permitir_comentarios = value; OnPropertyChanged("Portal_permitir_comentarios"); } } }
        private bool _portal_permitir_comentarios;
        /// <summary>
        /// Fk_articulo_acreedores_generico records its original value like the other Fk_ strings.
        /// An empty or null key is stored without complaint.
        /// </summary>
        [DataMember]
        public string Fk_articulo_acreedores_generico { get { return _fk_articulo_acreedores_generico; } set { if (_fk_articulo_acreedores_generico != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_acreedores_generico", _fk_articulo_acreedores_generico); _fk_articulo_acreedores_generico = value; OnPropertyChanged("Fk_articulo_acreedores_generico"); } } }
        private string _fk_articulo_acreedores_generico;
        /// <summary>
        /// Digitos_codigo_persona is byte?, so the largest digit count it can hold is 255. It is
        /// not checked against existing codes, and lowering it does not shorten codes that already
        /// exist.
        /// </summary>
        [DataMember]
        public byte? Digitos_codigo_persona { get { return _digitos_codigo_persona; } set { if (_digitos_codigo_persona != value) { _digitos_codigo_persona = value; OnPropertyChanged("Digitos_codigo_persona"); } } }
        private byte? _digitos_codigo_persona;
        [DataMember]
        public string Portal_mensaje_renovacion_expediente { get { return _portal_mensaje_renovacion_expediente; } set { if (_portal_mensaje_renovacion_expediente != value) { _portal_mensaje_renovacion_expediente = value; OnPropertyChanged("Portal_mensaje_renovacion_expediente"); } } }
        private string _portal_mensaje_renovacion_expediente;
        [DataMember]
        public string alralia_ficheros_daconex { get { return _alralia_ficheros_daconex; } set { if (_alralia_ficheros_daconex != value) { _alralia_ficheros_daconex = value; OnPropertyChanged("alralia_ficheros_daconex"); } } }
        private string _alralia_ficheros_daconex;
        [DataMember]
        public string Password_excel_expedientes { get { return _password_excel_expedientes; } set { if (_password_excel_expedientes != value) { _password_excel_expedientes = value; OnPropertyChanged("Password_excel_expedientes"); } } }
        private string _password_excel_expedientes;
        [DataMember]
        public string Raiz_asientos_alralia { get { return _raiz_asientos_alralia; } set { if (_raiz_asientos_alralia != value) { _raiz_asientos_alralia = value; OnPropertyChanged("Raiz_asientos_alralia"); } } }
        private string _raiz_asientos_alralia;
        /// <summary>
        /// Each closing date (Cierre_fact_recibidas, Cierre_fact_emitidas, Cierre_asientos and the
        /// later Cierre_ values) is stored and announced on its own. Moving several of them
        /// together takes one assignment and one notification per date.
        /// </summary>
        [DataMember]
        public DateTime? Cierre_fact_recibidas { get { return _cierre_fact_recibidas; } set { if (_cierre_fact_recibidas != value) { _cierre_fact_recibidas = value; OnPropertyChanged("Cierre_fact_recibidas"); } } }
        private DateTime? _cierre_fact_recibidas;
        [DataMember]
        public DateTime? Cierre_fact_emitidas { get { return _cierre_fact_emitidas; } set { if (_cierre_fact_emitidas != value) { _cierre_fact_emitidas = value; OnPropertyChanged("Cierre_fact_emitidas"); } } }
        private DateTime? _cierre_fact_emitidas;
        [DataMember]
        public DateTime? Cierre_asientos { get { return _cierre_asientos; } set { if (_cierre_asientos != value) { _cierre_asientos = value; OnPropertyChanged("Cierre_asientos"); } } }
        private DateTime? _cierre_asientos;
        [DataMember]
        public bool Imp_cod_secundario_articulo { get { return _imp_cod_secundario_articulo; } set { if (_imp_cod_secundario_articulo != value) { _imp_cod_secundario_articulo = value; OnPropertyChanged("Imp_cod_secundario_articulo"); } } }
        private bool _imp_cod_secundario_articulo;
        [DataMember]
        public bool Imp_cod_secundario_persona { get { return _imp_cod_secundario_persona; } set { if (_imp_cod_secundario_persona != value) { _imp_cod_secundario_persona = value; OnPropertyChanged("Imp_cod_secundario_persona"); } } }
        private bool _imp_cod_secundario_persona;
        /// <summary>
        /// The Prefijo_cc_ strings are stored without length checks against
        /// Digitos_cuentas_contables. A prefix longer than the configured digit count is accepted.
        /// </summary>
        [DataMember]
        public string Prefijo_cc_clientes { get { return _prefijo_cc_clientes; } set { if (_prefijo_cc_clientes != value) { _prefijo_cc_clientes = value; OnPropertyChanged("Prefijo_cc_clientes"); } } }
        private string _prefijo_cc_clientes;
        [DataMember]
        public string Prefijo_cc_proveedores { get { return _prefijo_cc_proveedores; } set { if (_prefijo_cc_proveedores != value) { _prefijo_cc_proveedores = value; OnPropertyChanged("Prefijo_cc_proveedores"); } } }
        private string _prefijo_cc_proveedores;
        /// <summary>
        /// Digitos_cuentas_contables is int?, so zero and negative values pass the setter. Null is
        /// kept apart from 0 and announced when it replaces one.
        /// </summary>
        [DataMember]
        public int? Digitos_cuentas_contables { get { return _digitos_cuentas_contables; } set { if (_digitos_cuentas_contables != value) { _digitos_cuentas_contables = value; OnPropertyChanged("Digitos_cuentas_contables"); } } }
        private int? _digitos_cuentas_contables;
        [DataMember]
        public string Prefijo_cc_acreedores { get { return _prefijo_cc_acreedores; } set { if (_prefijo_cc_acreedores != value) { _prefijo_cc_acreedores = value; OnPropertyChanged("Prefijo_cc_acreedores"); } } }
        private string _prefijo_cc_acreedores;
        /// <summary>
        /// Fecha_cierre_expedientes and Fecha_cierre_libros are separate DateTime? values. Moving
        /// one does not shift the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre_expedientes { get { return _fecha_cierre_expedientes; } set { if (_fecha_cierre_expedientes != value) { _fecha_cierre_expedientes = value; OnPropertyChanged("Fecha_cierre_expedientes"); } } }
        private DateTime? _fecha_cierre_expedientes;
        [DataMember]
        public DateTime? Fecha_cierre_libros { get { return _fecha_cierre_libros; } set { if (_fecha_cierre_libros != value) { _fecha_cierre_libros = value; OnPropertyChanged("Fecha_cierre_libros"); } } }
        private DateTime? _fecha_cierre_libros;
        [DataMember]
        public string Serie_facturas_cobros_anticipados { get { return _serie_facturas_cobros_anticipados; } set { if (_serie_facturas_cobros_anticipados != value) { _serie_facturas_cobros_anticipados = value; OnPropertyChanged("Serie_facturas_cobros_anticipados"); } } }
        private string _serie_facturas_cobros_anticipados;
        /// <summary>
        /// The purchase rate flags cover only Tarifa1_compra and Tarifa2_compra, with
        /// Desc_tarifa_compra_1 and _2 as their texts. A third purchase rate has no property here.
        /// </summary>
        [DataMember]
        public bool? Tarifa1_compra_iva_incluido { get { return _tarifa1_compra_iva_incluido; } set { if (_tarifa1_compra_iva_incluido != value) { _tarifa1_compra_iva_incluido = value; OnPropertyChanged("Tarifa1_compra_iva_incluido"); } } }
        private bool? _tarifa1_compra_iva_incluido;
        [DataMember]
        public bool? Tarifa2_compra_iva_incluido { get { return _tarifa2_compra_iva_incluido; } set { if (_tarifa2_compra_iva_incluido != value) { _tarifa2_compra_iva_incluido = value; OnPropertyChanged("Tarifa2_compra_iva_incluido"); } } }
        private bool? _tarifa2_compra_iva_incluido;
        [DataMember]
        public string Desc_tarifa_compra_1 { get { return _desc_tarifa_compra_1; } set { if (_desc_tarifa_compra_1 != value) { _desc_tarifa_compra_1 = value; OnPropertyChanged("Desc_tarifa_compra_1"); } } }
        private string _desc_tarifa_compra_1;
        [DataMember]
        public string Desc_tarifa_compra_2 { get { return _desc_tarifa_compra_2; } set { if (_desc_tarifa_compra_2 != value) { _desc_tarifa_compra_2 = value; OnPropertyChanged("Desc_tarifa_compra_2"); } } }
        private string _desc_tarifa_compra_2;
        /// <summary>
        /// Fk_cc_dto_esp and Fk_cc_dto_pp each record their own original value, so reverting one
        /// leaves the other's record alone.
        /// </summary>
        [DataMember]
        public string Fk_cc_dto_esp { get { return _fk_cc_dto_esp; } set { if (_fk_cc_dto_esp != value) { ChangeTracker.RecordOriginalValue("Fk_cc_dto_esp", _fk_cc_dto_esp); _fk_cc_dto_esp = value; OnPropertyChanged("Fk_cc_dto_esp"); } } }
        private string _fk_cc_dto_esp;
        [DataMember]
        public string Fk_cc_dto_pp { get { return _fk_cc_dto_pp; } set { if (_fk_cc_dto_pp != value) { ChangeTracker.RecordOriginalValue("Fk_cc_dto_pp", _fk_cc_dto_pp); _fk_cc_dto_pp = value; OnPropertyChanged("Fk_cc_dto_pp"); } } }
        private string _fk_cc_dto_pp;
        [DataMember]
        public string URL_Expedientes { get { return _uRL_Expedientes; } set { if (_uRL_Expedientes != value) { _uRL_Expedientes = value; OnPropertyChanged("URL_Expedientes"); } } }
        private string _uRL_Expedientes;
        /// <summary>
        /// The Cierre_ dates for purchase orders and delivery notes and for sales quotes, orders
        /// and delivery notes are five independent properties. No setter relates one to another.
        /// </summary>
        [DataMember]
        public DateTime? Cierre_ped_compra { get { return _cierre_ped_compra; } set { if (_cierre_ped_compra != value) { _cierre_ped_compra = value; OnPropertyChanged("Cierre_ped_compra"); } } }
        private DateTime? _cierre_ped_compra;
        [DataMember]
        public DateTime? Cierre_alb_compra { get { return _cierre_alb_compra; } set { if (_cierre_alb_compra != value) { _cierre_alb_compra = value; OnPropertyChanged("Cierre_alb_compra"); } } }
        private DateTime? _cierre_alb_compra;
        [DataMember]
        public DateTime? Cierre_pres_venta { get { return _cierre_pres_venta; } set { if (_cierre_pres_venta != value) { _cierre_pres_venta = value; OnPropertyChanged("Cierre_pres_venta"); } } }
        private DateTime? _cierre_pres_venta;
        [DataMember]
        public DateTime? Cierre_ped_venta { get { return _cierre_ped_venta; } set { if (_cierre_ped_venta != value) { _cierre_ped_venta = value; OnPropertyChanged("Cierre_ped_venta"); } } }
        private DateTime? _cierre_ped_venta;
        [DataMember]
        public DateTime? Cierre_alb_venta { get { return _cierre_alb_venta; } set { if (_cierre_alb_venta != value) { _cierre_alb_venta = value; OnPropertyChanged("Cierre_alb_venta"); } } }
        private DateTime? _cierre_alb_venta;
        [DataMember]
        public bool? Guardar_en_calendario { get { return _guardar_en_calendario; } set { if (_guardar_en_calendario != value) { _guardar_en_calendario = value; OnPropertyChanged("Guardar_en_calendario"); } } }
        private bool? _guardar_en_calendario;
        [DataMember]
        public string rpt_etiquetas_palets_marcas { get { return _rpt_etiquetas_palets_marcas; } set { if (_rpt_etiquetas_palets_marcas != value) { _rpt_etiquetas_palets_marcas = value; OnPropertyChanged("rpt_etiquetas_palets_marcas"); } } }
        private string _rpt_etiquetas_palets_marcas;
        /// <summary>
        /// Pesadas_tara is int?. A negative number is stored as given, and null differs from 0.
        /// </summary>
        [DataMember]
        public int? Pesadas_tara { get { return _pesadas_tara; } set { if (_pesadas_tara != value) { _pesadas_tara = value; OnPropertyChanged("Pesadas_tara"); } } }
        private int? _pesadas_tara;
        [DataMember]
        public string rpt_hoja_carga { get { return _rpt_hoja_carga; } set { if (_rpt_hoja_carga != value) { _rpt_hoja_carga = value; OnPropertyChanged("rpt_hoja_carga"); } } }
        private string _rpt_hoja_carga;
        [DataMember]
        public bool Hoja_carga_no_imprimir_resum_transportista { get { return _hoja_carga_no_imprimir_resum_transportista; } set { if (_hoja_carga_no_imprimir_resum_transportista != value) { _hoja_carga_no_imprimir_resum_transportista = value; OnPropertyChanged("Hoja_carga_no_imprimir_resum_transportista"); } } }
        private bool _hoja_carga_no_imprimir_resum_transportista;
        [DataMember]
        public bool Activar_segundo_representante { get { return _activar_segundo_representante; } set { if (_activar_segundo_representante != value) { _activar_segundo_representante = value; OnPropertyChanged("Activar_segundo_representante"); } } }
        private bool _activar_segundo_representante;
        [DataMember]
        public DateTime? Fecha_cierre_albaranes_web { get { return _fecha_cierre_albaranes_web; } set { if (_fecha_cierre_albaranes_web != value) { _fecha_cierre_albaranes_web = value; OnPropertyChanged("Fecha_cierre_albaranes_web"); } } }
        private DateTime? _fecha_cierre_albaranes_web;
        [DataMember]
        public string rpt_facturas_simplificadas { get { return _rpt_facturas_simplificadas; } set { if (_rpt_facturas_simplificadas != value) { _rpt_facturas_simplificadas = value; OnPropertyChanged("rpt_facturas_simplificadas"); } } }
        private string _rpt_facturas_simplificadas;
        /// <summary>
        /// The four asset movement keys (Fk_tipo_mov_inversion, amortizacion, baja_activo, and
        /// alta_activo further down) plus Fk_tipo_mov_revalor_activo each record their original
        /// value separately. The Tipos_mov_inmovilizado references have separate fixups.
        /// </summary>
        [DataMember]
        public string Fk_tipo_mov_inversion { get { return _fk_tipo_mov_inversion; } set { if (_fk_tipo_mov_inversion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_inversion", _fk_tipo_mov_inversion); _fk_tipo_mov_inversion = value; OnPropertyChanged("Fk_tipo_mov_inversion"); } } }
        private string _fk_tipo_mov_inversion;
        [DataMember]
        public string Fk_tipo_mov_amortizacion { get { return _fk_tipo_mov_amortizacion; } set { if (_fk_tipo_mov_amortizacion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_amortizacion", _fk_tipo_mov_amortizacion); _fk_tipo_mov_amortizacion = value; OnPropertyChanged("Fk_tipo_mov_amortizacion"); } } }
        private string _fk_tipo_mov_amortizacion;
        [DataMember]
        public string Fk_tipo_mov_baja_activo { get { return _fk_tipo_mov_baja_activo; } set { if (_fk_tipo_mov_baja_activo != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_baja_activo", _fk_tipo_mov_baja_activo); _fk_tipo_mov_baja_activo = value; OnPropertyChanged("Fk_tipo_mov_baja_activo"); } } }
        private string _fk_tipo_mov_baja_activo;
        [DataMember]
        public string Activo_imp_pendiente_paso_bajo { get { return _activo_imp_pendiente_paso_bajo; } set { if (_activo_imp_pendiente_paso_bajo != value) { _activo_imp_pendiente_paso_bajo = value; OnPropertyChanged("Activo_imp_pendiente_paso_bajo"); } } }
        private string _activo_imp_pendiente_paso_bajo;
        [DataMember]
        public string rpt_pedidos_venta_cliente { get { return _rpt_pedidos_venta_cliente; } set { if (_rpt_pedidos_venta_cliente != value) { _rpt_pedidos_venta_cliente = value; OnPropertyChanged("rpt_pedidos_venta_cliente"); } } }
        private string _rpt_pedidos_venta_cliente;
        /// <summary>
        /// decimal? stores base-ten values exactly, so 0.92 is held as exactly 0.92, where a double
        /// would hold only an approximation. Like every decimal here, 0.920 set over 0.92 counts as
        /// equal and raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Factor_multiplicador_libros_kilos { get { return _factor_multiplicador_libros_kilos; } set { if (_factor_multiplicador_libros_kilos != value) { _factor_multiplicador_libros_kilos = value; OnPropertyChanged("Factor_multiplicador_libros_kilos"); } } }
        private decimal? _factor_multiplicador_libros_kilos;
        [DataMember]
        public bool No_cerrar_venc_reciprocos { get { return _no_cerrar_venc_reciprocos; } set { if (_no_cerrar_venc_reciprocos != value) { _no_cerrar_venc_reciprocos = value; OnPropertyChanged("No_cerrar_venc_reciprocos"); } } }
        private bool _no_cerrar_venc_reciprocos;
        /// <summary>
        /// N_copias_ticket_tpv is int?, so 0 or -1 is stored without complaint.
        /// N_copias_albaran_tpv further down is a separate count with the same rule.
        /// </summary>
        [DataMember]
        public int? N_copias_ticket_tpv { get { return _n_copias_ticket_tpv; } set { if (_n_copias_ticket_tpv != value) { _n_copias_ticket_tpv = value; OnPropertyChanged("N_copias_ticket_tpv"); } } }
        private int? _n_copias_ticket_tpv;
        /// <summary>
        /// Fk_tpv_fp_multiple is an int? key and records its original value. The Formas_de_pago
        /// references further down are not updated by this setter.
        /// </summary>
        [DataMember]
        public int? Fk_tpv_fp_multiple { get { return _fk_tpv_fp_multiple; } set { if (_fk_tpv_fp_multiple != value) { ChangeTracker.RecordOriginalValue("Fk_tpv_fp_multiple", _fk_tpv_fp_multiple); _fk_tpv_fp_multiple = value; OnPropertyChanged("Fk_tpv_fp_multiple"); } } }
        private int? _fk_tpv_fp_multiple;
        /// <summary>
        /// Fk_art_auto_prod_aceite and Fk_art_principal_prod_aceite record their old values
        /// separately. Pc_art_auto_prod_aceite, which sits between them, is a plain decimal? with
        /// no recording.
        /// </summary>
        [DataMember]
        public string Fk_art_auto_prod_aceite { get { return _fk_art_auto_prod_aceite; } set { if (_fk_art_auto_prod_aceite != value) { ChangeTracker.RecordOriginalValue("Fk_art_auto_prod_aceite", _fk_art_auto_prod_aceite); _fk_art_auto_prod_aceite = value; OnPropertyChanged("Fk_art_auto_prod_aceite"); } } }
        private string _fk_art_auto_prod_aceite;
        [DataMember]
        public decimal? Pc_art_auto_prod_aceite { get { return _pc_art_auto_prod_aceite; } set { if (_pc_art_auto_prod_aceite != value) { _pc_art_auto_prod_aceite = value; OnPropertyChanged("Pc_art_auto_prod_aceite"); } } }
        private decimal? _pc_art_auto_prod_aceite;
        [DataMember]
        public string Fk_art_principal_prod_aceite { get { return _fk_art_principal_prod_aceite; } set { if (_fk_art_principal_prod_aceite != value) { ChangeTracker.RecordOriginalValue("Fk_art_principal_prod_aceite", _fk_art_principal_prod_aceite); _fk_art_principal_prod_aceite = value; OnPropertyChanged("Fk_art_principal_prod_aceite"); } } }
        private string _fk_art_principal_prod_aceite;
        [DataMember]
        public DateTime? Fecha_bloqueo_fact_simpl { get { return _fecha_bloqueo_fact_simpl; } set { if (_fecha_bloqueo_fact_simpl != value) { _fecha_bloqueo_fact_simpl = value; OnPropertyChanged("Fecha_bloqueo_fact_simpl"); } } }
        private DateTime? _fecha_bloqueo_fact_simpl;
        /// <summary>
        /// Aceite_granel_kilos_litros is a non-nullable byte that starts at 0. The type does not
        /// limit it to two values, so 7 is stored as readily as 0 or 1.
        /// </summary>
        [DataMember]
        public byte Aceite_granel_kilos_litros { get { return _aceite_granel_kilos_litros; } set { if (_aceite_granel_kilos_litros != value) { _aceite_granel_kilos_litros = value; OnPropertyChanged("Aceite_granel_kilos_litros"); } } }
        private byte _aceite_granel_kilos_litros;
        [DataMember]
        public string Serie_contratos_compra { get { return _serie_contratos_compra; } set { if (_serie_contratos_compra != value) { _serie_contratos_compra = value; OnPropertyChanged("Serie_contratos_compra"); } } }
        private string _serie_contratos_compra;
        [DataMember]
        public string CCPAE { get { return _cCPAE; } set { if (_cCPAE != value) { _cCPAE = value; OnPropertyChanged("CCPAE"); } } }
        private string _cCPAE;
        [DataMember]
        public string rpt_op_propuesta { get { return _rpt_op_propuesta; } set { if (_rpt_op_propuesta != value) { _rpt_op_propuesta = value; OnPropertyChanged("rpt_op_propuesta"); } } }
        private string _rpt_op_propuesta;
        [DataMember]
        public string rpt_op_lanzamiento { get { return _rpt_op_lanzamiento; } set { if (_rpt_op_lanzamiento != value) { _rpt_op_lanzamiento = value; OnPropertyChanged("rpt_op_lanzamiento"); } } }
        private string _rpt_op_lanzamiento;
        [DataMember]
        public string rpt_op_cierre { get { return _rpt_op_cierre; } set { if (_rpt_op_cierre != value) { _rpt_op_cierre = value; OnPropertyChanged("rpt_op_cierre"); } } }
        private string _rpt_op_cierre;
        /// <summary>
        /// The ISO_ strings are stored verbatim. Each one raises its own notification, and no
        /// setter relates it to the matching rpt_ report string.
        /// </summary>
        [DataMember]
        public string ISO_alb_venta { get { return _iSO_alb_venta; } set { if (_iSO_alb_venta != value) { _iSO_alb_venta = value; OnPropertyChanged("ISO_alb_venta"); } } }
        private string _iSO_alb_venta;
        [DataMember]
        public string ISO_fact_venta { get { return _iSO_fact_venta; } set { if (_iSO_fact_venta != value) { _iSO_fact_venta = value; OnPropertyChanged("ISO_fact_venta"); } } }
        private string _iSO_fact_venta;
        [DataMember]
        public string ISO_ped_venta { get { return _iSO_ped_venta; } set { if (_iSO_ped_venta != value) { _iSO_ped_venta = value; OnPropertyChanged("ISO_ped_venta"); } } }
        private string _iSO_ped_venta;
        [DataMember]
        public string ISO_fact_compra { get { return _iSO_fact_compra; } set { if (_iSO_fact_compra != value) { _iSO_fact_compra = value; OnPropertyChanged("ISO_fact_compra"); } } }
        private string _iSO_fact_compra;
        [DataMember]
        public string ISO_pres_venta { get { return _iSO_pres_venta; } set { if (_iSO_pres_venta != value) { _iSO_pres_venta = value; OnPropertyChanged("ISO_pres_venta"); } } }
        private string _iSO_pres_venta;
        [DataMember]
        public string ISO_palets_marcas { get { return _iSO_palets_marcas; } set { if (_iSO_palets_marcas != value) { _iSO_palets_marcas = value; OnPropertyChanged("ISO_palets_marcas"); } } }
        private string _iSO_palets_marcas;
        [DataMember]
        public string ISO_hojas_carga { get { return _iSO_hojas_carga; } set { if (_iSO_hojas_carga != value) { _iSO_hojas_carga = value; OnPropertyChanged("ISO_hojas_carga"); } } }
        private string _iSO_hojas_carga;
        [DataMember]
        public string ISO_fact_simp { get { return _iSO_fact_simp; } set { if (_iSO_fact_simp != value) { _iSO_fact_simp = value; OnPropertyChanged("ISO_fact_simp"); } } }
        private string _iSO_fact_simp;
        [DataMember]
        public string ISO_ped_venta_cli { get { return _iSO_ped_venta_cli; } set { if (_iSO_ped_venta_cli != value) { _iSO_ped_venta_cli = value; OnPropertyChanged("ISO_ped_venta_cli"); } } }
        private string _iSO_ped_venta_cli;
        [DataMember]
        public string ISO_op_propuesta { get { return _iSO_op_propuesta; } set { if (_iSO_op_propuesta != value) { _iSO_op_propuesta = value; OnPropertyChanged("ISO_op_propuesta"); } } }
        private string _iSO_op_propuesta;
        [DataMember]
        public string ISO_op_lanzamiento { get { return _iSO_op_lanzamiento; } set { if (_iSO_op_lanzamiento != value) { _iSO_op_lanzamiento = value; OnPropertyChanged("ISO_op_lanzamiento"); } } }
        private string _iSO_op_lanzamiento;
        [DataMember]
        public string ISO_op_cierre { get { return _iSO_op_cierre; } set { if (_iSO_op_cierre != value) { _iSO_op_cierre = value; OnPropertyChanged("ISO_op_cierre"); } } }
        private string _iSO_op_cierre;
        /// <summary>
        /// Fk_tipo_mov_alta_activo is declared well after its sibling asset movement keys, but it
        /// follows the same rule: the old value is recorded, then the field is written and
        /// announced.
        /// </summary>
        [DataMember]
        public string Fk_tipo_mov_alta_activo { get { return _fk_tipo_mov_alta_activo; } set { if (_fk_tipo_mov_alta_activo != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_alta_activo", _fk_tipo_mov_alta_activo); _fk_tipo_mov_alta_activo = value; OnPropertyChanged("Fk_tipo_mov_alta_activo"); } } }
        private string _fk_tipo_mov_alta_activo;
        [DataMember]
        public byte? Prioridad_cuenta_contable { get { return _prioridad_cuenta_contable; } set { if (_prioridad_cuenta_contable != value) { _prioridad_cuenta_contable = value; OnPropertyChanged("Prioridad_cuenta_contable"); } } }
        private byte? _prioridad_cuenta_contable;
        [DataMember]
        public byte? Tratamiento_bultos_lineas { get { return _tratamiento_bultos_lineas; } set { if (_tratamiento_bultos_lineas != value) { _tratamiento_bultos_lineas = value; OnPropertyChanged("Tratamiento_bultos_lineas"); } } }
        private byte? _tratamiento_bultos_lineas;
        /// <summary>
        /// Estadisticas is bool?. Code that reads it must decide for itself what null means,
        /// because the setter stores null as its own state.
        /// </summary>
        [DataMember]
        public bool? Estadisticas { get { return _estadisticas; } set { if (_estadisticas != value) { _estadisticas = value; OnPropertyChanged("Estadisticas"); } } }
        private bool? _estadisticas;
        /// <summary>
        /// The Pc_margen_ values are decimal?, and the type does not restrict them to a range. 150
        /// or -5 is stored as readily as 10.
        /// </summary>
        [DataMember]
        public decimal? Pc_margen_tiempo_produccion { get { return _pc_margen_tiempo_produccion; } set { if (_pc_margen_tiempo_produccion != value) { _pc_margen_tiempo_produccion = value; OnPropertyChanged("Pc_margen_tiempo_produccion"); } } }
        private decimal? _pc_margen_tiempo_produccion;
        [DataMember]
        public decimal? Pc_margen_materiales { get { return _pc_margen_materiales; } set { if (_pc_margen_materiales != value) { _pc_margen_materiales = value; OnPropertyChanged("Pc_margen_materiales"); } } }
        private decimal? _pc_margen_materiales;
        [DataMember]
        public string Serie_contratos_venta { get { return _serie_contratos_venta; } set { if (_serie_contratos_venta != value) { _serie_contratos_venta = value; OnPropertyChanged("Serie_contratos_venta"); } } }
        private string _serie_contratos_venta;
        /// <summary>
        /// TimeSpan? accepts durations beyond 24 hours and negative ones, so 25:00 or -01:00 is
        /// stored as given. The setter does not compare it with Hora_fin_descanso.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_inicio_descanso { get { return _hora_inicio_descanso; } set { if (_hora_inicio_descanso != value) { _hora_inicio_descanso = value; OnPropertyChanged("Hora_inicio_descanso"); } } }
        private TimeSpan? _hora_inicio_descanso;
        /// <summary>
        /// Because the start and end are set separately, a start of 14:00 with an end of 13:00 can
        /// be stored. Between the two assignments, observers can also see a new start paired with
        /// the old end.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_fin_descanso { get { return _hora_fin_descanso; } set { if (_hora_fin_descanso != value) { _hora_fin_descanso = value; OnPropertyChanged("Hora_fin_descanso"); } } }
        private TimeSpan? _hora_fin_descanso;
        [DataMember]
        public bool? Control_fecha_prevista_oper_marcajes { get { return _control_fecha_prevista_oper_marcajes; } set { if (_control_fecha_prevista_oper_marcajes != value) { _control_fecha_prevista_oper_marcajes = value; OnPropertyChanged("Control_fecha_prevista_oper_marcajes"); } } }
        private bool? _control_fecha_prevista_oper_marcajes;
        [DataMember]
        public bool? Control_orden_operaciones_marcajes { get { return _control_orden_operaciones_marcajes; } set { if (_control_orden_operaciones_marcajes != value) { _control_orden_operaciones_marcajes = value; OnPropertyChanged("Control_orden_operaciones_marcajes"); } } }
        private bool? _control_orden_operaciones_marcajes;
        [DataMember]
        public string Serie_calidad { get { return _serie_calidad; } set { if (_serie_calidad != value) { _serie_calidad = value; OnPropertyChanged("Serie_calidad"); } } }
        private string _serie_calidad;
        [DataMember]
        public string ISO_ped_compra { get { return _iSO_ped_compra; } set { if (_iSO_ped_compra != value) { _iSO_ped_compra = value; OnPropertyChanged("ISO_ped_compra"); } } }
        private string _iSO_ped_compra;
        [DataMember]
        public string ISO_alb_compra { get { return _iSO_alb_compra; } set { if (_iSO_alb_compra != value) { _iSO_alb_compra = value; OnPropertyChanged("ISO_alb_compra"); } } }
        private string _iSO_alb_compra;
        [DataMember]
        public string ISO_contrato_compra { get { return _iSO_contrato_compra; } set { if (_iSO_contrato_compra != value) { _iSO_contrato_compra = value; OnPropertyChanged("ISO_contrato_compra"); } } }
        private string _iSO_contrato_compra;
        [DataMember]
        public string ISO_contrato_venta { get { return _iSO_contrato_venta; } set { if (_iSO_contrato_venta != value) { _iSO_contrato_venta = value; OnPropertyChanged("ISO_contrato_venta"); } } }
        private string _iSO_contrato_venta;
        [DataMember]
        public string rpt_etiquetas_bulto_alb_compra { get { return _rpt_etiquetas_bulto_alb_compra; } set { if (_rpt_etiquetas_bulto_alb_compra != value) { _rpt_etiquetas_bulto_alb_compra = value; OnPropertyChanged("rpt_etiquetas_bulto_alb_compra"); } } }
        private string _rpt_etiquetas_bulto_alb_compra;
        [DataMember]
        public string rpt_contrato_compra { get { return _rpt_contrato_compra; } set { if (_rpt_contrato_compra != value) { _rpt_contrato_compra = value; OnPropertyChanged("rpt_contrato_compra"); } } }
        private string _rpt_contrato_compra;
        [DataMember]
        public string rpt_pedido_compra { get { return _rpt_pedido_compra; } set { if (_rpt_pedido_compra != value) { _rpt_pedido_compra = value; OnPropertyChanged("rpt_pedido_compra"); } } }
        private string _rpt_pedido_compra;
        [DataMember]
        public string rpt_albaran_compra { get { return _rpt_albaran_compra; } set { if (_rpt_albaran_compra != value) { _rpt_albaran_compra = value; OnPropertyChanged("rpt_albaran_compra"); } } }
        private string _rpt_albaran_compra;
        [DataMember]
        public string rpt_contrato_venta { get { return _rpt_contrato_venta; } set { if (_rpt_contrato_venta != value) { _rpt_contrato_venta = value; OnPropertyChanged("rpt_contrato_venta"); } } }
        private string _rpt_contrato_venta;
        [DataMember]
        public string Etiqueta_compra_texto_fila1 { get { return _etiqueta_compra_texto_fila1; } set { if (_etiqueta_compra_texto_fila1 != value) { _etiqueta_compra_texto_fila1 = value; OnPropertyChanged("Etiqueta_compra_texto_fila1"); } } }
        private string _etiqueta_compra_texto_fila1;
        [DataMember]
        public string Etiqueta_compra_texto_fila2 { get { return _etiqueta_compra_texto_fila2; } set { if (_etiqueta_compra_texto_fila2 != value) { _etiqueta_compra_texto_fila2 = value; OnPropertyChanged("Etiqueta_compra_texto_fila2"); } } }
        private string _etiqueta_compra_texto_fila2;
        [DataMember]
        public byte? Etiqueta_compra_num_etiquetas_extra { get { return _etiqueta_compra_num_etiquetas_extra; } set { if (_etiqueta_compra_num_etiquetas_extra != value) { _etiqueta_compra_num_etiquetas_extra = value; OnPropertyChanged("Etiqueta_compra_num_etiquetas_extra"); } } }
        private byte? _etiqueta_compra_num_etiquetas_extra;
        [DataMember]
        public bool Permitir_lanzar_op_sin_lotes { get { return _permitir_lanzar_op_sin_lotes; } set { if (_permitir_lanzar_op_sin_lotes != value) { _permitir_lanzar_op_sin_lotes = value; OnPropertyChanged("Permitir_lanzar_op_sin_lotes"); } } }
        private bool _permitir_lanzar_op_sin_lotes;
        [DataMember]
        public bool Permitir_borrar_reserva_lote { get { return _permitir_borrar_reserva_lote; } set { if (_permitir_borrar_reserva_lote != value) { _permitir_borrar_reserva_lote = value; OnPropertyChanged("Permitir_borrar_reserva_lote"); } } }
        private bool _permitir_borrar_reserva_lote;
        [DataMember]
        public bool Crear_preseleccion_lotes_auto { get { return _crear_preseleccion_lotes_auto; } set { if (_crear_preseleccion_lotes_auto != value) { _crear_preseleccion_lotes_auto = value; OnPropertyChanged("Crear_preseleccion_lotes_auto"); } } }
        private bool _crear_preseleccion_lotes_auto;
        /// <summary>
        /// Formato_propuesta_lote_cierre_op and Formato_propuesta_lote_etiqueta_cierre_op are
        /// non-nullable bytes that start at 0. Each one raises its own notification when set.
        /// </summary>
        [DataMember]
        public byte Formato_propuesta_lote_cierre_op { get { return _formato_propuesta_lote_cierre_op; } set { if (_formato_propuesta_lote_cierre_op != value) { _formato_propuesta_lote_cierre_op = value; OnPropertyChanged("Formato_propuesta_lote_cierre_op"); } } }
        private byte _formato_propuesta_lote_cierre_op;
        [DataMember]
        public bool Recuperar_cantidad_copage { get { return _recuperar_cantidad_copage; } set { if (_recuperar_cantidad_copage != value) { _recuperar_cantidad_copage = value; OnPropertyChanged("Recuperar_cantidad_copage"); } } }
        private bool _recuperar_cantidad_copage;
        [DataMember]
        public bool Sistema_leidos_activado { get { return _sistema_leidos_activado; } set { if (_sistema_leidos_activado != value) { _sistema_leidos_activado = value; OnPropertyChanged("Sistema_leidos_activado"); } } }
        private bool _sistema_leidos_activado;
        [DataMember]
        public bool No_imprimir_propuesta_op { get { return _no_imprimir_propuesta_op; } set { if (_no_imprimir_propuesta_op != value) { _no_imprimir_propuesta_op = value; OnPropertyChanged("No_imprimir_propuesta_op"); } } }
        private bool _no_imprimir_propuesta_op;
        [DataMember]
        public bool No_imprimir_lanzamiento_op { get { return _no_imprimir_lanzamiento_op; } set { if (_no_imprimir_lanzamiento_op != value) { _no_imprimir_lanzamiento_op = value; OnPropertyChanged("No_imprimir_lanzamiento_op"); } } }
        private bool _no_imprimir_lanzamiento_op;
        [DataMember]
        public bool No_imprimir_cierre_op { get { return _no_imprimir_cierre_op; } set { if (_no_imprimir_cierre_op != value) { _no_imprimir_cierre_op = value; OnPropertyChanged("No_imprimir_cierre_op"); } } }
        private bool _no_imprimir_cierre_op;
        [DataMember]
        public bool Comprobar_lotes_al_mostrar_cierre_op { get { return _comprobar_lotes_al_mostrar_cierre_op; } set { if (_comprobar_lotes_al_mostrar_cierre_op != value) { _comprobar_lotes_al_mostrar_cierre_op = value; OnPropertyChanged("Comprobar_lotes_al_mostrar_cierre_op"); } } }
        private bool _comprobar_lotes_al_mostrar_cierre_op;
        [DataMember]
        public string rpt_copages { get { return _rpt_copages; } set { if (_rpt_copages != value) { _rpt_copages = value; OnPropertyChanged("rpt_copages"); } } }
        private string _rpt_copages;
        [DataMember]
        public string ISO_copages { get { return _iSO_copages; } set { if (_iSO_copages != value) { _iSO_copages = value; OnPropertyChanged("ISO_copages"); } } }
        private string _iSO_copages;
        /// <summary>
        /// Estado_copage_defecto is byte?, and null is a distinct state. Assigning 0 over null
        /// raises a notification.
        /// </summary>
        [DataMember]
        public byte? Estado_copage_defecto { get { return _estado_copage_defecto; } set { if (_estado_copage_defecto != value) { _estado_copage_defecto = value; OnPropertyChanged("Estado_copage_defecto"); } } }
        private byte? _estado_copage_defecto;
        /// <summary>
        /// DO_Vino_General is short? and is not linked to the Denom_origen reference or its fixup
        /// further down. Changing one leaves the other as it was.
        /// </summary>
        [DataMember]
        public short? DO_Vino_General { get { return _dO_Vino_General; } set { if (_dO_Vino_General != value) { _dO_Vino_General = value; OnPropertyChanged("DO_Vino_General"); } } }
        private short? _dO_Vino_General;
        [DataMember]
        public bool? Expediente_solo_autor_supervisor { get { return _expediente_solo_autor_supervisor; } set { if (_expediente_solo_autor_supervisor != value) { _expediente_solo_autor_supervisor = value; OnPropertyChanged("Expediente_solo_autor_supervisor"); } } }
        private bool? _expediente_solo_autor_supervisor;
        [DataMember]
        public byte Tipo_agrup_hoja_carga_albaran { get { return _tipo_agrup_hoja_carga_albaran; } set { if (_tipo_agrup_hoja_carga_albaran != value) { _tipo_agrup_hoja_carga_albaran = value; OnPropertyChanged("Tipo_agrup_hoja_carga_albaran"); } } }
        private byte _tipo_agrup_hoja_carga_albaran;
        [DataMember]
        public byte Formato_propuesta_lote_etiqueta_cierre_op { get { return _formato_propuesta_lote_etiqueta_cierre_op; } set { if (_formato_propuesta_lote_etiqueta_cierre_op != value) { _formato_propuesta_lote_etiqueta_cierre_op = value; OnPropertyChanged("Formato_propuesta_lote_etiqueta_cierre_op"); } } }
        private byte _formato_propuesta_lote_etiqueta_cierre_op;
        /// <summary>
        /// Fk_almacen_habitual and Fk_almacen_picos further down are separate keys, each recorded
        /// on change. Setting them to the same value is allowed.
        /// </summary>
        [DataMember]
        public string Fk_almacen_habitual { get { return _fk_almacen_habitual; } set { if (_fk_almacen_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_habitual", _fk_almacen_habitual); _fk_almacen_habitual = value; OnPropertyChanged("Fk_almacen_habitual"); } } }
        private string _fk_almacen_habitual;
        [DataMember]
        public bool Control_almacenes_vacios { get { return _control_almacenes_vacios; } set { if (_control_almacenes_vacios != value) { _control_almacenes_vacios = value; OnPropertyChanged("Control_almacenes_vacios"); } } }
        private bool _control_almacenes_vacios;
        [DataMember]
        public bool Generar_calidad_almacenes_vacios { get { return _generar_calidad_almacenes_vacios; } set { if (_generar_calidad_almacenes_vacios != value) { _generar_calidad_almacenes_vacios = value; OnPropertyChanged("Generar_calidad_almacenes_vacios"); } } }
        private bool _generar_calidad_almacenes_vacios;
        [DataMember]
        public string Fk_plantilla_almacenes_vacios { get { return _fk_plantilla_almacenes_vacios; } set { if (_fk_plantilla_almacenes_vacios != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla_almacenes_vacios", _fk_plantilla_almacenes_vacios); _fk_plantilla_almacenes_vacios = value; OnPropertyChanged("Fk_plantilla_almacenes_vacios"); } } }
        private string _fk_plantilla_almacenes_vacios;
        /// <summary>
        /// Pc_mermas_ops is decimal?. Assigning 5.0 over 5 raises nothing, because the two are
        /// equal regardless of scale.
        /// </summary>
        [DataMember]
        public decimal? Pc_mermas_ops { get { return _pc_mermas_ops; } set { if (_pc_mermas_ops != value) { _pc_mermas_ops = value; OnPropertyChanged("Pc_mermas_ops"); } } }
        private decimal? _pc_mermas_ops;
        [DataMember]
        public bool Activar_tactil_ops { get { return _activar_tactil_ops; } set { if (_activar_tactil_ops != value) { _activar_tactil_ops = value; OnPropertyChanged("Activar_tactil_ops"); } } }
        private bool _activar_tactil_ops;
        [DataMember]
        public bool Mostrar_solo_articulos_activos { get { return _mostrar_solo_articulos_activos; } set { if (_mostrar_solo_articulos_activos != value) { _mostrar_solo_articulos_activos = value; OnPropertyChanged("Mostrar_solo_articulos_activos"); } } }
        private bool _mostrar_solo_articulos_activos;
        [DataMember]
        public bool Mostrar_estoc_ped_venta { get { return _mostrar_estoc_ped_venta; } set { if (_mostrar_estoc_ped_venta != value) { _mostrar_estoc_ped_venta = value; OnPropertyChanged("Mostrar_estoc_ped_venta"); } } }
        private bool _mostrar_estoc_ped_venta;
        [DataMember]
        public bool Control_ops_sin_semis_ni_graneles { get { return _control_ops_sin_semis_ni_graneles; } set { if (_control_ops_sin_semis_ni_graneles != value) { _control_ops_sin_semis_ni_graneles = value; OnPropertyChanged("Control_ops_sin_semis_ni_graneles"); } } }
        private bool _control_ops_sin_semis_ni_graneles;
        [DataMember]
        public bool Control_pmp_lote_inventarios { get { return _control_pmp_lote_inventarios; } set { if (_control_pmp_lote_inventarios != value) { _control_pmp_lote_inventarios = value; OnPropertyChanged("Control_pmp_lote_inventarios"); } } }
        private bool _control_pmp_lote_inventarios;
        /// <summary>
        /// The Fk_libros_tipo_mov_ keys (compra, venta, op, cosecha, copage, traspasos) each record
        /// their own original value. The six Libros_tipos_movimientos references further down are
        /// updated only by their own fixups.
        /// </summary>
        [DataMember]
        public string Fk_libros_tipo_mov_compra { get { return _fk_libros_tipo_mov_compra; } set { if (_fk_libros_tipo_mov_compra != value) { ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_compra", _fk_libros_tipo_mov_compra); _fk_libros_tipo_mov_compra = value; OnPropertyChanged("Fk_libros_tipo_mov_compra"); } } }
        private string _fk_libros_tipo_mov_compra;
        [DataMember]
        public string Fk_libros_tipo_mov_venta { get { return _fk_libros_tipo_mov_venta; } set { if (_fk_libros_tipo_mov_venta != value) { ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_venta", _fk_libros_tipo_mov_venta); _fk_libros_tipo_mov_venta = value; OnPropertyChanged("Fk_libros_tipo_mov_venta"); } } }
        private string _fk_libros_tipo_mov_venta;
        [DataMember]
        public string Fk_libros_tipo_mov_op { get { return _fk_libros_tipo_mov_op; } set { if (_fk_libros_tipo_mov_op != value) { ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_op", _fk_libros_tipo_mov_op); _fk_libros_tipo_mov_op = value; OnPropertyChanged("Fk_libros_tipo_mov_op"); } } }
        private string _fk_libros_tipo_mov_op;
        [DataMember]
        public string Fk_zona_vinicola_habitual { get { return _fk_zona_vinicola_habitual; } set { if (_fk_zona_vinicola_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_zona_vinicola_habitual", _fk_zona_vinicola_habitual); _fk_zona_vinicola_habitual = value; OnPropertyChanged("Fk_zona_vinicola_habitual"); } } }
        private string _fk_zona_vinicola_habitual;
        [DataMember]
        public string Registro_oficial_materia_vegetal { get { return _registro_oficial_materia_vegetal; } set { if (_registro_oficial_materia_vegetal != value) { _registro_oficial_materia_vegetal = value; OnPropertyChanged("Registro_oficial_materia_vegetal"); } } }
        private string _registro_oficial_materia_vegetal;
        [DataMember]
        public bool? Iva_criterio_caja { get { return _iva_criterio_caja; } set { if (_iva_criterio_caja != value) { _iva_criterio_caja = value; OnPropertyChanged("Iva_criterio_caja"); } } }
        private bool? _iva_criterio_caja;
        [DataMember]
        public bool? Alb_venta_no_mostrar_almacen { get { return _alb_venta_no_mostrar_almacen; } set { if (_alb_venta_no_mostrar_almacen != value) { _alb_venta_no_mostrar_almacen = value; OnPropertyChanged("Alb_venta_no_mostrar_almacen"); } } }
        private bool? _alb_venta_no_mostrar_almacen;
        [DataMember]
        public bool? Alb_venta_no_mostrar_lote_interno { get { return _alb_venta_no_mostrar_lote_interno; } set { if (_alb_venta_no_mostrar_lote_interno != value) { _alb_venta_no_mostrar_lote_interno = value; OnPropertyChanged("Alb_venta_no_mostrar_lote_interno"); } } }
        private bool? _alb_venta_no_mostrar_lote_interno;
        [DataMember]
        public bool? Solo_reg_palet_no_cierre_parcial { get { return _solo_reg_palet_no_cierre_parcial; } set { if (_solo_reg_palet_no_cierre_parcial != value) { _solo_reg_palet_no_cierre_parcial = value; OnPropertyChanged("Solo_reg_palet_no_cierre_parcial"); } } }
        private bool? _solo_reg_palet_no_cierre_parcial;
        [DataMember]
        public string Fk_art_ove_conv { get { return _fk_art_ove_conv; } set { if (_fk_art_ove_conv != value) { ChangeTracker.RecordOriginalValue("Fk_art_ove_conv", _fk_art_ove_conv); _fk_art_ove_conv = value; OnPropertyChanged("Fk_art_ove_conv"); } } }
        private string _fk_art_ove_conv;
        [DataMember]
        public string Fk_art_ove_eco { get { return _fk_art_ove_eco; } set { if (_fk_art_ove_eco != value) { ChangeTracker.RecordOriginalValue("Fk_art_ove_eco", _fk_art_ove_eco); _fk_art_ove_eco = value; OnPropertyChanged("Fk_art_ove_eco"); } } }
        private string _fk_art_ove_eco;
        [DataMember]
        public bool? Activar_cantidad2_precio2_docs { get { return _activar_cantidad2_precio2_docs; } set { if (_activar_cantidad2_precio2_docs != value) { _activar_cantidad2_precio2_docs = value; OnPropertyChanged("Activar_cantidad2_precio2_docs"); } } }
        private bool? _activar_cantidad2_precio2_docs;
        [DataMember]
        public bool? Activar_expedientes { get { return _activar_expedientes; } set { if (_activar_expedientes != value) { _activar_expedientes = value; OnPropertyChanged("Activar_expedientes"); } } }
        private bool? _activar_expedientes;
        [DataMember]
        public bool? Bloquear_fechas_horas_cierre_op { get { return _bloquear_fechas_horas_cierre_op; } set { if (_bloquear_fechas_horas_cierre_op != value) { _bloquear_fechas_horas_cierre_op = value; OnPropertyChanged("Bloquear_fechas_horas_cierre_op"); } } }
        private bool? _bloquear_fechas_horas_cierre_op;
        /// <summary>
        /// Firma is byte[], so a change is detected only when a different array instance is
        /// assigned. Rewriting the bytes of the stored array is invisible to listeners.
        /// </summary>
        [DataMember]
        public byte[] Firma { get { return _firma; } set { if (_firma != value) { _firma = value; OnPropertyChanged("Firma"); } } }
        private byte[] _firma;
        [DataMember]
        public string Fk_articulo_gasoil_bonificado { get { return _fk_articulo_gasoil_bonificado; } set { if (_fk_articulo_gasoil_bonificado != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_gasoil_bonificado", _fk_articulo_gasoil_bonificado); _fk_articulo_gasoil_bonificado = value; OnPropertyChanged("Fk_articulo_gasoil_bonificado"); } } }
        private string _fk_articulo_gasoil_bonificado;
        [DataMember]
        public string Rpt_etiquetas_palet_interna { get { return _rpt_etiquetas_palet_interna; } set { if (_rpt_etiquetas_palet_interna != value) { _rpt_etiquetas_palet_interna = value; OnPropertyChanged("Rpt_etiquetas_palet_interna"); } } }
        private string _rpt_etiquetas_palet_interna;
        [DataMember]
        public byte? Num_etiquetas_x_palet { get { return _num_etiquetas_x_palet; } set { if (_num_etiquetas_x_palet != value) { _num_etiquetas_x_palet = value; OnPropertyChanged("Num_etiquetas_x_palet"); } } }
        private byte? _num_etiquetas_x_palet;
        /// <summary>
        /// Serie_hojas_carga_web and Centro_hojas_carga_web are a string and an int?. Neither
        /// records an original value, and Centro_hojas_carga_web is not tied to the Centro
        /// reference further down.
        /// </summary>
        [DataMember]
        public string Serie_hojas_carga_web { get { return _serie_hojas_carga_web; } set { if (_serie_hojas_carga_web != value) { _serie_hojas_carga_web = value; OnPropertyChanged("Serie_hojas_carga_web"); } } }
        private string _serie_hojas_carga_web;
        [DataMember]
        public int? Centro_hojas_carga_web { get { return _centro_hojas_carga_web; } set { if (_centro_hojas_carga_web != value) { _centro_hojas_carga_web = value; OnPropertyChanged("Centro_hojas_carga_web"); } } }
        private int? _centro_hojas_carga_web;
        [DataMember]
        public string rpt_marcas_palets_mod_1 { get { return _rpt_marcas_palets_mod_1; } set { if (_rpt_marcas_palets_mod_1 != value) { _rpt_marcas_palets_mod_1 = value; OnPropertyChanged("rpt_marcas_palets_mod_1"); } } }
        private string _rpt_marcas_palets_mod_1;
        [DataMember]
        public string Fk_cc_irpf { get { return _fk_cc_irpf; } set { if (_fk_cc_irpf != value) { ChangeTracker.RecordOriginalValue("Fk_cc_irpf", _fk_cc_irpf); _fk_cc_irpf = value; OnPropertyChanged("Fk_cc_irpf"); } } }
        private string _fk_cc_irpf;
        [DataMember]
        public string rpt_etiquetas_estanteria { get { return _rpt_etiquetas_estanteria; } set { if (_rpt_etiquetas_estanteria != value) { _rpt_etiquetas_estanteria = value; OnPropertyChanged("rpt_etiquetas_estanteria"); } } }
        private string _rpt_etiquetas_estanteria;
        [DataMember]
        public string rpt_pago_cuenta { get { return _rpt_pago_cuenta; } set { if (_rpt_pago_cuenta != value) { _rpt_pago_cuenta = value; OnPropertyChanged("rpt_pago_cuenta"); } } }
        private string _rpt_pago_cuenta;
        [DataMember]
        public string rpt_liquidacion { get { return _rpt_liquidacion; } set { if (_rpt_liquidacion != value) { _rpt_liquidacion = value; OnPropertyChanged("rpt_liquidacion"); } } }
        private string _rpt_liquidacion;
        [DataMember]
        public DateTime? Fecha_cierre_inmovilizado { get { return _fecha_cierre_inmovilizado; } set { if (_fecha_cierre_inmovilizado != value) { _fecha_cierre_inmovilizado = value; OnPropertyChanged("Fecha_cierre_inmovilizado"); } } }
        private DateTime? _fecha_cierre_inmovilizado;
        /// <summary>
        /// The name contains ñ, and the notification literal repeats it exactly. Listeners must use
        /// the same character.
        /// </summary>
        [DataMember]
        public bool? Control_añada_obligatoria { get { return _control_añada_obligatoria; } set { if (_control_añada_obligatoria != value) { _control_añada_obligatoria = value; OnPropertyChanged("Control_añada_obligatoria"); } } }
        private bool? _control_añada_obligatoria;
        [DataMember]
        public string rpt_extracto_simple { get { return _rpt_extracto_simple; } set { if (_rpt_extracto_simple != value) { _rpt_extracto_simple = value; OnPropertyChanged("rpt_extracto_simple"); } } }
        private string _rpt_extracto_simple;
        [DataMember]
        public string Serie_inventario_web { get { return _serie_inventario_web; } set { if (_serie_inventario_web != value) { _serie_inventario_web = value; OnPropertyChanged("Serie_inventario_web"); } } }
        private string _serie_inventario_web;
        [DataMember]
        public int? Centro_inventario_web { get { return _centro_inventario_web; } set { if (_centro_inventario_web != value) { _centro_inventario_web = value; OnPropertyChanged("Centro_inventario_web"); } } }
        private int? _centro_inventario_web;
        [DataMember]
        public string Fk_persona_publico_buzon { get { return _fk_persona_publico_buzon; } set { if (_fk_persona_publico_buzon != value) { ChangeTracker.RecordOriginalValue("Fk_persona_publico_buzon", _fk_persona_publico_buzon); _fk_persona_publico_buzon = value; OnPropertyChanged("Fk_persona_publico_buzon"); } } }
        private string _fk_persona_publico_buzon;
        /// <summary>
        /// Fecha_control_cierre_movimientos is a standalone DateTime?. Like the other dates here, a
        /// value that differs only in Kind is treated as equal.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_control_cierre_movimientos { get { return _fecha_control_cierre_movimientos; } set { if (_fecha_control_cierre_movimientos != value) { _fecha_control_cierre_movimientos = value; OnPropertyChanged("Fecha_control_cierre_movimientos"); } } }
        private DateTime? _fecha_control_cierre_movimientos;
        [DataMember]
        public bool? Deshabilitar_generar_facturas_hoja_carga { get { return _deshabilitar_generar_facturas_hoja_carga; } set { if (_deshabilitar_generar_facturas_hoja_carga != value) { _deshabilitar_generar_facturas_hoja_carga = value; OnPropertyChanged("Deshabilitar_generar_facturas_hoja_carga"); } } }
        private bool? _deshabilitar_generar_facturas_hoja_carga;
        [DataMember]
        public bool? Deshabilitar_aragones_hoja_carga { get { return _deshabilitar_aragones_hoja_carga; } set { if (_deshabilitar_aragones_hoja_carga != value) { _deshabilitar_aragones_hoja_carga = value; OnPropertyChanged("Deshabilitar_aragones_hoja_carga"); } } }
        private bool? _deshabilitar_aragones_hoja_carga;
        [DataMember]
        public bool? Deshabilitar_marca_palets_hoja_carga { get { return _deshabilitar_marca_palets_hoja_carga; } set { if (_deshabilitar_marca_palets_hoja_carga != value) { _deshabilitar_marca_palets_hoja_carga = value; OnPropertyChanged("Deshabilitar_marca_palets_hoja_carga"); } } }
        private bool? _deshabilitar_marca_palets_hoja_carga;
        [DataMember]
        public byte? Tarifa_base_venta { get { return _tarifa_base_venta; } set { if (_tarifa_base_venta != value) { _tarifa_base_venta = value; OnPropertyChanged("Tarifa_base_venta"); } } }
        private byte? _tarifa_base_venta;
        [DataMember]
        public bool? Proponer_ficha_segun_centro { get { return _proponer_ficha_segun_centro; } set { if (_proponer_ficha_segun_centro != value) { _proponer_ficha_segun_centro = value; OnPropertyChanged("Proponer_ficha_segun_centro"); } } }
        private bool? _proponer_ficha_segun_centro;
        /// <summary>
        /// Calculo_vales_cada is decimal? and accepts zero or negative amounts. The setter stores
        /// what it is given, and it neither checks the value nor uses it.
        /// </summary>
        [DataMember]
        public decimal? Calculo_vales_cada { get { return _calculo_vales_cada; } set { if (_calculo_vales_cada != value) { _calculo_vales_cada = value; OnPropertyChanged("Calculo_vales_cada"); } } }
        private decimal? _calculo_vales_cada;
        /// <summary>
        /// The setter stores whatever number it is given and does no incrementing. Code that issues
        /// the next number must read this value, add one and assign it back, and each write raises
        /// a notification.
        /// </summary>
        [DataMember]
        public int? Calculo_vales_ultimo_numero { get { return _calculo_vales_ultimo_numero; } set { if (_calculo_vales_ultimo_numero != value) { _calculo_vales_ultimo_numero = value; OnPropertyChanged("Calculo_vales_ultimo_numero"); } } }
        private int? _calculo_vales_ultimo_numero;
        [DataMember]
        public string Calculo_vales_descripcion { get { return _calculo_vales_descripcion; } set { if (_calculo_vales_descripcion != value) { _calculo_vales_descripcion = value; OnPropertyChanged("Calculo_vales_descripcion"); } } }
        private string _calculo_vales_descripcion;
        [DataMember]
        public bool? Calculo_vales_en_tickets { get { return _calculo_vales_en_tickets; } set { if (_calculo_vales_en_tickets != value) { _calculo_vales_en_tickets = value; OnPropertyChanged("Calculo_vales_en_tickets"); } } }
        private bool? _calculo_vales_en_tickets;
        [DataMember]
        public bool? Calculo_vales_copia_extra_ticket { get { return _calculo_vales_copia_extra_ticket; } set { if (_calculo_vales_copia_extra_ticket != value) { _calculo_vales_copia_extra_ticket = value; OnPropertyChanged("Calculo_vales_copia_extra_ticket"); } } }
        private bool? _calculo_vales_copia_extra_ticket;
        [DataMember]
        public string Nombre_bd_agrobanc { get { return _nombre_bd_agrobanc; } set { if (_nombre_bd_agrobanc != value) { _nombre_bd_agrobanc = value; OnPropertyChanged("Nombre_bd_agrobanc"); } } }
        private string _nombre_bd_agrobanc;
        [DataMember]
        public bool? Permitir_borrar_componentes_en_cierre { get { return _permitir_borrar_componentes_en_cierre; } set { if (_permitir_borrar_componentes_en_cierre != value) { _permitir_borrar_componentes_en_cierre = value; OnPropertyChanged("Permitir_borrar_componentes_en_cierre"); } } }
        private bool? _permitir_borrar_componentes_en_cierre;
        /// <summary>
        /// Fk_user_incidencia_mailing is an int? key, while its siblings Fk_tipo_incidencia_mailing
        /// and Fk_proyecto_mailing are strings. All three record their original values separately.
        /// </summary>
        [DataMember]
        public int? Fk_user_incidencia_mailing { get { return _fk_user_incidencia_mailing; } set { if (_fk_user_incidencia_mailing != value) { ChangeTracker.RecordOriginalValue("Fk_user_incidencia_mailing", _fk_user_incidencia_mailing); _fk_user_incidencia_mailing = value; OnPropertyChanged("Fk_user_incidencia_mailing"); } } }
        private int? _fk_user_incidencia_mailing;
        [DataMember]
        public string Fk_tipo_incidencia_mailing { get { return _fk_tipo_incidencia_mailing; } set { if (_fk_tipo_incidencia_mailing != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia_mailing", _fk_tipo_incidencia_mailing); _fk_tipo_incidencia_mailing = value; OnPropertyChanged("Fk_tipo_incidencia_mailing"); } } }
        private string _fk_tipo_incidencia_mailing;
        [DataMember]
        public string Fk_proyecto_mailing { get { return _fk_proyecto_mailing; } set { if (_fk_proyecto_mailing != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto_mailing", _fk_proyecto_mailing); _fk_proyecto_mailing = value; OnPropertyChanged("Fk_proyecto_mailing"); } } }
        private string _fk_proyecto_mailing;
        /// <summary>
        /// Rend_aceite_0_kilos_1_litros is a non-nullable byte that starts at 0. Its type accepts
        /// any value up to 255, so 2 is stored without complaint.
        /// </summary>
        [DataMember]
        public byte Rend_aceite_0_kilos_1_litros { get { return _rend_aceite_0_kilos_1_litros; } set { if (_rend_aceite_0_kilos_1_litros != value) { _rend_aceite_0_kilos_1_litros = value; OnPropertyChanged("Rend_aceite_0_kilos_1_litros"); } } }
        private byte _rend_aceite_0_kilos_1_litros;
        [DataMember]
        public string Password_control { get { return _password_control; } set { if (_password_control != value) { _password_control = value; OnPropertyChanged("Password_control"); } } }
        private string _password_control;
        [DataMember]
        public bool? Control_borrar_op_cierre_password { get { return _control_borrar_op_cierre_password; } set { if (_control_borrar_op_cierre_password != value) { _control_borrar_op_cierre_password = value; OnPropertyChanged("Control_borrar_op_cierre_password"); } } }
        private bool? _control_borrar_op_cierre_password;
        [DataMember]
        public bool? Control_borrar_op_lanzamiento_password { get { return _control_borrar_op_lanzamiento_password; } set { if (_control_borrar_op_lanzamiento_password != value) { _control_borrar_op_lanzamiento_password = value; OnPropertyChanged("Control_borrar_op_lanzamiento_password"); } } }
        private bool? _control_borrar_op_lanzamiento_password;
        [DataMember]
        public bool Validar_reservas { get { return _validar_reservas; } set { if (_validar_reservas != value) { _validar_reservas = value; OnPropertyChanged("Validar_reservas"); } } }
        private bool _validar_reservas;
        [DataMember]
        public bool Validar_estoc_futuro { get { return _validar_estoc_futuro; } set { if (_validar_estoc_futuro != value) { _validar_estoc_futuro = value; OnPropertyChanged("Validar_estoc_futuro"); } } }
        private bool _validar_estoc_futuro;
        [DataMember]
        public string rpt_liquidacion_bodega { get { return _rpt_liquidacion_bodega; } set { if (_rpt_liquidacion_bodega != value) { _rpt_liquidacion_bodega = value; OnPropertyChanged("rpt_liquidacion_bodega"); } } }
        private string _rpt_liquidacion_bodega;
        [DataMember]
        public string rpt_liquidacion_almazara { get { return _rpt_liquidacion_almazara; } set { if (_rpt_liquidacion_almazara != value) { _rpt_liquidacion_almazara = value; OnPropertyChanged("rpt_liquidacion_almazara"); } } }
        private string _rpt_liquidacion_almazara;
        [DataMember]
        public string rpt_liquidacion_fruta_seca { get { return _rpt_liquidacion_fruta_seca; } set { if (_rpt_liquidacion_fruta_seca != value) { _rpt_liquidacion_fruta_seca = value; OnPropertyChanged("rpt_liquidacion_fruta_seca"); } } }
        private string _rpt_liquidacion_fruta_seca;
        [DataMember]
        public string rpt_liquidacion_fruta_dulce { get { return _rpt_liquidacion_fruta_dulce; } set { if (_rpt_liquidacion_fruta_dulce != value) { _rpt_liquidacion_fruta_dulce = value; OnPropertyChanged("rpt_liquidacion_fruta_dulce"); } } }
        private string _rpt_liquidacion_fruta_dulce;
        [DataMember]
        public string rpt_liquidacion_cereales { get { return _rpt_liquidacion_cereales; } set { if (_rpt_liquidacion_cereales != value) { _rpt_liquidacion_cereales = value; OnPropertyChanged("rpt_liquidacion_cereales"); } } }
        private string _rpt_liquidacion_cereales;
        [DataMember]
        public string rpt_liquidacion_huerta { get { return _rpt_liquidacion_huerta; } set { if (_rpt_liquidacion_huerta != value) { _rpt_liquidacion_huerta = value; OnPropertyChanged("rpt_liquidacion_huerta"); } } }
        private string _rpt_liquidacion_huerta;
        [DataMember]
        public bool? Generacion_FT_guardar_art { get { return _generacion_FT_guardar_art; } set { if (_generacion_FT_guardar_art != value) { _generacion_FT_guardar_art = value; OnPropertyChanged("Generacion_FT_guardar_art"); } } }
        private bool? _generacion_FT_guardar_art;
        [DataMember]
        public string Codigo_persona_directorio { get { return _codigo_persona_directorio; } set { if (_codigo_persona_directorio != value) { _codigo_persona_directorio = value; OnPropertyChanged("Codigo_persona_directorio"); } } }
        private string _codigo_persona_directorio;
        [DataMember]
        public byte? Necesidades_simulacion_tipo_ficha { get { return _necesidades_simulacion_tipo_ficha; } set { if (_necesidades_simulacion_tipo_ficha != value) { _necesidades_simulacion_tipo_ficha = value; OnPropertyChanged("Necesidades_simulacion_tipo_ficha"); } } }
        private byte? _necesidades_simulacion_tipo_ficha;
        [DataMember]
        public string App_proyecto { get { return _app_proyecto; } set { if (_app_proyecto != value) { _app_proyecto = value; OnPropertyChanged("App_proyecto"); } } }
        private string _app_proyecto;
        [DataMember]
        public string App_tipo_incidencia { get { return _app_tipo_incidencia; } set { if (_app_tipo_incidencia != value) { _app_tipo_incidencia = value; OnPropertyChanged("App_tipo_incidencia"); } } }
        private string _app_tipo_incidencia;
        [DataMember]
        public short? App_codigo_reparto { get { return _app_codigo_reparto; } set { if (_app_codigo_reparto != value) { _app_codigo_reparto = value; OnPropertyChanged("App_codigo_reparto"); } } }
        private short? _app_codigo_reparto;
        [DataMember]
        public string Email_alertas { get { return _email_alertas; } set { if (_email_alertas != value) { _email_alertas = value; OnPropertyChanged("Email_alertas"); } } }
        private string _email_alertas;
        [DataMember]
        public string Fk_cc_iva_a_compensar { get { return _fk_cc_iva_a_compensar; } set { if (_fk_cc_iva_a_compensar != value) { ChangeTracker.RecordOriginalValue("Fk_cc_iva_a_compensar", _fk_cc_iva_a_compensar); _fk_cc_iva_a_compensar = value; OnPropertyChanged("Fk_cc_iva_a_compensar"); } } }
        private string _fk_cc_iva_a_compensar;
        [DataMember]
        public bool Control_estoc_temporal_documento { get { return _control_estoc_temporal_documento; } set { if (_control_estoc_temporal_documento != value) { _control_estoc_temporal_documento = value; OnPropertyChanged("Control_estoc_temporal_documento"); } } }
        private bool _control_estoc_temporal_documento;
        [DataMember]
        public bool Validar_estoc_futuro_articulo_global { get { return _validar_estoc_futuro_articulo_global; } set { if (_validar_estoc_futuro_articulo_global != value) { _validar_estoc_futuro_articulo_global = value; OnPropertyChanged("Validar_estoc_futuro_articulo_global"); } } }
        private bool _validar_estoc_futuro_articulo_global;
        [DataMember]
        public bool? Generar_mov_picos_cerrar_op { get { return _generar_mov_picos_cerrar_op; } set { if (_generar_mov_picos_cerrar_op != value) { _generar_mov_picos_cerrar_op = value; OnPropertyChanged("Generar_mov_picos_cerrar_op"); } } }
        private bool? _generar_mov_picos_cerrar_op;
        [DataMember]
        public string Fk_almacen_picos { get { return _fk_almacen_picos; } set { if (_fk_almacen_picos != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_picos", _fk_almacen_picos); _fk_almacen_picos = value; OnPropertyChanged("Fk_almacen_picos"); } } }
        private string _fk_almacen_picos;
        [DataMember]
        public bool? Habilitar_precio_hojas_carga { get { return _habilitar_precio_hojas_carga; } set { if (_habilitar_precio_hojas_carga != value) { _habilitar_precio_hojas_carga = value; OnPropertyChanged("Habilitar_precio_hojas_carga"); } } }
        private bool? _habilitar_precio_hojas_carga;
        [DataMember]
        public string Fk_serie_copage_picos { get { return _fk_serie_copage_picos; } set { if (_fk_serie_copage_picos != value) { ChangeTracker.RecordOriginalValue("Fk_serie_copage_picos", _fk_serie_copage_picos); _fk_serie_copage_picos = value; OnPropertyChanged("Fk_serie_copage_picos"); } } }
        private string _fk_serie_copage_picos;
        [DataMember]
        public string rpt_ficha_tecnica { get { return _rpt_ficha_tecnica; } set { if (_rpt_ficha_tecnica != value) { _rpt_ficha_tecnica = value; OnPropertyChanged("rpt_ficha_tecnica"); } } }
        private string _rpt_ficha_tecnica;
        [DataMember]
        public bool? Ops_ref_numerica_obligatoria { get { return _ops_ref_numerica_obligatoria; } set { if (_ops_ref_numerica_obligatoria != value) { _ops_ref_numerica_obligatoria = value; OnPropertyChanged("Ops_ref_numerica_obligatoria"); } } }
        private bool? _ops_ref_numerica_obligatoria;
        /// <summary>
        /// Tipo_logo_habitual is a non-nullable byte, default 0. It is not linked to Logo or
        /// Logo_largo, and setting it does not check whether either image is present.
        /// </summary>
        [DataMember]
        public byte Tipo_logo_habitual { get { return _tipo_logo_habitual; } set { if (_tipo_logo_habitual != value) { _tipo_logo_habitual = value; OnPropertyChanged("Tipo_logo_habitual"); } } }
        private byte _tipo_logo_habitual;
        [DataMember]
        public string Fk_libros_tipo_mov_cosecha { get { return _fk_libros_tipo_mov_cosecha; } set { if (_fk_libros_tipo_mov_cosecha != value) { ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_cosecha", _fk_libros_tipo_mov_cosecha); _fk_libros_tipo_mov_cosecha = value; OnPropertyChanged("Fk_libros_tipo_mov_cosecha"); } } }
        private string _fk_libros_tipo_mov_cosecha;
        [DataMember]
        public bool? No_validar_ni_imprimir_alb_venta_al_facturarlo { get { return _no_validar_ni_imprimir_alb_venta_al_facturarlo; } set { if (_no_validar_ni_imprimir_alb_venta_al_facturarlo != value) { _no_validar_ni_imprimir_alb_venta_al_facturarlo = value; OnPropertyChanged("No_validar_ni_imprimir_alb_venta_al_facturarlo"); } } }
        private bool? _no_validar_ni_imprimir_alb_venta_al_facturarlo;
        [DataMember]
        public bool? ug_fe { get { return _ug_fe; } set { if (_ug_fe != value) { _ug_fe = value; OnPropertyChanged("ug_fe"); } } }
        private bool? _ug_fe;
        [DataMember]
        public string Fk_libros_tipo_mov_copage { get { return _fk_libros_tipo_mov_copage; } set { if (_fk_libros_tipo_mov_copage != value) { ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_copage", _fk_libros_tipo_mov_copage); _fk_libros_tipo_mov_copage = value; OnPropertyChanged("Fk_libros_tipo_mov_copage"); } } }
        private string _fk_libros_tipo_mov_copage;
        [DataMember]
        public bool? Auditoria_menus { get { return _auditoria_menus; } set { if (_auditoria_menus != value) { _auditoria_menus = value; OnPropertyChanged("Auditoria_menus"); } } }
        private bool? _auditoria_menus;
        [DataMember]
        public string Auditoria_menus_usuarios { get { return _auditoria_menus_usuarios; } set { if (_auditoria_menus_usuarios != value) { _auditoria_menus_usuarios = value; OnPropertyChanged("Auditoria_menus_usuarios"); } } }
        private string _auditoria_menus_usuarios;
        /// <summary>
        /// The upper and lower margins are separate byte? values of at most 255. Neither setter
        /// checks that one is not smaller than the other.
        /// </summary>
        [DataMember]
        public byte? Calculo_horarios_margen_superior { get { return _calculo_horarios_margen_superior; } set { if (_calculo_horarios_margen_superior != value) { _calculo_horarios_margen_superior = value; OnPropertyChanged("Calculo_horarios_margen_superior"); } } }
        private byte? _calculo_horarios_margen_superior;
        [DataMember]
        public byte? Calculo_horarios_margen_inferior { get { return _calculo_horarios_margen_inferior; } set { if (_calculo_horarios_margen_inferior != value) { _calculo_horarios_margen_inferior = value; OnPropertyChanged("Calculo_horarios_margen_inferior"); } } }
        private byte? _calculo_horarios_margen_inferior;
        [DataMember]
        public bool? Comprobacion_linea_pedido_parcial_en_carga { get { return _comprobacion_linea_pedido_parcial_en_carga; } set { if (_comprobacion_linea_pedido_parcial_en_carga != value) { _comprobacion_linea_pedido_parcial_en_carga = value; OnPropertyChanged("Comprobacion_linea_pedido_parcial_en_carga"); } } }
        private bool? _comprobacion_linea_pedido_parcial_en_carga;
        [DataMember]
        public string Direccion_web_portal { get { return _direccion_web_portal; } set { if (_direccion_web_portal != value) { _direccion_web_portal = value; OnPropertyChanged("Direccion_web_portal"); } } }
        private string _direccion_web_portal;
        /// <summary>
        /// The name contains ñ. The value is bool?, so null, false and true are three states, and
        /// moving between any two of them raises a notification.
        /// </summary>
        [DataMember]
        public bool? Fac_venta_numero_por_serie_año { get { return _fac_venta_numero_por_serie_año; } set { if (_fac_venta_numero_por_serie_año != value) { _fac_venta_numero_por_serie_año = value; OnPropertyChanged("Fac_venta_numero_por_serie_año"); } } }
        private bool? _fac_venta_numero_por_serie_año;
        [DataMember]
        public bool? Paso_factura_solo_desde_alb { get { return _paso_factura_solo_desde_alb; } set { if (_paso_factura_solo_desde_alb != value) { _paso_factura_solo_desde_alb = value; OnPropertyChanged("Paso_factura_solo_desde_alb"); } } }
        private bool? _paso_factura_solo_desde_alb;
        /// <summary>
        /// A night span that crosses midnight, such as 22:00 to 06:00, is stored as a start greater
        /// than its end. Nothing here normalizes or rejects that; code that reads the pair must
        /// handle it.
        /// </summary>
        [DataMember]
        public TimeSpan? Inicio_horario_nocturno { get { return _inicio_horario_nocturno; } set { if (_inicio_horario_nocturno != value) { _inicio_horario_nocturno = value; OnPropertyChanged("Inicio_horario_nocturno"); } } }
        private TimeSpan? _inicio_horario_nocturno;
        /// <summary>
        /// Op_lanz_firma_1 to _4 are four separate strings. Clearing one leaves the others as they
        /// were, and each change is announced on its own.
        /// </summary>
        [DataMember]
        public string Op_lanz_firma_1 { get { return _op_lanz_firma_1; } set { if (_op_lanz_firma_1 != value) { _op_lanz_firma_1 = value; OnPropertyChanged("Op_lanz_firma_1"); } } }
        private string _op_lanz_firma_1;
        [DataMember]
        public string Op_lanz_firma_2 { get { return _op_lanz_firma_2; } set { if (_op_lanz_firma_2 != value) { _op_lanz_firma_2 = value; OnPropertyChanged("Op_lanz_firma_2"); } } }
        private string _op_lanz_firma_2;
        [DataMember]
        public string Op_lanz_firma_3 { get { return _op_lanz_firma_3; } set { if (_op_lanz_firma_3 != value) { _op_lanz_firma_3 = value; OnPropertyChanged("Op_lanz_firma_3"); } } }
        private string _op_lanz_firma_3;
        [DataMember]
        public string Op_lanz_firma_4 { get { return _op_lanz_firma_4; } set { if (_op_lanz_firma_4 != value) { _op_lanz_firma_4 = value; OnPropertyChanged("Op_lanz_firma_4"); } } }
        private string _op_lanz_firma_4;
        [DataMember]
        public TimeSpan? Fin_horario_nocturno { get { return _fin_horario_nocturno; } set { if (_fin_horario_nocturno != value) { _fin_horario_nocturno = value; OnPropertyChanged("Fin_horario_nocturno"); } } }
        private TimeSpan? _fin_horario_nocturno;
        [DataMember]
        public bool? Mostrar_negativos_en_f12 { get { return _mostrar_negativos_en_f12; } set { if (_mostrar_negativos_en_f12 != value) { _mostrar_negativos_en_f12 = value; OnPropertyChanged("Mostrar_negativos_en_f12"); } } }
        private bool? _mostrar_negativos_en_f12;
        [DataMember]
        public bool? Permitir_generar_pesadas_directas { get { return _permitir_generar_pesadas_directas; } set { if (_permitir_generar_pesadas_directas != value) { _permitir_generar_pesadas_directas = value; OnPropertyChanged("Permitir_generar_pesadas_directas"); } } }
        private bool? _permitir_generar_pesadas_directas;
        [DataMember]
        public bool? Ops_no_borrar_lotes_mat_prima_enos { get { return _ops_no_borrar_lotes_mat_prima_enos; } set { if (_ops_no_borrar_lotes_mat_prima_enos != value) { _ops_no_borrar_lotes_mat_prima_enos = value; OnPropertyChanged("Ops_no_borrar_lotes_mat_prima_enos"); } } }
        private bool? _ops_no_borrar_lotes_mat_prima_enos;
        [DataMember]
        public bool? Permitir_pesos_sin_ops { get { return _permitir_pesos_sin_ops; } set { if (_permitir_pesos_sin_ops != value) { _permitir_pesos_sin_ops = value; OnPropertyChanged("Permitir_pesos_sin_ops"); } } }
        private bool? _permitir_pesos_sin_ops;
        [DataMember]
        public decimal? Incid_marcajes_pc_dif_listado { get { return _incid_marcajes_pc_dif_listado; } set { if (_incid_marcajes_pc_dif_listado != value) { _incid_marcajes_pc_dif_listado = value; OnPropertyChanged("Incid_marcajes_pc_dif_listado"); } } }
        private decimal? _incid_marcajes_pc_dif_listado;
        [DataMember]
        public int? N_copias_albaran_tpv { get { return _n_copias_albaran_tpv; } set { if (_n_copias_albaran_tpv != value) { _n_copias_albaran_tpv = value; OnPropertyChanged("N_copias_albaran_tpv"); } } }
        private int? _n_copias_albaran_tpv;
        /// <summary>
        /// Cp_fraccion_minutos is int?, and 0 passes the setter. Any code that divides by this
        /// value must guard against zero itself.
        /// </summary>
        [DataMember]
        public int? Cp_fraccion_minutos { get { return _cp_fraccion_minutos; } set { if (_cp_fraccion_minutos != value) { _cp_fraccion_minutos = value; OnPropertyChanged("Cp_fraccion_minutos"); } } }
        private int? _cp_fraccion_minutos;
        [DataMember]
        public int? Cp_desprecio_primeros_minutos { get { return _cp_desprecio_primeros_minutos; } set { if (_cp_desprecio_primeros_minutos != value) { _cp_desprecio_primeros_minutos = value; OnPropertyChanged("Cp_desprecio_primeros_minutos"); } } }
        private int? _cp_desprecio_primeros_minutos;
        /// <summary>
        /// The last inventory close is described by three properties (this date,
        /// Usuario_ult_cierre_inv and Fecha_real_ult_cierre_inv), each set separately. An observer
        /// can see them partly updated between the three assignments.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_ult_cierre_inv { get { return _fecha_ult_cierre_inv; } set { if (_fecha_ult_cierre_inv != value) { _fecha_ult_cierre_inv = value; OnPropertyChanged("Fecha_ult_cierre_inv"); } } }
        private DateTime? _fecha_ult_cierre_inv;
        [DataMember]
        public string Usuario_ult_cierre_inv { get { return _usuario_ult_cierre_inv; } set { if (_usuario_ult_cierre_inv != value) { _usuario_ult_cierre_inv = value; OnPropertyChanged("Usuario_ult_cierre_inv"); } } }
        private string _usuario_ult_cierre_inv;
        [DataMember]
        public DateTime? Fecha_real_ult_cierre_inv { get { return _fecha_real_ult_cierre_inv; } set { if (_fecha_real_ult_cierre_inv != value) { _fecha_real_ult_cierre_inv = value; OnPropertyChanged("Fecha_real_ult_cierre_inv"); } } }
        private DateTime? _fecha_real_ult_cierre_inv;
        [DataMember]
        public int? Pesadas_minimas_generar_pesos_directo { get { return _pesadas_minimas_generar_pesos_directo; } set { if (_pesadas_minimas_generar_pesos_directo != value) { _pesadas_minimas_generar_pesos_directo = value; OnPropertyChanged("Pesadas_minimas_generar_pesos_directo"); } } }
        private int? _pesadas_minimas_generar_pesos_directo;
        [DataMember]
        public string Emails_notif_vacaciones_web { get { return _emails_notif_vacaciones_web; } set { if (_emails_notif_vacaciones_web != value) { _emails_notif_vacaciones_web = value; OnPropertyChanged("Emails_notif_vacaciones_web"); } } }
        private string _emails_notif_vacaciones_web;
        [DataMember]
        public bool? No_proponer_num_sellos { get { return _no_proponer_num_sellos; } set { if (_no_proponer_num_sellos != value) { _no_proponer_num_sellos = value; OnPropertyChanged("No_proponer_num_sellos"); } } }
        private bool? _no_proponer_num_sellos;
        [DataMember]
        public bool? Num_auto_ing_fac_compra_liqs { get { return _num_auto_ing_fac_compra_liqs; } set { if (_num_auto_ing_fac_compra_liqs != value) { _num_auto_ing_fac_compra_liqs = value; OnPropertyChanged("Num_auto_ing_fac_compra_liqs"); } } }
        private bool? _num_auto_ing_fac_compra_liqs;
        [DataMember]
        public bool? Rec_precio_cero_facturar_compras { get { return _rec_precio_cero_facturar_compras; } set { if (_rec_precio_cero_facturar_compras != value) { _rec_precio_cero_facturar_compras = value; OnPropertyChanged("Rec_precio_cero_facturar_compras"); } } }
        private bool? _rec_precio_cero_facturar_compras;
        /// <summary>
        /// Fk_perfil_solicitud_vacaciones records its original value. The Perfiles_jornadas
        /// reference has its own fixup, and this setter does not update it.
        /// </summary>
        [DataMember]
        public string Fk_perfil_solicitud_vacaciones { get { return _fk_perfil_solicitud_vacaciones; } set { if (_fk_perfil_solicitud_vacaciones != value) { ChangeTracker.RecordOriginalValue("Fk_perfil_solicitud_vacaciones", _fk_perfil_solicitud_vacaciones); _fk_perfil_solicitud_vacaciones = value; OnPropertyChanged("Fk_perfil_solicitud_vacaciones"); } } }
        private string _fk_perfil_solicitud_vacaciones;
        [DataMember]
        public string Texto_portada_web { get { return _texto_portada_web; } set { if (_texto_portada_web != value) { _texto_portada_web = value; OnPropertyChanged("Texto_portada_web"); } } }
        private string _texto_portada_web;
        [DataMember]
        public bool? regrabar_precios_alb_venta_con_fact { get { return _regrabar_precios_alb_venta_con_fact; } set { if (_regrabar_precios_alb_venta_con_fact != value) { _regrabar_precios_alb_venta_con_fact = value; OnPropertyChanged("regrabar_precios_alb_venta_con_fact"); } } }
        private bool? _regrabar_precios_alb_venta_con_fact;
        [DataMember]
        public bool? regrabar_precios_alb_compra_con_fact { get { return _regrabar_precios_alb_compra_con_fact; } set { if (_regrabar_precios_alb_compra_con_fact != value) { _regrabar_precios_alb_compra_con_fact = value; OnPropertyChanged("regrabar_precios_alb_compra_con_fact"); } } }
        private bool? _regrabar_precios_alb_compra_con_fact;
        [DataMember]
        public bool? Pagos_cuenta_pc_vencimientos { get { return _pagos_cuenta_pc_vencimientos; } set { if (_pagos_cuenta_pc_vencimientos != value) { _pagos_cuenta_pc_vencimientos = value; OnPropertyChanged("Pagos_cuenta_pc_vencimientos"); } } }
        private bool? _pagos_cuenta_pc_vencimientos;
        [DataMember]
        public string Vd_cc_personas { get { return _vd_cc_personas; } set { if (_vd_cc_personas != value) { _vd_cc_personas = value; OnPropertyChanged("Vd_cc_personas"); } } }
        private string _vd_cc_personas;
        /// <summary>
        /// Vd_fp_habitual and Vd_forma_pago_importes are plain int? values. Unlike
        /// Fk_forma_pago_tpv and the other Fk_ payment keys, they hand no original value to the
        /// tracker.
        /// </summary>
        [DataMember]
        public int? Vd_fp_habitual { get { return _vd_fp_habitual; } set { if (_vd_fp_habitual != value) { _vd_fp_habitual = value; OnPropertyChanged("Vd_fp_habitual"); } } }
        private int? _vd_fp_habitual;
        [DataMember]
        public int? Vd_grupo_per_venta_domicilio { get { return _vd_grupo_per_venta_domicilio; } set { if (_vd_grupo_per_venta_domicilio != value) { _vd_grupo_per_venta_domicilio = value; OnPropertyChanged("Vd_grupo_per_venta_domicilio"); } } }
        private int? _vd_grupo_per_venta_domicilio;
        [DataMember]
        public string Vd_serie_pedidos { get { return _vd_serie_pedidos; } set { if (_vd_serie_pedidos != value) { _vd_serie_pedidos = value; OnPropertyChanged("Vd_serie_pedidos"); } } }
        private string _vd_serie_pedidos;
        /// <summary>
        /// Vd_num_tarifa is byte?, so 0 and values above 20 pass the setter even though only twenty
        /// rate flags exist.
        /// </summary>
        [DataMember]
        public byte? Vd_num_tarifa { get { return _vd_num_tarifa; } set { if (_vd_num_tarifa != value) { _vd_num_tarifa = value; OnPropertyChanged("Vd_num_tarifa"); } } }
        private byte? _vd_num_tarifa;
        [DataMember]
        public string Vd_raiz_personas { get { return _vd_raiz_personas; } set { if (_vd_raiz_personas != value) { _vd_raiz_personas = value; OnPropertyChanged("Vd_raiz_personas"); } } }
        private string _vd_raiz_personas;
        [DataMember]
        public string Vd_art_gastos_envio { get { return _vd_art_gastos_envio; } set { if (_vd_art_gastos_envio != value) { _vd_art_gastos_envio = value; OnPropertyChanged("Vd_art_gastos_envio"); } } }
        private string _vd_art_gastos_envio;
        [DataMember]
        public int? Vd_forma_pago_importes { get { return _vd_forma_pago_importes; } set { if (_vd_forma_pago_importes != value) { _vd_forma_pago_importes = value; OnPropertyChanged("Vd_forma_pago_importes"); } } }
        private int? _vd_forma_pago_importes;
        [DataMember]
        public short? Vd_grupo_iva_venta_domicilio { get { return _vd_grupo_iva_venta_domicilio; } set { if (_vd_grupo_iva_venta_domicilio != value) { _vd_grupo_iva_venta_domicilio = value; OnPropertyChanged("Vd_grupo_iva_venta_domicilio"); } } }
        private short? _vd_grupo_iva_venta_domicilio;
        [DataMember]
        public string Bascula_rpt_alb_cosecha { get { return _bascula_rpt_alb_cosecha; } set { if (_bascula_rpt_alb_cosecha != value) { _bascula_rpt_alb_cosecha = value; OnPropertyChanged("Bascula_rpt_alb_cosecha"); } } }
        private string _bascula_rpt_alb_cosecha;
        /// <summary>
        /// Bascula_num_copias_alb_cosecha is byte?, so the largest copy count it can hold is 255.
        /// Null is a separate state from 0.
        /// </summary>
        [DataMember]
        public byte? Bascula_num_copias_alb_cosecha { get { return _bascula_num_copias_alb_cosecha; } set { if (_bascula_num_copias_alb_cosecha != value) { _bascula_num_copias_alb_cosecha = value; OnPropertyChanged("Bascula_num_copias_alb_cosecha"); } } }
        private byte? _bascula_num_copias_alb_cosecha;
        [DataMember]
        public bool? FV_control_representante_vacio { get { return _fV_control_representante_vacio; } set { if (_fV_control_representante_vacio != value) { _fV_control_representante_vacio = value; OnPropertyChanged("FV_control_representante_vacio"); } } }
        private bool? _fV_control_representante_vacio;
        [DataMember]
        public string Rpt_etiquetas_entrada_palet_interna { get { return _rpt_etiquetas_entrada_palet_interna; } set { if (_rpt_etiquetas_entrada_palet_interna != value) { _rpt_etiquetas_entrada_palet_interna = value; OnPropertyChanged("Rpt_etiquetas_entrada_palet_interna"); } } }
        private string _rpt_etiquetas_entrada_palet_interna;
        [DataMember]
        public string Woo_Url { get { return _woo_Url; } set { if (_woo_Url != value) { _woo_Url = value; OnPropertyChanged("Woo_Url"); } } }
        private string _woo_Url;
        [DataMember]
        public string Woo_Usuario { get { return _woo_Usuario; } set { if (_woo_Usuario != value) { _woo_Usuario = value; OnPropertyChanged("Woo_Usuario"); } } }
        private string _woo_Usuario;
        [DataMember]
        public string Woo_Clave { get { return _woo_Clave; } set { if (_woo_Clave != value) { _woo_Clave = value; OnPropertyChanged("Woo_Clave"); } } }
        private string _woo_Clave;
        /// <summary>
        /// Digitos_codigo_articulo is independent of Digitos_codigo_persona. Changing one has no
        /// effect on the other's value or notifications.
        /// </summary>
        [DataMember]
        public byte? Digitos_codigo_articulo { get { return _digitos_codigo_articulo; } set { if (_digitos_codigo_articulo != value) { _digitos_codigo_articulo = value; OnPropertyChanged("Digitos_codigo_articulo"); } } }
        private byte? _digitos_codigo_articulo;
        [DataMember]
        public string Fk_almacen_variedad_prioritaria { get { return _fk_almacen_variedad_prioritaria; } set { if (_fk_almacen_variedad_prioritaria != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_variedad_prioritaria", _fk_almacen_variedad_prioritaria); _fk_almacen_variedad_prioritaria = value; OnPropertyChanged("Fk_almacen_variedad_prioritaria"); } } }
        private string _fk_almacen_variedad_prioritaria;
        [DataMember]
        public bool? Limite_do_variedad { get { return _limite_do_variedad; } set { if (_limite_do_variedad != value) { _limite_do_variedad = value; OnPropertyChanged("Limite_do_variedad"); } } }
        private bool? _limite_do_variedad;
        [DataMember]
        public bool? Limite_do_municipio_variedad { get { return _limite_do_municipio_variedad; } set { if (_limite_do_municipio_variedad != value) { _limite_do_municipio_variedad = value; OnPropertyChanged("Limite_do_municipio_variedad"); } } }
        private bool? _limite_do_municipio_variedad;
        [DataMember]
        public bool? Limite_parcela_vitivinicola { get { return _limite_parcela_vitivinicola; } set { if (_limite_parcela_vitivinicola != value) { _limite_parcela_vitivinicola = value; OnPropertyChanged("Limite_parcela_vitivinicola"); } } }
        private bool? _limite_parcela_vitivinicola;
        [DataMember]
        public string Woo_Auth { get { return _woo_Auth; } set { if (_woo_Auth != value) { _woo_Auth = value; OnPropertyChanged("Woo_Auth"); } } }
        private string _woo_Auth;
        [DataMember]
        public bool? Control_grado_por_do { get { return _control_grado_por_do; } set { if (_control_grado_por_do != value) { _control_grado_por_do = value; OnPropertyChanged("Control_grado_por_do"); } } }
        private bool? _control_grado_por_do;
        [DataMember]
        public bool? Quitar_do_por_debajo_minimo { get { return _quitar_do_por_debajo_minimo; } set { if (_quitar_do_por_debajo_minimo != value) { _quitar_do_por_debajo_minimo = value; OnPropertyChanged("Quitar_do_por_debajo_minimo"); } } }
        private bool? _quitar_do_por_debajo_minimo;
        [DataMember]
        public bool? no_logo_tiquet { get { return _no_logo_tiquet; } set { if (_no_logo_tiquet != value) { _no_logo_tiquet = value; OnPropertyChanged("no_logo_tiquet"); } } }
        private bool? _no_logo_tiquet;
        [DataMember]
        public bool? No_actualitzar_FT_Articulos { get { return _no_actualitzar_FT_Articulos; } set { if (_no_actualitzar_FT_Articulos != value) { _no_actualitzar_FT_Articulos = value; OnPropertyChanged("No_actualitzar_FT_Articulos"); } } }
        private bool? _no_actualitzar_FT_Articulos;
        [DataMember]
        public string MailJet_ClaveAPI { get { return _mailJet_ClaveAPI; } set { if (_mailJet_ClaveAPI != value) { _mailJet_ClaveAPI = value; OnPropertyChanged("MailJet_ClaveAPI"); } } }
        private string _mailJet_ClaveAPI;
        [DataMember]
        public string MailJet_ClaveSecreta { get { return _mailJet_ClaveSecreta; } set { if (_mailJet_ClaveSecreta != value) { _mailJet_ClaveSecreta = value; OnPropertyChanged("MailJet_ClaveSecreta"); } } }
        private string _mailJet_ClaveSecreta;
        [DataMember]
        public string BDD_Alta_Clientes { get { return _bDD_Alta_Clientes; } set { if (_bDD_Alta_Clientes != value) { _bDD_Alta_Clientes = value; OnPropertyChanged("BDD_Alta_Clientes"); } } }
        private string _bDD_Alta_Clientes;
        [DataMember]
        public string BDD_Alta_Articulos { get { return _bDD_Alta_Articulos; } set { if (_bDD_Alta_Articulos != value) { _bDD_Alta_Articulos = value; OnPropertyChanged("BDD_Alta_Articulos"); } } }
        private string _bDD_Alta_Articulos;
        /// <summary>
        /// Rates 11 to 20 repeat the pattern of rates 1 to 10, with one bool? property each. Rate
        /// 11's flag is declared here, far from Tarifa10_iva_incluido, so a search by prefix must
        /// cover both blocks.
        /// </summary>
        [DataMember]
        public bool? Tarifa11_iva_incluido { get { return _tarifa11_iva_incluido; } set { if (_tarifa11_iva_incluido != value) { _tarifa11_iva_incluido = value; OnPropertyChanged("Tarifa11_iva_incluido"); } } }
        private bool? _tarifa11_iva_incluido;
        [DataMember]
        public bool? Tarifa12_iva_incluido { get { return _tarifa12_iva_incluido; } set { if (_tarifa12_iva_incluido != value) { _tarifa12_iva_incluido = value; OnPropertyChanged("Tarifa12_iva_incluido"); } } }
        private bool? _tarifa12_iva_incluido;
        [DataMember]
        public bool? Tarifa13_iva_incluido { get { return _tarifa13_iva_incluido; } set { if (_tarifa13_iva_incluido != value) { _tarifa13_iva_incluido = value; OnPropertyChanged("Tarifa13_iva_incluido"); } } }
        private bool? _tarifa13_iva_incluido;
        [DataMember]
        public bool? Tarifa14_iva_incluido { get { return _tarifa14_iva_incluido; } set { if (_tarifa14_iva_incluido != value) { _tarifa14_iva_incluido = value; OnPropertyChanged("Tarifa14_iva_incluido"); } } }
        private bool? _tarifa14_iva_incluido;
        [DataMember]
        public bool? Tarifa15_iva_incluido { get { return _tarifa15_iva_incluido; } set { if (_tarifa15_iva_incluido != value) { _tarifa15_iva_incluido = value; OnPropertyChanged("Tarifa15_iva_incluido"); } } }
        private bool? _tarifa15_iva_incluido;
        [DataMember]
        public bool? Tarifa16_iva_incluido { get { return _tarifa16_iva_incluido; } set { if (_tarifa16_iva_incluido != value) { _tarifa16_iva_incluido = value; OnPropertyChanged("Tarifa16_iva_incluido"); } } }
        private bool? _tarifa16_iva_incluido;
        [DataMember]
        public bool? Tarifa17_iva_incluido { get { return _tarifa17_iva_incluido; } set { if (_tarifa17_iva_incluido != value) { _tarifa17_iva_incluido = value; OnPropertyChanged("Tarifa17_iva_incluido"); } } }
        private bool? _tarifa17_iva_incluido;
        [DataMember]
        public bool? Tarifa18_iva_incluido { get { return _tarifa18_iva_incluido; } set { if (_tarifa18_iva_incluido != value) { _tarifa18_iva_incluido = value; OnPropertyChanged("Tarifa18_iva_incluido"); } } }
        private bool? _tarifa18_iva_incluido;
        [DataMember]
        public bool? Tarifa19_iva_incluido { get { return _tarifa19_iva_incluido; } set { if (_tarifa19_iva_incluido != value) { _tarifa19_iva_incluido = value; OnPropertyChanged("Tarifa19_iva_incluido"); } } }
        private bool? _tarifa19_iva_incluido;
        [DataMember]
        public bool? Tarifa20_iva_incluido { get { return _tarifa20_iva_incluido; } set { if (_tarifa20_iva_incluido != value) { _tarifa20_iva_incluido = value; OnPropertyChanged("Tarifa20_iva_incluido"); } } }
        private bool? _tarifa20_iva_incluido;
        /// <summary>
        /// Desc_tarifa_11 through Desc_tarifa_20 continue the rate texts. Each is stored and
        /// announced on its own.
        /// </summary>
        [DataMember]
        public string Desc_tarifa_11 { get { return _desc_tarifa_11; } set { if (_desc_tarifa_11 != value) { _desc_tarifa_11 = value; OnPropertyChanged("Desc_tarifa_11"); } } }
        private string _desc_tarifa_11;
        [DataMember]
        public string Desc_tarifa_12 { get { return _desc_tarifa_12; } set { if (_desc_tarifa_12 != value) { _desc_tarifa_12 = value; OnPropertyChanged("Desc_tarifa_12"); } } }
        private string _desc_tarifa_12;
        [DataMember]
        public string Desc_tarifa_13 { get { return _desc_tarifa_13; } set { if (_desc_tarifa_13 != value) { _desc_tarifa_13 = value; OnPropertyChanged("Desc_tarifa_13"); } } }
        private string _desc_tarifa_13;
        [DataMember]
        public string Desc_tarifa_14 { get { return _desc_tarifa_14; } set { if (_desc_tarifa_14 != value) { _desc_tarifa_14 = value; OnPropertyChanged("Desc_tarifa_14"); } } }
        private string _desc_tarifa_14;
        [DataMember]
        public string Desc_tarifa_15 { get { return _desc_tarifa_15; } set { if (_desc_tarifa_15 != value) { _desc_tarifa_15 = value; OnPropertyChanged("Desc_tarifa_15"); } } }
        private string _desc_tarifa_15;
        [DataMember]
        public string Desc_tarifa_16 { get { return _desc_tarifa_16; } set { if (_desc_tarifa_16 != value) { _desc_tarifa_16 = value; OnPropertyChanged("Desc_tarifa_16"); } } }
        private string _desc_tarifa_16;
        [DataMember]
        public string Desc_tarifa_17 { get { return _desc_tarifa_17; } set { if (_desc_tarifa_17 != value) { _desc_tarifa_17 = value; OnPropertyChanged("Desc_tarifa_17"); } } }
        private string _desc_tarifa_17;
        [DataMember]
        public string Desc_tarifa_18 { get { return _desc_tarifa_18; } set { if (_desc_tarifa_18 != value) { _desc_tarifa_18 = value; OnPropertyChanged("Desc_tarifa_18"); } } }
        private string _desc_tarifa_18;
        [DataMember]
        public string Desc_tarifa_19 { get { return _desc_tarifa_19; } set { if (_desc_tarifa_19 != value) { _desc_tarifa_19 = value; OnPropertyChanged("Desc_tarifa_19"); } } }
        private string _desc_tarifa_19;
        [DataMember]
        public string Desc_tarifa_20 { get { return _desc_tarifa_20; } set { if (_desc_tarifa_20 != value) { _desc_tarifa_20 = value; OnPropertyChanged("Desc_tarifa_20"); } } }
        private string _desc_tarifa_20;
        /// <summary>
        /// Modif_alb_cosecha_con_liqs is bool?. Reading it with GetValueOrDefault turns null into
        /// false.
        /// </summary>
        [DataMember]
        public bool? Modif_alb_cosecha_con_liqs { get { return _modif_alb_cosecha_con_liqs; } set { if (_modif_alb_cosecha_con_liqs != value) { _modif_alb_cosecha_con_liqs = value; OnPropertyChanged("Modif_alb_cosecha_con_liqs"); } } }
        private bool? _modif_alb_cosecha_con_liqs;
        [DataMember]
        public bool? Alralia64 { get { return _alralia64; } set { if (_alralia64 != value) { _alralia64 = value; OnPropertyChanged("Alralia64"); } } }
        private bool? _alralia64;
        [DataMember]
        public string Alralia_nombre_conexion { get { return _alralia_nombre_conexion; } set { if (_alralia_nombre_conexion != value) { _alralia_nombre_conexion = value; OnPropertyChanged("Alralia_nombre_conexion"); } } }
        private string _alralia_nombre_conexion;
        [DataMember]
        public string Alralia_usuario { get { return _alralia_usuario; } set { if (_alralia_usuario != value) { _alralia_usuario = value; OnPropertyChanged("Alralia_usuario"); } } }
        private string _alralia_usuario;
        [DataMember]
        public string Alralia_contraseña { get { return _alralia_contraseña; } set { if (_alralia_contraseña != value) { _alralia_contraseña = value; OnPropertyChanged("Alralia_contraseña"); } } }
        private string _alralia_contraseña;
        [DataMember]
        public byte? Tipo_dto_venta_intranet { get { return _tipo_dto_venta_intranet; } set { if (_tipo_dto_venta_intranet != value) { _tipo_dto_venta_intranet = value; OnPropertyChanged("Tipo_dto_venta_intranet"); } } }
        private byte? _tipo_dto_venta_intranet;
        /// <summary>
        /// Alta_cliente_grupo_iva is a plain short? with no original-value recording.
        /// Fk_grupo_iva_per_act_auto_tarifa further down holds the same kind of value but does
        /// record.
        /// </summary>
        [DataMember]
        public short? Alta_cliente_grupo_iva { get { return _alta_cliente_grupo_iva; } set { if (_alta_cliente_grupo_iva != value) { _alta_cliente_grupo_iva = value; OnPropertyChanged("Alta_cliente_grupo_iva"); } } }
        private short? _alta_cliente_grupo_iva;
        [DataMember]
        public bool? Ejecutar_daconex_lanzador_en_local { get { return _ejecutar_daconex_lanzador_en_local; } set { if (_ejecutar_daconex_lanzador_en_local != value) { _ejecutar_daconex_lanzador_en_local = value; OnPropertyChanged("Ejecutar_daconex_lanzador_en_local"); } } }
        private bool? _ejecutar_daconex_lanzador_en_local;
        [DataMember]
        public string rpt_carga_descarga { get { return _rpt_carga_descarga; } set { if (_rpt_carga_descarga != value) { _rpt_carga_descarga = value; OnPropertyChanged("rpt_carga_descarga"); } } }
        private string _rpt_carga_descarga;
        [DataMember]
        public bool? Alralia_ejecucion_local { get { return _alralia_ejecucion_local; } set { if (_alralia_ejecucion_local != value) { _alralia_ejecucion_local = value; OnPropertyChanged("Alralia_ejecucion_local"); } } }
        private bool? _alralia_ejecucion_local;
        [DataMember]
        public string Plantilla_cliente_alta { get { return _plantilla_cliente_alta; } set { if (_plantilla_cliente_alta != value) { _plantilla_cliente_alta = value; OnPropertyChanged("Plantilla_cliente_alta"); } } }
        private string _plantilla_cliente_alta;
        [DataMember]
        public bool? Alralia32_dawin { get { return _alralia32_dawin; } set { if (_alralia32_dawin != value) { _alralia32_dawin = value; OnPropertyChanged("Alralia32_dawin"); } } }
        private bool? _alralia32_dawin;
        [DataMember]
        public bool? Copiar_notas_cliente_en_pedido { get { return _copiar_notas_cliente_en_pedido; } set { if (_copiar_notas_cliente_en_pedido != value) { _copiar_notas_cliente_en_pedido = value; OnPropertyChanged("Copiar_notas_cliente_en_pedido"); } } }
        private bool? _copiar_notas_cliente_en_pedido;
        [DataMember]
        public string Codigo_empresa_solsavik { get { return _codigo_empresa_solsavik; } set { if (_codigo_empresa_solsavik != value) { _codigo_empresa_solsavik = value; OnPropertyChanged("Codigo_empresa_solsavik"); } } }
        private string _codigo_empresa_solsavik;
        [DataMember]
        public string Plantilla_cliente_Woo { get { return _plantilla_cliente_Woo; } set { if (_plantilla_cliente_Woo != value) { _plantilla_cliente_Woo = value; OnPropertyChanged("Plantilla_cliente_Woo"); } } }
        private string _plantilla_cliente_Woo;
        [DataMember]
        public int? Centro_Woo { get { return _centro_Woo; } set { if (_centro_Woo != value) { _centro_Woo = value; OnPropertyChanged("Centro_Woo"); } } }
        private int? _centro_Woo;
        [DataMember]
        public bool? Woo_cliente_con_nif { get { return _woo_cliente_con_nif; } set { if (_woo_cliente_con_nif != value) { _woo_cliente_con_nif = value; OnPropertyChanged("Woo_cliente_con_nif"); } } }
        private bool? _woo_cliente_con_nif;
        [DataMember]
        public byte? Woo_tipo_cod_articulo { get { return _woo_tipo_cod_articulo; } set { if (_woo_tipo_cod_articulo != value) { _woo_tipo_cod_articulo = value; OnPropertyChanged("Woo_tipo_cod_articulo"); } } }
        private byte? _woo_tipo_cod_articulo;
        [DataMember]
        public bool? Almazara_calculo_netos_est_rend_ind { get { return _almazara_calculo_netos_est_rend_ind; } set { if (_almazara_calculo_netos_est_rend_ind != value) { _almazara_calculo_netos_est_rend_ind = value; OnPropertyChanged("Almazara_calculo_netos_est_rend_ind"); } } }
        private bool? _almazara_calculo_netos_est_rend_ind;
        [DataMember]
        public string Auto_nom_emp_aux { get { return _auto_nom_emp_aux; } set { if (_auto_nom_emp_aux != value) { _auto_nom_emp_aux = value; OnPropertyChanged("Auto_nom_emp_aux"); } } }
        private string _auto_nom_emp_aux;
        [DataMember]
        public string Auto_codigo_persona_emp_aux { get { return _auto_codigo_persona_emp_aux; } set { if (_auto_codigo_persona_emp_aux != value) { _auto_codigo_persona_emp_aux = value; OnPropertyChanged("Auto_codigo_persona_emp_aux"); } } }
        private string _auto_codigo_persona_emp_aux;
        [DataMember]
        public string Desc_ultimo_recalculo { get { return _desc_ultimo_recalculo; } set { if (_desc_ultimo_recalculo != value) { _desc_ultimo_recalculo = value; OnPropertyChanged("Desc_ultimo_recalculo"); } } }
        private string _desc_ultimo_recalculo;
        [DataMember]
        public bool? Habilitar_fecha_entrega_lineas { get { return _habilitar_fecha_entrega_lineas; } set { if (_habilitar_fecha_entrega_lineas != value) { _habilitar_fecha_entrega_lineas = value; OnPropertyChanged("Habilitar_fecha_entrega_lineas"); } } }
        private bool? _habilitar_fecha_entrega_lineas;
        [DataMember]
        public bool? No_dejar_modif_precios_alb_cosecha { get { return _no_dejar_modif_precios_alb_cosecha; } set { if (_no_dejar_modif_precios_alb_cosecha != value) { _no_dejar_modif_precios_alb_cosecha = value; OnPropertyChanged("No_dejar_modif_precios_alb_cosecha"); } } }
        private bool? _no_dejar_modif_precios_alb_cosecha;
        /// <summary>
        /// The TarifaN_act_tarifa_auto flags, twenty in all, are separate bool? properties. Setting
        /// several takes one assignment and one notification each.
        /// </summary>
        [DataMember]
        public bool? Tarifa1_act_tarifa_auto { get { return _tarifa1_act_tarifa_auto; } set { if (_tarifa1_act_tarifa_auto != value) { _tarifa1_act_tarifa_auto = value; OnPropertyChanged("Tarifa1_act_tarifa_auto"); } } }
        private bool? _tarifa1_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa2_act_tarifa_auto { get { return _tarifa2_act_tarifa_auto; } set { if (_tarifa2_act_tarifa_auto != value) { _tarifa2_act_tarifa_auto = value; OnPropertyChanged("Tarifa2_act_tarifa_auto"); } } }
        private bool? _tarifa2_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa3_act_tarifa_auto { get { return _tarifa3_act_tarifa_auto; } set { if (_tarifa3_act_tarifa_auto != value) { _tarifa3_act_tarifa_auto = value; OnPropertyChanged("Tarifa3_act_tarifa_auto"); } } }
        private bool? _tarifa3_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa4_act_tarifa_auto { get { return _tarifa4_act_tarifa_auto; } set { if (_tarifa4_act_tarifa_auto != value) { _tarifa4_act_tarifa_auto = value; OnPropertyChanged("Tarifa4_act_tarifa_auto"); } } }
        private bool? _tarifa4_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa5_act_tarifa_auto { get { return _tarifa5_act_tarifa_auto; } set { if (_tarifa5_act_tarifa_auto != value) { _tarifa5_act_tarifa_auto = value; OnPropertyChanged("Tarifa5_act_tarifa_auto"); } } }
        private bool? _tarifa5_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa6_act_tarifa_auto { get { return _tarifa6_act_tarifa_auto; } set { if (_tarifa6_act_tarifa_auto != value) { _tarifa6_act_tarifa_auto = value; OnPropertyChanged("Tarifa6_act_tarifa_auto"); } } }
        private bool? _tarifa6_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa7_act_tarifa_auto { get { return _tarifa7_act_tarifa_auto; } set { if (_tarifa7_act_tarifa_auto != value) { _tarifa7_act_tarifa_auto = value; OnPropertyChanged("Tarifa7_act_tarifa_auto"); } } }
        private bool? _tarifa7_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa8_act_tarifa_auto { get { return _tarifa8_act_tarifa_auto; } set { if (_tarifa8_act_tarifa_auto != value) { _tarifa8_act_tarifa_auto = value; OnPropertyChanged("Tarifa8_act_tarifa_auto"); } } }
        private bool? _tarifa8_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa9_act_tarifa_auto { get { return _tarifa9_act_tarifa_auto; } set { if (_tarifa9_act_tarifa_auto != value) { _tarifa9_act_tarifa_auto = value; OnPropertyChanged("Tarifa9_act_tarifa_auto"); } } }
        private bool? _tarifa9_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa10_act_tarifa_auto { get { return _tarifa10_act_tarifa_auto; } set { if (_tarifa10_act_tarifa_auto != value) { _tarifa10_act_tarifa_auto = value; OnPropertyChanged("Tarifa10_act_tarifa_auto"); } } }
        private bool? _tarifa10_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa11_act_tarifa_auto { get { return _tarifa11_act_tarifa_auto; } set { if (_tarifa11_act_tarifa_auto != value) { _tarifa11_act_tarifa_auto = value; OnPropertyChanged("Tarifa11_act_tarifa_auto"); } } }
        private bool? _tarifa11_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa12_act_tarifa_auto { get { return _tarifa12_act_tarifa_auto; } set { if (_tarifa12_act_tarifa_auto != value) { _tarifa12_act_tarifa_auto = value; OnPropertyChanged("Tarifa12_act_tarifa_auto"); } } }
        private bool? _tarifa12_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa13_act_tarifa_auto { get { return _tarifa13_act_tarifa_auto; } set { if (_tarifa13_act_tarifa_auto != value) { _tarifa13_act_tarifa_auto = value; OnPropertyChanged("Tarifa13_act_tarifa_auto"); } } }
        private bool? _tarifa13_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa14_act_tarifa_auto { get { return _tarifa14_act_tarifa_auto; } set { if (_tarifa14_act_tarifa_auto != value) { _tarifa14_act_tarifa_auto = value; OnPropertyChanged("Tarifa14_act_tarifa_auto"); } } }
        private bool? _tarifa14_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa15_act_tarifa_auto { get { return _tarifa15_act_tarifa_auto; } set { if (_tarifa15_act_tarifa_auto != value) { _tarifa15_act_tarifa_auto = value; OnPropertyChanged("Tarifa15_act_tarifa_auto"); } } }
        private bool? _tarifa15_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa16_act_tarifa_auto { get { return _tarifa16_act_tarifa_auto; } set { if (_tarifa16_act_tarifa_auto != value) { _tarifa16_act_tarifa_auto = value; OnPropertyChanged("Tarifa16_act_tarifa_auto"); } } }
        private bool? _tarifa16_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa17_act_tarifa_auto { get { return _tarifa17_act_tarifa_auto; } set { if (_tarifa17_act_tarifa_auto != value) { _tarifa17_act_tarifa_auto = value; OnPropertyChanged("Tarifa17_act_tarifa_auto"); } } }
        private bool? _tarifa17_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa18_act_tarifa_auto { get { return _tarifa18_act_tarifa_auto; } set { if (_tarifa18_act_tarifa_auto != value) { _tarifa18_act_tarifa_auto = value; OnPropertyChanged("Tarifa18_act_tarifa_auto"); } } }
        private bool? _tarifa18_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa19_act_tarifa_auto { get { return _tarifa19_act_tarifa_auto; } set { if (_tarifa19_act_tarifa_auto != value) { _tarifa19_act_tarifa_auto = value; OnPropertyChanged("Tarifa19_act_tarifa_auto"); } } }
        private bool? _tarifa19_act_tarifa_auto;
        [DataMember]
        public bool? Tarifa20_act_tarifa_auto { get { return _tarifa20_act_tarifa_auto; } set { if (_tarifa20_act_tarifa_auto != value) { _tarifa20_act_tarifa_auto = value; OnPropertyChanged("Tarifa20_act_tarifa_auto"); } } }
        private bool? _tarifa20_act_tarifa_auto;
        /// <summary>
        /// Fk_grupo_iva_per_act_auto_tarifa is short? and records its original value. The
        /// Ivas_grupos_personas and Ivas_grupos_personas1 references have separate fixups that this
        /// setter does not touch.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_iva_per_act_auto_tarifa { get { return _fk_grupo_iva_per_act_auto_tarifa; } set { if (_fk_grupo_iva_per_act_auto_tarifa != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_iva_per_act_auto_tarifa", _fk_grupo_iva_per_act_auto_tarifa); _fk_grupo_iva_per_act_auto_tarifa = value; OnPropertyChanged("Fk_grupo_iva_per_act_auto_tarifa"); } } }
        private short? _fk_grupo_iva_per_act_auto_tarifa;
        [DataMember]
        public bool? No_ver_docs_de_otro_repre { get { return _no_ver_docs_de_otro_repre; } set { if (_no_ver_docs_de_otro_repre != value) { _no_ver_docs_de_otro_repre = value; OnPropertyChanged("No_ver_docs_de_otro_repre"); } } }
        private bool? _no_ver_docs_de_otro_repre;
        [DataMember]
        public string Num_serie_cert_aeat { get { return _num_serie_cert_aeat; } set { if (_num_serie_cert_aeat != value) { _num_serie_cert_aeat = value; OnPropertyChanged("Num_serie_cert_aeat"); } } }
        private string _num_serie_cert_aeat;
        [DataMember]
        public string rpt_pago_con_cheque { get { return _rpt_pago_con_cheque; } set { if (_rpt_pago_con_cheque != value) { _rpt_pago_con_cheque = value; OnPropertyChanged("rpt_pago_con_cheque"); } } }
        private string _rpt_pago_con_cheque;
        [DataMember]
        public bool? print_alb_liq_bascula { get { return _print_alb_liq_bascula; } set { if (_print_alb_liq_bascula != value) { _print_alb_liq_bascula = value; OnPropertyChanged("print_alb_liq_bascula"); } } }
        private bool? _print_alb_liq_bascula;
        /// <summary>
        /// Fk_forma_pago_liq_inmediata and Fk_forma_pago_liq_con_rend further down are separate
        /// int? keys. Each records what it replaces, so the two can be reverted independently.
        /// </summary>
        [DataMember]
        public int? Fk_forma_pago_liq_inmediata { get { return _fk_forma_pago_liq_inmediata; } set { if (_fk_forma_pago_liq_inmediata != value) { ChangeTracker.RecordOriginalValue("Fk_forma_pago_liq_inmediata", _fk_forma_pago_liq_inmediata); _fk_forma_pago_liq_inmediata = value; OnPropertyChanged("Fk_forma_pago_liq_inmediata"); } } }
        private int? _fk_forma_pago_liq_inmediata;
        [DataMember]
        public bool? Portador_obligatorio_bascula { get { return _portador_obligatorio_bascula; } set { if (_portador_obligatorio_bascula != value) { _portador_obligatorio_bascula = value; OnPropertyChanged("Portador_obligatorio_bascula"); } } }
        private bool? _portador_obligatorio_bascula;
        [DataMember]
        public bool? Emcs_modo_pruebas { get { return _emcs_modo_pruebas; } set { if (_emcs_modo_pruebas != value) { _emcs_modo_pruebas = value; OnPropertyChanged("Emcs_modo_pruebas"); } } }
        private bool? _emcs_modo_pruebas;
        [DataMember]
        public string Prefijo_cc_socios { get { return _prefijo_cc_socios; } set { if (_prefijo_cc_socios != value) { _prefijo_cc_socios = value; OnPropertyChanged("Prefijo_cc_socios"); } } }
        private string _prefijo_cc_socios;
        [DataMember]
        public bool? Facturacion_solo_de_albaranes { get { return _facturacion_solo_de_albaranes; } set { if (_facturacion_solo_de_albaranes != value) { _facturacion_solo_de_albaranes = value; OnPropertyChanged("Facturacion_solo_de_albaranes"); } } }
        private bool? _facturacion_solo_de_albaranes;
        [DataMember]
        public string Punto_operacional { get { return _punto_operacional; } set { if (_punto_operacional != value) { _punto_operacional = value; OnPropertyChanged("Punto_operacional"); } } }
        private string _punto_operacional;
        [DataMember]
        public string Seres_ftp_host { get { return _seres_ftp_host; } set { if (_seres_ftp_host != value) { _seres_ftp_host = value; OnPropertyChanged("Seres_ftp_host"); } } }
        private string _seres_ftp_host;
        [DataMember]
        public string Seres_ftp_usuario { get { return _seres_ftp_usuario; } set { if (_seres_ftp_usuario != value) { _seres_ftp_usuario = value; OnPropertyChanged("Seres_ftp_usuario"); } } }
        private string _seres_ftp_usuario;
        [DataMember]
        public string Seres_ftp_password { get { return _seres_ftp_password; } set { if (_seres_ftp_password != value) { _seres_ftp_password = value; OnPropertyChanged("Seres_ftp_password"); } } }
        private string _seres_ftp_password;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        [DataMember]
        public bool? Activar_control_carga_fisica { get { return _activar_control_carga_fisica; } set { if (_activar_control_carga_fisica != value) { _activar_control_carga_fisica = value; OnPropertyChanged("Activar_control_carga_fisica"); } } }
        private bool? _activar_control_carga_fisica;
        [DataMember]
        public bool? Alb_compra_su_referencia_obligatoria { get { return _alb_compra_su_referencia_obligatoria; } set { if (_alb_compra_su_referencia_obligatoria != value) { _alb_compra_su_referencia_obligatoria = value; OnPropertyChanged("Alb_compra_su_referencia_obligatoria"); } } }
        private bool? _alb_compra_su_referencia_obligatoria;
        [DataMember]
        public bool? Permitir_borrar_traspasos { get { return _permitir_borrar_traspasos; } set { if (_permitir_borrar_traspasos != value) { _permitir_borrar_traspasos = value; OnPropertyChanged("Permitir_borrar_traspasos"); } } }
        private bool? _permitir_borrar_traspasos;
        [DataMember]
        public bool? Tarifas_cantidad_compras { get { return _tarifas_cantidad_compras; } set { if (_tarifas_cantidad_compras != value) { _tarifas_cantidad_compras = value; OnPropertyChanged("Tarifas_cantidad_compras"); } } }
        private bool? _tarifas_cantidad_compras;
        [DataMember]
        public bool? Tarifas_cantidad_ventas { get { return _tarifas_cantidad_ventas; } set { if (_tarifas_cantidad_ventas != value) { _tarifas_cantidad_ventas = value; OnPropertyChanged("Tarifas_cantidad_ventas"); } } }
        private bool? _tarifas_cantidad_ventas;
        [DataMember]
        public string Fk_arti_bonif_gobierno_gasoil { get { return _fk_arti_bonif_gobierno_gasoil; } set { if (_fk_arti_bonif_gobierno_gasoil != value) { ChangeTracker.RecordOriginalValue("Fk_arti_bonif_gobierno_gasoil", _fk_arti_bonif_gobierno_gasoil); _fk_arti_bonif_gobierno_gasoil = value; OnPropertyChanged("Fk_arti_bonif_gobierno_gasoil"); } } }
        private string _fk_arti_bonif_gobierno_gasoil;
        /// <summary>
        /// Precio_bonif_gobierno_gasoil is decimal? with no range check. Negative and zero prices
        /// are stored as given.
        /// </summary>
        [DataMember]
        public decimal? Precio_bonif_gobierno_gasoil { get { return _precio_bonif_gobierno_gasoil; } set { if (_precio_bonif_gobierno_gasoil != value) { _precio_bonif_gobierno_gasoil = value; OnPropertyChanged("Precio_bonif_gobierno_gasoil"); } } }
        private decimal? _precio_bonif_gobierno_gasoil;
        [DataMember]
        public bool? print_contrato_no_socio_no_liq_inmediata { get { return _print_contrato_no_socio_no_liq_inmediata; } set { if (_print_contrato_no_socio_no_liq_inmediata != value) { _print_contrato_no_socio_no_liq_inmediata = value; OnPropertyChanged("print_contrato_no_socio_no_liq_inmediata"); } } }
        private bool? _print_contrato_no_socio_no_liq_inmediata;
        /// <summary>
        /// The TarifaN_aplicar_recargo flags are the third set of twenty per-rate bool? properties.
        /// A rate's iva_incluido, act_tarifa_auto and aplicar_recargo flags are set independently.
        /// </summary>
        [DataMember]
        public bool? Tarifa1_aplicar_recargo { get { return _tarifa1_aplicar_recargo; } set { if (_tarifa1_aplicar_recargo != value) { _tarifa1_aplicar_recargo = value; OnPropertyChanged("Tarifa1_aplicar_recargo"); } } }
        private bool? _tarifa1_aplicar_recargo;
        [DataMember]
        public bool? Tarifa2_aplicar_recargo { get { return _tarifa2_aplicar_recargo; } set { if (_tarifa2_aplicar_recargo != value) { _tarifa2_aplicar_recargo = value; OnPropertyChanged("Tarifa2_aplicar_recargo"); } } }
        private bool? _tarifa2_aplicar_recargo;
        [DataMember]
        public bool? Tarifa3_aplicar_recargo { get { return _tarifa3_aplicar_recargo; } set { if (_tarifa3_aplicar_recargo != value) { _tarifa3_aplicar_recargo = value; OnPropertyChanged("Tarifa3_aplicar_recargo"); } } }
        private bool? _tarifa3_aplicar_recargo;
        [DataMember]
        public bool? Tarifa4_aplicar_recargo { get { return _tarifa4_aplicar_recargo; } set { if (_tarifa4_aplicar_recargo != value) { _tarifa4_aplicar_recargo = value; OnPropertyChanged("Tarifa4_aplicar_recargo"); } } }
        private bool? _tarifa4_aplicar_recargo;
        [DataMember]
        public bool? Tarifa5_aplicar_recargo { get { return _tarifa5_aplicar_recargo; } set { if (_tarifa5_aplicar_recargo != value) { _tarifa5_aplicar_recargo = value; OnPropertyChanged("Tarifa5_aplicar_recargo"); } } }
        private bool? _tarifa5_aplicar_recargo;
        [DataMember]
        public bool? Tarifa6_aplicar_recargo { get { return _tarifa6_aplicar_recargo; } set { if (_tarifa6_aplicar_recargo != value) { _tarifa6_aplicar_recargo = value; OnPropertyChanged("Tarifa6_aplicar_recargo"); } } }
        private bool? _tarifa6_aplicar_recargo;
        [DataMember]
        public bool? Tarifa7_aplicar_recargo { get { return _tarifa7_aplicar_recargo; } set { if (_tarifa7_aplicar_recargo != value) { _tarifa7_aplicar_recargo = value; OnPropertyChanged("Tarifa7_aplicar_recargo"); } } }
        private bool? _tarifa7_aplicar_recargo;
        [DataMember]
        public bool? Tarifa8_aplicar_recargo { get { return _tarifa8_aplicar_recargo; } set { if (_tarifa8_aplicar_recargo != value) { _tarifa8_aplicar_recargo = value; OnPropertyChanged("Tarifa8_aplicar_recargo"); } } }
        private bool? _tarifa8_aplicar_recargo;
        [DataMember]
        public bool? Tarifa9_aplicar_recargo { get { return _tarifa9_aplicar_recargo; } set { if (_tarifa9_aplicar_recargo != value) { _tarifa9_aplicar_recargo = value; OnPropertyChanged("Tarifa9_aplicar_recargo"); } } }
        private bool? _tarifa9_aplicar_recargo;
        [DataMember]
        public bool? Tarifa10_aplicar_recargo { get { return _tarifa10_aplicar_recargo; } set { if (_tarifa10_aplicar_recargo != value) { _tarifa10_aplicar_recargo = value; OnPropertyChanged("Tarifa10_aplicar_recargo"); } } }
        private bool? _tarifa10_aplicar_recargo;
        [DataMember]
        public bool? Tarifa11_aplicar_recargo { get { return _tarifa11_aplicar_recargo; } set { if (_tarifa11_aplicar_recargo != value) { _tarifa11_aplicar_recargo = value; OnPropertyChanged("Tarifa11_aplicar_recargo"); } } }
        private bool? _tarifa11_aplicar_recargo;
        [DataMember]
        public bool? Tarifa12_aplicar_recargo { get { return _tarifa12_aplicar_recargo; } set { if (_tarifa12_aplicar_recargo != value) { _tarifa12_aplicar_recargo = value; OnPropertyChanged("Tarifa12_aplicar_recargo"); } } }
        private bool? _tarifa12_aplicar_recargo;
        [DataMember]
        public bool? Tarifa13_aplicar_recargo { get { return _tarifa13_aplicar_recargo; } set { if (_tarifa13_aplicar_recargo != value) { _tarifa13_aplicar_recargo = value; OnPropertyChanged("Tarifa13_aplicar_recargo"); } } }
        private bool? _tarifa13_aplicar_recargo;
        [DataMember]
        public bool? Tarifa14_aplicar_recargo { get { return _tarifa14_aplicar_recargo; } set { if (_tarifa14_aplicar_recargo != value) { _tarifa14_aplicar_recargo = value; OnPropertyChanged("Tarifa14_aplicar_recargo"); } } }
        private bool? _tarifa14_aplicar_recargo;
        [DataMember]
        public bool? Tarifa15_aplicar_recargo { get { return _tarifa15_aplicar_recargo; } set { if (_tarifa15_aplicar_recargo != value) { _tarifa15_aplicar_recargo = value; OnPropertyChanged("Tarifa15_aplicar_recargo"); } } }
        private bool? _tarifa15_aplicar_recargo;
        [DataMember]
        public bool? Tarifa16_aplicar_recargo { get { return _tarifa16_aplicar_recargo; } set { if (_tarifa16_aplicar_recargo != value) { _tarifa16_aplicar_recargo = value; OnPropertyChanged("Tarifa16_aplicar_recargo"); } } }
        private bool? _tarifa16_aplicar_recargo;
        [DataMember]
        public bool? Tarifa17_aplicar_recargo { get { return _tarifa17_aplicar_recargo; } set { if (_tarifa17_aplicar_recargo != value) { _tarifa17_aplicar_recargo = value; OnPropertyChanged("Tarifa17_aplicar_recargo"); } } }
        private bool? _tarifa17_aplicar_recargo;
        [DataMember]
        public bool? Tarifa18_aplicar_recargo { get { return _tarifa18_aplicar_recargo; } set { if (_tarifa18_aplicar_recargo != value) { _tarifa18_aplicar_recargo = value; OnPropertyChanged("Tarifa18_aplicar_recargo"); } } }
        private bool? _tarifa18_aplicar_recargo;
        [DataMember]
        public bool? Tarifa19_aplicar_recargo { get { return _tarifa19_aplicar_recargo; } set { if (_tarifa19_aplicar_recargo != value) { _tarifa19_aplicar_recargo = value; OnPropertyChanged("Tarifa19_aplicar_recargo"); } } }
        private bool? _tarifa19_aplicar_recargo;
        [DataMember]
        public bool? Tarifa20_aplicar_recargo { get { return _tarifa20_aplicar_recargo; } set { if (_tarifa20_aplicar_recargo != value) { _tarifa20_aplicar_recargo = value; OnPropertyChanged("Tarifa20_aplicar_recargo"); } } }
        private bool? _tarifa20_aplicar_recargo;
        [DataMember]
        public bool? Hacer_liq_albs_con_rend { get { return _hacer_liq_albs_con_rend; } set { if (_hacer_liq_albs_con_rend != value) { _hacer_liq_albs_con_rend = value; OnPropertyChanged("Hacer_liq_albs_con_rend"); } } }
        private bool? _hacer_liq_albs_con_rend;
        /// <summary>
        /// Like Fk_forma_pago_liq_inmediata, this key goes to ChangeTracker.RecordOriginalValue
        /// before being written. Nothing here checks it against Hacer_liq_albs_con_rend.
        /// </summary>
        [DataMember]
        public int? Fk_forma_pago_liq_con_rend { get { return _fk_forma_pago_liq_con_rend; } set { if (_fk_forma_pago_liq_con_rend != value) { ChangeTracker.RecordOriginalValue("Fk_forma_pago_liq_con_rend", _fk_forma_pago_liq_con_rend); _fk_forma_pago_liq_con_rend = value; OnPropertyChanged("Fk_forma_pago_liq_con_rend"); } } }
        private int? _fk_forma_pago_liq_con_rend;
        /// <summary>
        /// Estados_rvc_no_vinificar is a single string. The setter neither splits it nor checks it,
        /// so any list format it holds is left to the code that reads it.
        /// </summary>
        [DataMember]
        public string Estados_rvc_no_vinificar { get { return _estados_rvc_no_vinificar; } set { if (_estados_rvc_no_vinificar != value) { _estados_rvc_no_vinificar = value; OnPropertyChanged("Estados_rvc_no_vinificar"); } } }
        private string _estados_rvc_no_vinificar;
        [DataMember]
        public bool? No_validar_lote_utilizado { get { return _no_validar_lote_utilizado; } set { if (_no_validar_lote_utilizado != value) { _no_validar_lote_utilizado = value; OnPropertyChanged("No_validar_lote_utilizado"); } } }
        private bool? _no_validar_lote_utilizado;
        [DataMember]
        public bool? No_modificar_cod_barras_en_ft { get { return _no_modificar_cod_barras_en_ft; } set { if (_no_modificar_cod_barras_en_ft != value) { _no_modificar_cod_barras_en_ft = value; OnPropertyChanged("No_modificar_cod_barras_en_ft"); } } }
        private bool? _no_modificar_cod_barras_en_ft;
        [DataMember]
        public string rpt_op_sat { get { return _rpt_op_sat; } set { if (_rpt_op_sat != value) { _rpt_op_sat = value; OnPropertyChanged("rpt_op_sat"); } } }
        private string _rpt_op_sat;
        [DataMember]
        public bool? Servicio_rest { get { return _servicio_rest; } set { if (_servicio_rest != value) { _servicio_rest = value; OnPropertyChanged("Servicio_rest"); } } }
        private bool? _servicio_rest;
        [DataMember]
        public int? Seres_ftp_port { get { return _seres_ftp_port; } set { if (_seres_ftp_port != value) { _seres_ftp_port = value; OnPropertyChanged("Seres_ftp_port"); } } }
        private int? _seres_ftp_port;
        [DataMember]
        public string rpt_diario_alb_cosecha { get { return _rpt_diario_alb_cosecha; } set { if (_rpt_diario_alb_cosecha != value) { _rpt_diario_alb_cosecha = value; OnPropertyChanged("rpt_diario_alb_cosecha"); } } }
        private string _rpt_diario_alb_cosecha;
        [DataMember]
        public string rpt_diario_liquidaciones { get { return _rpt_diario_liquidaciones; } set { if (_rpt_diario_liquidaciones != value) { _rpt_diario_liquidaciones = value; OnPropertyChanged("rpt_diario_liquidaciones"); } } }
        private string _rpt_diario_liquidaciones;
        [DataMember]
        public string Registro_productores_producto { get { return _registro_productores_producto; } set { if (_registro_productores_producto != value) { _registro_productores_producto = value; OnPropertyChanged("Registro_productores_producto"); } } }
        private string _registro_productores_producto;
        [DataMember]
        public string Nombre_etiqueta_caja { get { return _nombre_etiqueta_caja; } set { if (_nombre_etiqueta_caja != value) { _nombre_etiqueta_caja = value; OnPropertyChanged("Nombre_etiqueta_caja"); } } }
        private string _nombre_etiqueta_caja;
        [DataMember]
        public string Nombre_etiqueta_palet { get { return _nombre_etiqueta_palet; } set { if (_nombre_etiqueta_palet != value) { _nombre_etiqueta_palet = value; OnPropertyChanged("Nombre_etiqueta_palet"); } } }
        private string _nombre_etiqueta_palet;
        [DataMember]
        public bool? Tipo_sec_bodega_brutos_igual_netos { get { return _tipo_sec_bodega_brutos_igual_netos; } set { if (_tipo_sec_bodega_brutos_igual_netos != value) { _tipo_sec_bodega_brutos_igual_netos = value; OnPropertyChanged("Tipo_sec_bodega_brutos_igual_netos"); } } }
        private bool? _tipo_sec_bodega_brutos_igual_netos;
        [DataMember]
        public bool? FilterEvaluationTriggerOnEnterKeyOrLeaveCell { get { return _filterEvaluationTriggerOnEnterKeyOrLeaveCell; } set { if (_filterEvaluationTriggerOnEnterKeyOrLeaveCell != value) { _filterEvaluationTriggerOnEnterKeyOrLeaveCell = value; OnPropertyChanged("FilterEvaluationTriggerOnEnterKeyOrLeaveCell"); } } }
        private bool? _filterEvaluationTriggerOnEnterKeyOrLeaveCell;
        /// <summary>
        /// Fk_libros_tipo_mov_traspasos is the last of the Fk_libros_tipo_mov_ keys and records its
        /// original value the same way.
        /// </summary>
        [DataMember]
        public string Fk_libros_tipo_mov_traspasos { get { return _fk_libros_tipo_mov_traspasos; } set { if (_fk_libros_tipo_mov_traspasos != value) { ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_traspasos", _fk_libros_tipo_mov_traspasos); _fk_libros_tipo_mov_traspasos = value; OnPropertyChanged("Fk_libros_tipo_mov_traspasos"); } } }
        private string _fk_libros_tipo_mov_traspasos;
        [DataMember]
        public int? Dias_aviso_LOPD { get { return _dias_aviso_LOPD; } set { if (_dias_aviso_LOPD != value) { _dias_aviso_LOPD = value; OnPropertyChanged("Dias_aviso_LOPD"); } } }
        private int? _dias_aviso_LOPD;
        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft { get { return _nombre_etiqueta_caja_clarisoft; } set { if (_nombre_etiqueta_caja_clarisoft != value) { _nombre_etiqueta_caja_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_caja_clarisoft"); } } }
        private string _nombre_etiqueta_caja_clarisoft;
        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft { get { return _nombre_etiqueta_palet_clarisoft; } set { if (_nombre_etiqueta_palet_clarisoft != value) { _nombre_etiqueta_palet_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_palet_clarisoft"); } } }
        private string _nombre_etiqueta_palet_clarisoft;
        /// <summary>
        /// Tipo_monedero is byte?. Null differs from 0, and a value above the ones the program uses
        /// still passes the setter.
        /// </summary>
        [DataMember]
        public byte? Tipo_monedero { get { return _tipo_monedero; } set { if (_tipo_monedero != value) { _tipo_monedero = value; OnPropertyChanged("Tipo_monedero"); } } }
        private byte? _tipo_monedero;
        /// <summary>
        /// Fk_articulo_envase_habitual_bigbag records its original value. It is independent of the
        /// Articulo51 reference further down.
        /// </summary>
        [DataMember]
        public string Fk_articulo_envase_habitual_bigbag { get { return _fk_articulo_envase_habitual_bigbag; } set { if (_fk_articulo_envase_habitual_bigbag != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_envase_habitual_bigbag", _fk_articulo_envase_habitual_bigbag); _fk_articulo_envase_habitual_bigbag = value; OnPropertyChanged("Fk_articulo_envase_habitual_bigbag"); } } }
        private string _fk_articulo_envase_habitual_bigbag;
        /// <summary>
        /// Imagen_contrato_compra holds the caller's array, not a copy. Later edits to that array
        /// by the caller change what this object serializes, and no notification is raised.
        /// </summary>
        [DataMember]
        public byte[] Imagen_contrato_compra { get { return _imagen_contrato_compra; } set { if (_imagen_contrato_compra != value) { _imagen_contrato_compra = value; OnPropertyChanged("Imagen_contrato_compra"); } } }
        private byte[] _imagen_contrato_compra;
        [DataMember]
        public int? Codigo_empresa_doc_fogaiba { get { return _codigo_empresa_doc_fogaiba; } set { if (_codigo_empresa_doc_fogaiba != value) { _codigo_empresa_doc_fogaiba = value; OnPropertyChanged("Codigo_empresa_doc_fogaiba"); } } }
        private int? _codigo_empresa_doc_fogaiba;
        [DataMember]
        public bool? Imprimir_cheque_liq_inmediata { get { return _imprimir_cheque_liq_inmediata; } set { if (_imprimir_cheque_liq_inmediata != value) { _imprimir_cheque_liq_inmediata = value; OnPropertyChanged("Imprimir_cheque_liq_inmediata"); } } }
        private bool? _imprimir_cheque_liq_inmediata;
        [DataMember]
        public string rpt_alb_cosecha { get { return _rpt_alb_cosecha; } set { if (_rpt_alb_cosecha != value) { _rpt_alb_cosecha = value; OnPropertyChanged("rpt_alb_cosecha"); } } }
        private string _rpt_alb_cosecha;
        [DataMember]
        public string Email_envio_tiquets { get { return _email_envio_tiquets; } set { if (_email_envio_tiquets != value) { _email_envio_tiquets = value; OnPropertyChanged("Email_envio_tiquets"); } } }
        private string _email_envio_tiquets;
        [DataMember]
        public bool? cobros_pagos_concepto_5fp { get { return _cobros_pagos_concepto_5fp; } set { if (_cobros_pagos_concepto_5fp != value) { _cobros_pagos_concepto_5fp = value; OnPropertyChanged("cobros_pagos_concepto_5fp"); } } }
        private bool? _cobros_pagos_concepto_5fp;
        [DataMember]
        public byte? Creacion_clientes_woo { get { return _creacion_clientes_woo; } set { if (_creacion_clientes_woo != value) { _creacion_clientes_woo = value; OnPropertyChanged("Creacion_clientes_woo"); } } }
        private byte? _creacion_clientes_woo;
        [DataMember]
        public string Firmafy_usuario { get { return _firmafy_usuario; } set { if (_firmafy_usuario != value) { _firmafy_usuario = value; OnPropertyChanged("Firmafy_usuario"); } } }
        private string _firmafy_usuario;
        [DataMember]
        public string Firmafy_password { get { return _firmafy_password; } set { if (_firmafy_password != value) { _firmafy_password = value; OnPropertyChanged("Firmafy_password"); } } }
        private string _firmafy_password;
        [DataMember]
        public string Firmafy_api_key { get { return _firmafy_api_key; } set { if (_firmafy_api_key != value) { _firmafy_api_key = value; OnPropertyChanged("Firmafy_api_key"); } } }
        private string _firmafy_api_key;
        [DataMember]
        public string Firmafy_email_recep_docs_firmados { get { return _firmafy_email_recep_docs_firmados; } set { if (_firmafy_email_recep_docs_firmados != value) { _firmafy_email_recep_docs_firmados = value; OnPropertyChanged("Firmafy_email_recep_docs_firmados"); } } }
        private string _firmafy_email_recep_docs_firmados;
        [DataMember]
        public bool? Calculo_peso_bruto_art_por_escandallo { get { return _calculo_peso_bruto_art_por_escandallo; } set { if (_calculo_peso_bruto_art_por_escandallo != value) { _calculo_peso_bruto_art_por_escandallo = value; OnPropertyChanged("Calculo_peso_bruto_art_por_escandallo"); } } }
        private bool? _calculo_peso_bruto_art_por_escandallo;
        [DataMember]
        public bool? Control_borrar_copages_password { get { return _control_borrar_copages_password; } set { if (_control_borrar_copages_password != value) { _control_borrar_copages_password = value; OnPropertyChanged("Control_borrar_copages_password"); } } }
        private bool? _control_borrar_copages_password;
        [DataMember]
        public string Prefijo_cc_socios_cliente { get { return _prefijo_cc_socios_cliente; } set { if (_prefijo_cc_socios_cliente != value) { _prefijo_cc_socios_cliente = value; OnPropertyChanged("Prefijo_cc_socios_cliente"); } } }
        private string _prefijo_cc_socios_cliente;
        [DataMember]
        public bool? Activar_gestion_documentos_firmar { get { return _activar_gestion_documentos_firmar; } set { if (_activar_gestion_documentos_firmar != value) { _activar_gestion_documentos_firmar = value; OnPropertyChanged("Activar_gestion_documentos_firmar"); } } }
        private bool? _activar_gestion_documentos_firmar;
        [DataMember]
        public string Fk_cc_desc_ventas_h_oper_monedero { get { return _fk_cc_desc_ventas_h_oper_monedero; } set { if (_fk_cc_desc_ventas_h_oper_monedero != value) { ChangeTracker.RecordOriginalValue("Fk_cc_desc_ventas_h_oper_monedero", _fk_cc_desc_ventas_h_oper_monedero); _fk_cc_desc_ventas_h_oper_monedero = value; OnPropertyChanged("Fk_cc_desc_ventas_h_oper_monedero"); } } }
        private string _fk_cc_desc_ventas_h_oper_monedero;
        [DataMember]
        public bool? Netos_cereales_br_menos_hum { get { return _netos_cereales_br_menos_hum; } set { if (_netos_cereales_br_menos_hum != value) { _netos_cereales_br_menos_hum = value; OnPropertyChanged("Netos_cereales_br_menos_hum"); } } }
        private bool? _netos_cereales_br_menos_hum;
        [DataMember]
        public string Us_anawin { get { return _us_anawin; } set { if (_us_anawin != value) { _us_anawin = value; OnPropertyChanged("Us_anawin"); } } }
        private string _us_anawin;
        [DataMember]
        public string Pw_anawin { get { return _pw_anawin; } set { if (_pw_anawin != value) { _pw_anawin = value; OnPropertyChanged("Pw_anawin"); } } }
        private string _pw_anawin;
        [DataMember]
        public string Fk_cc_gastos_int_aportaciones { get { return _fk_cc_gastos_int_aportaciones; } set { if (_fk_cc_gastos_int_aportaciones != value) { ChangeTracker.RecordOriginalValue("Fk_cc_gastos_int_aportaciones", _fk_cc_gastos_int_aportaciones); _fk_cc_gastos_int_aportaciones = value; OnPropertyChanged("Fk_cc_gastos_int_aportaciones"); } } }
        private string _fk_cc_gastos_int_aportaciones;
        [DataMember]
        public bool? Empresa_obligatoria_en_documentos { get { return _empresa_obligatoria_en_documentos; } set { if (_empresa_obligatoria_en_documentos != value) { _empresa_obligatoria_en_documentos = value; OnPropertyChanged("Empresa_obligatoria_en_documentos"); } } }
        private bool? _empresa_obligatoria_en_documentos;
        [DataMember]
        public string Fk_cc_efectos_pendientes_proveedor { get { return _fk_cc_efectos_pendientes_proveedor; } set { if (_fk_cc_efectos_pendientes_proveedor != value) { ChangeTracker.RecordOriginalValue("Fk_cc_efectos_pendientes_proveedor", _fk_cc_efectos_pendientes_proveedor); _fk_cc_efectos_pendientes_proveedor = value; OnPropertyChanged("Fk_cc_efectos_pendientes_proveedor"); } } }
        private string _fk_cc_efectos_pendientes_proveedor;
        /// <summary>
        /// Fk_envio_email_tipo is byte? and records its original value even though it is a small
        /// code rather than a string key. The other Fk_envio_email_ properties record theirs
        /// separately.
        /// </summary>
        [DataMember]
        public byte? Fk_envio_email_tipo { get { return _fk_envio_email_tipo; } set { if (_fk_envio_email_tipo != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_tipo", _fk_envio_email_tipo); _fk_envio_email_tipo = value; OnPropertyChanged("Fk_envio_email_tipo"); } } }
        private byte? _fk_envio_email_tipo;
        /// <summary>
        /// Fk_envio_email_puerto is int?, so the setter accepts 0 or 70000 even though network
        /// ports end at 65535. The value is recorded and announced whatever it is.
        /// </summary>
        [DataMember]
        public int? Fk_envio_email_puerto { get { return _fk_envio_email_puerto; } set { if (_fk_envio_email_puerto != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_puerto", _fk_envio_email_puerto); _fk_envio_email_puerto = value; OnPropertyChanged("Fk_envio_email_puerto"); } } }
        private int? _fk_envio_email_puerto;
        [DataMember]
        public byte? Fk_envio_email_seguridad { get { return _fk_envio_email_seguridad; } set { if (_fk_envio_email_seguridad != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_seguridad", _fk_envio_email_seguridad); _fk_envio_email_seguridad = value; OnPropertyChanged("Fk_envio_email_seguridad"); } } }
        private byte? _fk_envio_email_seguridad;
        [DataMember]
        public string Fk_envio_email_outlook_usuario { get { return _fk_envio_email_outlook_usuario; } set { if (_fk_envio_email_outlook_usuario != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_outlook_usuario", _fk_envio_email_outlook_usuario); _fk_envio_email_outlook_usuario = value; OnPropertyChanged("Fk_envio_email_outlook_usuario"); } } }
        private string _fk_envio_email_outlook_usuario;
        [DataMember]
        public string Fk_envio_email_outlook_client_id { get { return _fk_envio_email_outlook_client_id; } set { if (_fk_envio_email_outlook_client_id != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_outlook_client_id", _fk_envio_email_outlook_client_id); _fk_envio_email_outlook_client_id = value; OnPropertyChanged("Fk_envio_email_outlook_client_id"); } } }
        private string _fk_envio_email_outlook_client_id;
        [DataMember]
        public string Fk_envio_email_gmail_client_id { get { return _fk_envio_email_gmail_client_id; } set { if (_fk_envio_email_gmail_client_id != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_gmail_client_id", _fk_envio_email_gmail_client_id); _fk_envio_email_gmail_client_id = value; OnPropertyChanged("Fk_envio_email_gmail_client_id"); } } }
        private string _fk_envio_email_gmail_client_id;
        [DataMember]
        public string Fk_envio_email_gmail_client_secret { get { return _fk_envio_email_gmail_client_secret; } set { if (_fk_envio_email_gmail_client_secret != value) { ChangeTracker.RecordOriginalValue("Fk_envio_email_gmail_client_secret", _fk_envio_email_gmail_client_secret); _fk_envio_email_gmail_client_secret = value; OnPropertyChanged("Fk_envio_email_gmail_client_secret"); } } }
        private string _fk_envio_email_gmail_client_secret;
        [DataMember]
        public byte? Tarifa_guardar_alb_compra { get { return _tarifa_guardar_alb_compra; } set { if (_tarifa_guardar_alb_compra != value) { _tarifa_guardar_alb_compra = value; OnPropertyChanged("Tarifa_guardar_alb_compra"); } } }
        private byte? _tarifa_guardar_alb_compra;
        [DataMember]
        public bool? no_cerrar_caja_sin_fact_resumen { get { return _no_cerrar_caja_sin_fact_resumen; } set { if (_no_cerrar_caja_sin_fact_resumen != value) { _no_cerrar_caja_sin_fact_resumen = value; OnPropertyChanged("no_cerrar_caja_sin_fact_resumen"); } } }
        private bool? _no_cerrar_caja_sin_fact_resumen;
        [DataMember]
        public bool? Firma_digital_fitos_con_carnet { get { return _firma_digital_fitos_con_carnet; } set { if (_firma_digital_fitos_con_carnet != value) { _firma_digital_fitos_con_carnet = value; OnPropertyChanged("Firma_digital_fitos_con_carnet"); } } }
        private bool? _firma_digital_fitos_con_carnet;
        [DataMember]
        public string Holded_api_key { get { return _holded_api_key; } set { if (_holded_api_key != value) { _holded_api_key = value; OnPropertyChanged("Holded_api_key"); } } }
        private string _holded_api_key;
        [DataMember]
        public bool? SII_modo_pruebas { get { return _sII_modo_pruebas; } set { if (_sII_modo_pruebas != value) { _sII_modo_pruebas = value; OnPropertyChanged("SII_modo_pruebas"); } } }
        private bool? _sII_modo_pruebas;
        /// <summary>
        /// The three Tpv_imp_max_ limits are separate decimal? values. The setters do not compare
        /// them, so one limit may exceed another.
        /// </summary>
        [DataMember]
        public decimal? Tpv_imp_max_efectivo_real { get { return _tpv_imp_max_efectivo_real; } set { if (_tpv_imp_max_efectivo_real != value) { _tpv_imp_max_efectivo_real = value; OnPropertyChanged("Tpv_imp_max_efectivo_real"); } } }
        private decimal? _tpv_imp_max_efectivo_real;
        [DataMember]
        public decimal? Tpv_imp_max_FS_anonima { get { return _tpv_imp_max_FS_anonima; } set { if (_tpv_imp_max_FS_anonima != value) { _tpv_imp_max_FS_anonima = value; OnPropertyChanged("Tpv_imp_max_FS_anonima"); } } }
        private decimal? _tpv_imp_max_FS_anonima;
        [DataMember]
        public decimal? Tpv_imp_max_FS_nominativa { get { return _tpv_imp_max_FS_nominativa; } set { if (_tpv_imp_max_FS_nominativa != value) { _tpv_imp_max_FS_nominativa = value; OnPropertyChanged("Tpv_imp_max_FS_nominativa"); } } }
        private decimal? _tpv_imp_max_FS_nominativa;
        /// <summary>
        /// Calculo_vales_centros_excluidos is a single string. The setter does not check it against
        /// Centro or any centre number, and whatever separator it uses is left to the reader.
        /// </summary>
        [DataMember]
        public string Calculo_vales_centros_excluidos { get { return _calculo_vales_centros_excluidos; } set { if (_calculo_vales_centros_excluidos != value) { _calculo_vales_centros_excluidos = value; OnPropertyChanged("Calculo_vales_centros_excluidos"); } } }
        private string _calculo_vales_centros_excluidos;
        [DataMember]
        public string Fk_tipo_mov_revalor_activo { get { return _fk_tipo_mov_revalor_activo; } set { if (_fk_tipo_mov_revalor_activo != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_revalor_activo", _fk_tipo_mov_revalor_activo); _fk_tipo_mov_revalor_activo = value; OnPropertyChanged("Fk_tipo_mov_revalor_activo"); } } }
        private string _fk_tipo_mov_revalor_activo;
        /// <summary>
        /// Desc_label_rep1 to Desc_label_rep5 are five independent strings, each announced under
        /// its own name.
        /// </summary>
        [DataMember]
        public string Desc_label_rep1 { get { return _desc_label_rep1; } set { if (_desc_label_rep1 != value) { _desc_label_rep1 = value; OnPropertyChanged("Desc_label_rep1"); } } }
        private string _desc_label_rep1;
        [DataMember]
        public string Desc_label_rep2 { get { return _desc_label_rep2; } set { if (_desc_label_rep2 != value) { _desc_label_rep2 = value; OnPropertyChanged("Desc_label_rep2"); } } }
        private string _desc_label_rep2;
        [DataMember]
        public string Desc_label_rep3 { get { return _desc_label_rep3; } set { if (_desc_label_rep3 != value) { _desc_label_rep3 = value; OnPropertyChanged("Desc_label_rep3"); } } }
        private string _desc_label_rep3;
        [DataMember]
        public string Desc_label_rep4 { get { return _desc_label_rep4; } set { if (_desc_label_rep4 != value) { _desc_label_rep4 = value; OnPropertyChanged("Desc_label_rep4"); } } }
        private string _desc_label_rep4;
        [DataMember]
        public string Desc_label_rep5 { get { return _desc_label_rep5; } set { if (_desc_label_rep5 != value) { _desc_label_rep5 = value; OnPropertyChanged("Desc_label_rep5"); } } }
        private string _desc_label_rep5;
        /// <summary>
        /// Mostrar_fito_registro_articulos_F12 is a non-nullable bool with default false. It is
        /// independent of Mostrar_negativos_en_f12, which is bool?; note the different letter case
        /// in the two names.
        /// </summary>
        [DataMember]
        public bool Mostrar_fito_registro_articulos_F12 { get { return _mostrar_fito_registro_articulos_F12; } set { if (_mostrar_fito_registro_articulos_F12 != value) { _mostrar_fito_registro_articulos_F12 = value; OnPropertyChanged("Mostrar_fito_registro_articulos_F12"); } } }
        private bool _mostrar_fito_registro_articulos_F12;
        [DataMember]
        public bool Usar_codigo_secundario_personas { get { return _usar_codigo_secundario_personas; } set { if (_usar_codigo_secundario_personas != value) { _usar_codigo_secundario_personas = value; OnPropertyChanged("Usar_codigo_secundario_personas"); } } }
        private bool _usar_codigo_secundario_personas;
        /// <summary>
        /// Busqueda_plantillas_reparto is a non-nullable byte that starts at 0 on a new instance.
        /// Assigning 0 then raises nothing.
        /// </summary>
        [DataMember]
        public byte Busqueda_plantillas_reparto { get { return _busqueda_plantillas_reparto; } set { if (_busqueda_plantillas_reparto != value) { _busqueda_plantillas_reparto = value; OnPropertyChanged("Busqueda_plantillas_reparto"); } } }
        private byte _busqueda_plantillas_reparto;
        [DataMember]
        public string Odoo_url { get { return _odoo_url; } set { if (_odoo_url != value) { _odoo_url = value; OnPropertyChanged("Odoo_url"); } } }
        private string _odoo_url;
        [DataMember]
        public string Odoo_base_datos { get { return _odoo_base_datos; } set { if (_odoo_base_datos != value) { _odoo_base_datos = value; OnPropertyChanged("Odoo_base_datos"); } } }
        private string _odoo_base_datos;
        [DataMember]
        public string Odoo_usuario { get { return _odoo_usuario; } set { if (_odoo_usuario != value) { _odoo_usuario = value; OnPropertyChanged("Odoo_usuario"); } } }
        private string _odoo_usuario;
        [DataMember]
        public string Odoo_api_key { get { return _odoo_api_key; } set { if (_odoo_api_key != value) { _odoo_api_key = value; OnPropertyChanged("Odoo_api_key"); } } }
        private string _odoo_api_key;
        [DataMember]
        public bool? Rvc_modo_pruebas { get { return _rvc_modo_pruebas; } set { if (_rvc_modo_pruebas != value) { _rvc_modo_pruebas = value; OnPropertyChanged("Rvc_modo_pruebas"); } } }
        private bool? _rvc_modo_pruebas;
        [DataMember]
        public string Reto_usuario { get { return _reto_usuario; } set { if (_reto_usuario != value) { _reto_usuario = value; OnPropertyChanged("Reto_usuario"); } } }
        private string _reto_usuario;
        [DataMember]
        public string Reto_password { get { return _reto_password; } set { if (_reto_password != value) { _reto_password = value; OnPropertyChanged("Reto_password"); } } }
        private string _reto_password;
        [DataMember]
        public string Codigo_empresa_A3 { get { return _codigo_empresa_A3; } set { if (_codigo_empresa_A3 != value) { _codigo_empresa_A3 = value; OnPropertyChanged("Codigo_empresa_A3"); } } }
        private string _codigo_empresa_A3;
        [DataMember]
        public bool? No_proponer_codigo_persona { get { return _no_proponer_codigo_persona; } set { if (_no_proponer_codigo_persona != value) { _no_proponer_codigo_persona = value; OnPropertyChanged("No_proponer_codigo_persona"); } } }
        private bool? _no_proponer_codigo_persona;
        [DataMember]
        public bool? No_proponer_codigo_articulo { get { return _no_proponer_codigo_articulo; } set { if (_no_proponer_codigo_articulo != value) { _no_proponer_codigo_articulo = value; OnPropertyChanged("No_proponer_codigo_articulo"); } } }
        private bool? _no_proponer_codigo_articulo;
        [DataMember]
        public string Serie_inventario_ciclico { get { return _serie_inventario_ciclico; } set { if (_serie_inventario_ciclico != value) { _serie_inventario_ciclico = value; OnPropertyChanged("Serie_inventario_ciclico"); } } }
        private string _serie_inventario_ciclico;
        /// <summary>
        /// Inventario_ciclico_num_articulos is int?, so 0 and negative counts pass the setter.
        /// </summary>
        [DataMember]
        public int? Inventario_ciclico_num_articulos { get { return _inventario_ciclico_num_articulos; } set { if (_inventario_ciclico_num_articulos != value) { _inventario_ciclico_num_articulos = value; OnPropertyChanged("Inventario_ciclico_num_articulos"); } } }
        private int? _inventario_ciclico_num_articulos;
        /// <summary>
        /// The percentage and quantity thresholds are separate decimal? values. Neither setter
        /// requires the other to be set.
        /// </summary>
        [DataMember]
        public decimal? Inventario_ciclico_umbral_pct { get { return _inventario_ciclico_umbral_pct; } set { if (_inventario_ciclico_umbral_pct != value) { _inventario_ciclico_umbral_pct = value; OnPropertyChanged("Inventario_ciclico_umbral_pct"); } } }
        private decimal? _inventario_ciclico_umbral_pct;
        [DataMember]
        public decimal? Inventario_ciclico_umbral_cantidad { get { return _inventario_ciclico_umbral_cantidad; } set { if (_inventario_ciclico_umbral_cantidad != value) { _inventario_ciclico_umbral_cantidad = value; OnPropertyChanged("Inventario_ciclico_umbral_cantidad"); } } }
        private decimal? _inventario_ciclico_umbral_cantidad;
        /// <summary>
        /// Inventario_ciclico_modo_notificacion is byte?. Null is a distinct state, and any value
        /// up to 255 is stored.
        /// </summary>
        [DataMember]
        public byte? Inventario_ciclico_modo_notificacion { get { return _inventario_ciclico_modo_notificacion; } set { if (_inventario_ciclico_modo_notificacion != value) { _inventario_ciclico_modo_notificacion = value; OnPropertyChanged("Inventario_ciclico_modo_notificacion"); } } }
        private byte? _inventario_ciclico_modo_notificacion;
        [DataMember]
        public string Url_portal_agroweb { get { return _url_portal_agroweb; } set { if (_url_portal_agroweb != value) { _url_portal_agroweb = value; OnPropertyChanged("Url_portal_agroweb"); } } }
        private string _url_portal_agroweb;
        /// <summary>
        /// Fk_serie_copage_salidas_bascula and Fk_serie_copage_picos are separate keys, and each
        /// records its own original value.
        /// </summary>
        [DataMember]
        public string Fk_serie_copage_salidas_bascula { get { return _fk_serie_copage_salidas_bascula; } set { if (_fk_serie_copage_salidas_bascula != value) { ChangeTracker.RecordOriginalValue("Fk_serie_copage_salidas_bascula", _fk_serie_copage_salidas_bascula); _fk_serie_copage_salidas_bascula = value; OnPropertyChanged("Fk_serie_copage_salidas_bascula"); } } }
        private string _fk_serie_copage_salidas_bascula;
        [DataMember]
        public bool No_arrastrar_rep_prepedido { get { return _no_arrastrar_rep_prepedido; } set { if (_no_arrastrar_rep_prepedido != value) { _no_arrastrar_rep_prepedido = value; OnPropertyChanged("No_arrastrar_rep_prepedido"); } } }
        private bool _no_arrastrar_rep_prepedido;
        [DataMember]
        public bool? Permitir_cambiar_articulo_lineas_guardadas { get { return _permitir_cambiar_articulo_lineas_guardadas; } set { if (_permitir_cambiar_articulo_lineas_guardadas != value) { _permitir_cambiar_articulo_lineas_guardadas = value; OnPropertyChanged("Permitir_cambiar_articulo_lineas_guardadas"); } } }
        private bool? _permitir_cambiar_articulo_lineas_guardadas;
        [DataMember]
        public bool? Permitir_marca_no_validar_estoc { get { return _permitir_marca_no_validar_estoc; } set { if (_permitir_marca_no_validar_estoc != value) { _permitir_marca_no_validar_estoc = value; OnPropertyChanged("Permitir_marca_no_validar_estoc"); } } }
        private bool? _permitir_marca_no_validar_estoc;
        [DataMember]
        public bool Permitir_albaranes_coop_primer_grado { get { return _permitir_albaranes_coop_primer_grado; } set { if (_permitir_albaranes_coop_primer_grado != value) { _permitir_albaranes_coop_primer_grado = value; OnPropertyChanged("Permitir_albaranes_coop_primer_grado"); } } }
        private bool _permitir_albaranes_coop_primer_grado;
        [DataMember]
        public bool Trabajar_con_deca { get { return _trabajar_con_deca; } set { if (_trabajar_con_deca != value) { _trabajar_con_deca = value; OnPropertyChanged("Trabajar_con_deca"); } } }
        private bool _trabajar_con_deca;
        /// <summary>
        /// Deca_dias_corte is the only non-nullable int property in this class, so it starts at 0
        /// and cannot be null. It is independent of Trabajar_con_deca, and turning that flag on
        /// does not require a non-zero value here.
        /// </summary>
        [DataMember]
        public int Deca_dias_corte { get { return _deca_dias_corte; } set { if (_deca_dias_corte != value) { _deca_dias_corte = value; OnPropertyChanged("Deca_dias_corte"); } } }
        private int _deca_dias_corte;
        /// <summary>
        /// Formato_lote_entradas_cosecha is a separate byte? from Formato_lote_entradas, and
        /// setting one leaves the other as it was.
        /// </summary>
        [DataMember]
        public byte? Formato_lote_entradas_cosecha { get { return _formato_lote_entradas_cosecha; } set { if (_formato_lote_entradas_cosecha != value) { _formato_lote_entradas_cosecha = value; OnPropertyChanged("Formato_lote_entradas_cosecha"); } } }
        private byte? _formato_lote_entradas_cosecha;
        [DataMember]
        public bool Articulos_codigo_libre_con_punto { get { return _articulos_codigo_libre_con_punto; } set { if (_articulos_codigo_libre_con_punto != value) { _articulos_codigo_libre_con_punto = value; OnPropertyChanged("Articulos_codigo_libre_con_punto"); } } }
        private bool _articulos_codigo_libre_con_punto;
        [DataMember]
        public string rpt_aviso_socio { get { return _rpt_aviso_socio; } set { if (_rpt_aviso_socio != value) { _rpt_aviso_socio = value; OnPropertyChanged("rpt_aviso_socio"); } } }
        private string _rpt_aviso_socio;
        [DataMember]
        public string rpt_aviso_socio_bodega { get { return _rpt_aviso_socio_bodega; } set { if (_rpt_aviso_socio_bodega != value) { _rpt_aviso_socio_bodega = value; OnPropertyChanged("rpt_aviso_socio_bodega"); } } }
        private string _rpt_aviso_socio_bodega;
        [DataMember]
        public string rpt_aviso_socio_almazara { get { return _rpt_aviso_socio_almazara; } set { if (_rpt_aviso_socio_almazara != value) { _rpt_aviso_socio_almazara = value; OnPropertyChanged("rpt_aviso_socio_almazara"); } } }
        private string _rpt_aviso_socio_almazara;
        [DataMember]
        public string rpt_aviso_socio_fruta_seca { get { return _rpt_aviso_socio_fruta_seca; } set { if (_rpt_aviso_socio_fruta_seca != value) { _rpt_aviso_socio_fruta_seca = value; OnPropertyChanged("rpt_aviso_socio_fruta_seca"); } } }
        private string _rpt_aviso_socio_fruta_seca;
        [DataMember]
        public string rpt_aviso_socio_fruta_dulce { get { return _rpt_aviso_socio_fruta_dulce; } set { if (_rpt_aviso_socio_fruta_dulce != value) { _rpt_aviso_socio_fruta_dulce = value; OnPropertyChanged("rpt_aviso_socio_fruta_dulce"); } } }
        private string _rpt_aviso_socio_fruta_dulce;
        [DataMember]
        public string rpt_aviso_socio_cereales { get { return _rpt_aviso_socio_cereales; } set { if (_rpt_aviso_socio_cereales != value) { _rpt_aviso_socio_cereales = value; OnPropertyChanged("rpt_aviso_socio_cereales"); } } }
        private string _rpt_aviso_socio_cereales;
        [DataMember]
        public string rpt_aviso_socio_huerta { get { return _rpt_aviso_socio_huerta; } set { if (_rpt_aviso_socio_huerta != value) { _rpt_aviso_socio_huerta = value; OnPropertyChanged("rpt_aviso_socio_huerta"); } } }
        private string _rpt_aviso_socio_huerta;
        /// <summary>
        /// FTP_protocolo is byte?, and null is a separate state. The setter does not check it
        /// against FTP_puerto, so any combination of the two can be stored.
        /// </summary>
        [DataMember]
        public byte? FTP_protocolo { get { return _fTP_protocolo; } set { if (_fTP_protocolo != value) { _fTP_protocolo = value; OnPropertyChanged("FTP_protocolo"); } } }
        private byte? _fTP_protocolo;
        /// <summary>
        /// FTP_puerto is int? with no range check. 0, negative numbers and values above 65535 are
        /// all stored as given.
        /// </summary>
        [DataMember]
        public int? FTP_puerto { get { return _fTP_puerto; } set { if (_fTP_puerto != value) { _fTP_puerto = value; OnPropertyChanged("FTP_puerto"); } } }
        private int? _fTP_puerto;
        [DataMember]
        public string FTP_carpeta_base { get { return _fTP_carpeta_base; } set { if (_fTP_carpeta_base != value) { _fTP_carpeta_base = value; OnPropertyChanged("FTP_carpeta_base"); } } }
        private string _fTP_carpeta_base;
        /// <summary>
        /// The fingerprint is compared as text, so "AB:CD" replacing "ab:cd" counts as a change
        /// even though both contain the same hex digits.
        /// </summary>
        [DataMember]
        public string FTP_huella_ssh { get { return _fTP_huella_ssh; } set { if (_fTP_huella_ssh != value) { _fTP_huella_ssh = value; OnPropertyChanged("FTP_huella_ssh"); } } }
        private string _fTP_huella_ssh;
        #endregion
        /// <summary>
        /// _campañas backs the Campañas reference. FixupCampañas reads the current reference
        /// through that property, not through this field.
        /// </summary>
        private Campañas _campañas;
        /// <summary>
        /// The method takes the reference that was in place before the change and reads the new one
        /// from the Campañas property. It must therefore be called after the new reference is
        /// stored, or both arguments passed on would be the old value.
        /// </summary>
        private void FixupCampañas(Campañas previousValue)
        {
            // While IsDeserializing is set, the method returns before recording anything, so
            // rebuilding a serialized object does not pass through RecordReferenceChange.
            if (IsDeserializing)
            {
                return;
            }
            // The method does not compare previousValue with Campañas before this call. Calling it
            // with the same reference on both sides still reaches RecordReferenceChange.
            RecordReferenceChange("Campañas", previousValue, Campañas);
        }
        /// <summary>
        /// _campañas1 holds a second Campañas reference. Its fixup passes the literal "Campañas1",
        /// and the two references are recorded under different names even when both point at the
        /// same object.
        /// </summary>
        private Campañas _campañas1;
        /// <summary>
        /// Like FixupCampañas, this method only records the change. It does not write
        /// Fk_campaña_actual or Fk_campaña_portal_coopes, so those keys keep their own values
        /// whatever reference is set here.
        /// </summary>
        private void FixupCampañas1(Campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Campañas1", previousValue, Campañas1);
        }
        /// <summary>
        /// _denom_origen holds a Denom_origen reference, and FixupDenom_origen records its changes.
        /// Neither touches DO_Vino_General.
        /// </summary>
        private Denom_origen _denom_origen;
        /// <summary>
        /// previousValue is null when the first reference is set, and that null goes straight to
        /// RecordReferenceChange without a check here.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Denom_origen", previousValue, Denom_origen);
        }
        /// <summary>
        /// _divisa1 backs the Divisa1 reference. Its fixup is the only one in this class that also
        /// updates a collection on the related object and a scalar on this one.
        /// </summary>
        private Divisa _divisa1;
        /// <summary>
        /// The method moves this Parametro from the old Divisa's Parametros collection to the new
        /// one's, then sets the Divisa scalar to match. For example, moving from a currency with
        /// Codigo 1 to one with Codigo 2 removes this object from the first collection, adds it to
        /// the second, records 1 as Divisa's original value and writes 2.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue)
        {
            // While deserializing, the method returns before touching either collection or Divisa,
            // so the restored scalar value and the restored collections stay exactly as they were
            // read.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means Remove is called only when this object is actually present,
            // and a null previousValue skips removal altogether.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                // If previousValue and Divisa1 are the same object, this Remove runs and the Add
                // below puts the object back, so it still ends up in the collection once.
                previousValue.Parametros.Remove(this);
            }
            // A null Divisa1 takes the else branch, which clears the scalar instead of copying a
            // code.
            if (Divisa1 != null)
            {
                // Add is called without a Contains check. Whether a repeated add leaves a
                // duplicate depends on the Parametros collection itself.
                Divisa1.Parametros.Add(this);
                // Assigning through the Divisa property, not the field, runs its != test and its
                // RecordOriginalValue call. If the new currency has the same Codigo as the old,
                // nothing is recorded.
                Divisa = Divisa1.Codigo;
            }
            else
            {
                // Clearing the reference clears the key. Moving from a currency with Codigo 1 to
                // none records 1 and stores null in Divisa.
                Divisa = null;
            }
            // The reference change is recorded last, after the collections and the scalar have
            // been brought into line.
            RecordReferenceChange("Divisa1", previousValue, Divisa1);
        }

        /// <summary>
        /// There are four Formas_de_pago references, numbered from none to 3, each backed by its
        /// own field and fixup. None of their fixups writes Fk_forma_pago_tpv, Fk_tpv_fp_multiple
        /// or the other payment keys.
        /// </summary>
        private Formas_de_pago _formas_de_pago;
        /// <summary>
        /// This fixup records the change under "Formas_de_pago". The numbered siblings use
        /// "Formas_de_pago1" to "Formas_de_pago3", so the right method must be called for the right
        /// reference.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Formas_de_pago", previousValue, Formas_de_pago);
        }
        /// <summary>
        /// _formas_de_pago1 is a second reference of the same type. Which numbered reference
        /// corresponds to which payment key cannot be told from this class.
        /// </summary>
        private Formas_de_pago _formas_de_pago1;
        private void FixupFormas_de_pago1(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Formas_de_pago1", previousValue, Formas_de_pago1);
        }
        /// <summary>
        /// _formas_de_pago2 follows the same pattern, with its own field, its own fixup and its own
        /// name literal.
        /// </summary>
        private Formas_de_pago _formas_de_pago2;
        private void FixupFormas_de_pago2(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Formas_de_pago2", previousValue, Formas_de_pago2);
        }
        /// <summary>
        /// _formas_de_pago3 is the last payment reference and is recorded under "Formas_de_pago3".
        /// </summary>
        private Formas_de_pago _formas_de_pago3;
        private void FixupFormas_de_pago3(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Formas_de_pago3", previousValue, Formas_de_pago3);
        }
        /// <summary>
        /// _ivas_grupos_personas and _ivas_grupos_personas1 further down are two references of the
        /// same type. Their fixups pass different names and update neither
        /// Fk_grupo_iva_per_act_auto_tarifa nor Alta_cliente_grupo_iva.
        /// </summary>
        private Ivas_grupos_personas _ivas_grupos_personas;
        /// <summary>
        /// When not deserializing, the method hands the old reference and the current
        /// Ivas_grupos_personas value to RecordReferenceChange, and does nothing else.
        /// </summary>
        private void FixupIvas_grupos_personas(Ivas_grupos_personas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Ivas_grupos_personas", previousValue, Ivas_grupos_personas);
        }
        /// <summary>
        /// The Libros_tipos_movimientos references run from none to 5, six in all. Each has its own
        /// fixup and name literal, and none of them writes the Fk_libros_tipo_mov_ keys.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos;
        /// <summary>
        /// The early return on IsDeserializing applies here as in every fixup, so restored
        /// references are not recorded.
        /// </summary>
        private void FixupLibros_tipos_movimientos(Libros_tipos_movimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Libros_tipos_movimientos", previousValue, Libros_tipos_movimientos);
        }
        /// <summary>
        /// _libros_tipos_movimientos1 is recorded under "Libros_tipos_movimientos1". Passing the
        /// wrong literal would attach the change to a sibling reference.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos1;
        private void FixupLibros_tipos_movimientos1(Libros_tipos_movimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Libros_tipos_movimientos1", previousValue, Libros_tipos_movimientos1);
        }
        /// <summary>
        /// _libros_tipos_movimientos2 repeats the pattern: it records when not deserializing, with
        /// no equality check.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos2;
        private void FixupLibros_tipos_movimientos2(Libros_tipos_movimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Libros_tipos_movimientos2", previousValue, Libros_tipos_movimientos2);
        }
        /// <summary>
        /// _libros_tipos_movimientos3 repeats the pattern under its own numbered name.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos3;
        private void FixupLibros_tipos_movimientos3(Libros_tipos_movimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Libros_tipos_movimientos3", previousValue, Libros_tipos_movimientos3);
        }
        /// <summary>
        /// _libros_tipos_movimientos4 is the last of this run. A sixth one, numbered 5, is declared
        /// further down.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos4;
        private void FixupLibros_tipos_movimientos4(Libros_tipos_movimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Libros_tipos_movimientos4", previousValue, Libros_tipos_movimientos4);
        }
        /// <summary>
        /// _mensaje holds a Mensaje reference. FixupMensaje records its changes but does not copy
        /// anything into Codigo_mensaje_factura_electronica.
        /// </summary>
        private Mensaje _mensaje;
        private void FixupMensaje(Mensaje previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Mensaje", previousValue, Mensaje);
        }
        /// <summary>
        /// _municipio1 carries the suffix 1 because the name Municipio is already taken by the
        /// string property. Its fixup records under "Municipio1".
        /// </summary>
        private Municipio _municipio1;
        /// <summary>
        /// This fixup does not set Codigo_municipio or Municipio from the new reference, so the
        /// scalar address fields can disagree with it.
        /// </summary>
        private void FixupMunicipio1(Municipio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Municipio1", previousValue, Municipio1);
        }
        /// <summary>
        /// _pais1 takes the suffix for the same reason, since Pais is the string property.
        /// FixupPais1 records the reference change only.
        /// </summary>
        private Pais _pais1;
        private void FixupPais1(Pais previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Pais1", previousValue, Pais1);
        }
        /// <summary>
        /// _series_hojas_carga has a fixup, while _series_hojas_carga1 further down is declared
        /// without one. Changes to this reference are recorded under "Series_hojas_carga".
        /// </summary>
        private Series_hojas_carga _series_hojas_carga;
        private void FixupSeries_hojas_carga(Series_hojas_carga previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Series_hojas_carga", previousValue, Series_hojas_carga);
        }
        /// <summary>
        /// There are four Tipos_mov_inmovilizado references, numbered from none to 3, each with its
        /// own fixup. They are not tied here to the five Fk_tipo_mov_ asset keys.
        /// </summary>
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado;
        /// <summary>
        /// As in the other fixups, previousValue may be null and is passed on unchecked.
        /// </summary>
        private void FixupTipos_mov_inmovilizado(Tipos_mov_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Tipos_mov_inmovilizado", previousValue, Tipos_mov_inmovilizado);
        }
        /// <summary>
        /// _tipos_mov_inmovilizado1 is recorded under "Tipos_mov_inmovilizado1".
        /// </summary>
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado1;
        private void FixupTipos_mov_inmovilizado1(Tipos_mov_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Tipos_mov_inmovilizado1", previousValue, Tipos_mov_inmovilizado1);
        }
        /// <summary>
        /// _tipos_mov_inmovilizado2 repeats the same record-only pattern.
        /// </summary>
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado2;
        private void FixupTipos_mov_inmovilizado2(Tipos_mov_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Tipos_mov_inmovilizado2", previousValue, Tipos_mov_inmovilizado2);
        }
        /// <summary>
        /// _tipos_mov_inmovilizado3 is the last asset movement reference, recorded under its own
        /// numbered name.
        /// </summary>
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado3;
        private void FixupTipos_mov_inmovilizado3(Tipos_mov_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Tipos_mov_inmovilizado3", previousValue, Tipos_mov_inmovilizado3);
        }
        /// <summary>
        /// _perfiles_jornadas holds a Perfiles_jornadas reference. Its fixup does not write
        /// Fk_perfil_solicitud_vacaciones.
        /// </summary>
        private Perfiles_jornadas _perfiles_jornadas;
        private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Perfiles_jornadas", previousValue, Perfiles_jornadas);
        }
        /// <summary>
        /// These fields, through _zonas_vinicolas, hold further references of the related types.
        /// Several types appear more than once with numeric suffixes, so each field has to be
        /// paired with the property of the same suffix.
        /// </summary>
        private Plantillas_calidad _plantillas_calidad;
        private Proyecto _proyecto;
        private Proyecto _proyecto1;
        /// <summary>
        /// _series_albaranes_venta, _series_albaranes_venta1 and _series_albaranes_venta2 share one
        /// type. Only the suffix tells them apart.
        /// </summary>
        private Series_albaranes_venta _series_albaranes_venta;
        private Series_albaranes_venta _series_albaranes_venta1;
        private Series_albaranes_compra _series_albaranes_compra;
        private Series_albaranes_venta _series_albaranes_venta2;
        private Series_contratos_venta _series_contratos_venta;
        private Series_copages _series_copages;
        /// <summary>
        /// Series_facturas_venta is held three times (no suffix, 1 and 2). Series_facturas_compra
        /// and Series_pedidos_compra are held once each.
        /// </summary>
        private Series_facturas_venta _series_facturas_venta;
        private Series_facturas_compra _series_facturas_compra;
        private Series_facturas_venta _series_facturas_venta1;
        private Series_facturas_venta _series_facturas_venta2;
        private Series_hojas_carga _series_hojas_carga1;
        private Series_otros_documentos _series_otros_documentos;
        private Series_pedidos_compra _series_pedidos_compra;
        private Series_pedidos_venta _series_pedidos_venta;
        private Series_presupuestos_venta _series_presupuestos_venta;
        private Tipo_incidencia _tipo_incidencia;
        private Tipo_incidencia _tipo_incidencia1;
        /// <summary>
        /// _user holds a User reference. Fk_user_incidencia_mailing is an int? key stored
        /// separately from it.
        /// </summary>
        private User _user;
        private Personas_grupos _personas_grupos;
        private Series_pedidos_venta _series_pedidos_venta1;
        private Zonas_vinicolas _zonas_vinicolas;
        /// <summary>
        /// _centro backs the Centro reference. The class is marked KnownType(typeof(Centro)), which
        /// lets DataContractSerializer accept Centro instances while it reads and writes this
        /// object.
        /// </summary>
        private Centro _centro;
        /// <summary>
        /// FixupCentro records changes to Centro. It does not write Centro_hojas_carga_web,
        /// Centro_inventario_web or Centro_Woo, which are plain int? values.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }
        /// <summary>
        /// _ivas_grupos_personas1 is the second reference of that type. Its fixup records under
        /// "Ivas_grupos_personas1".
        /// </summary>
        private Ivas_grupos_personas _ivas_grupos_personas1;
        private void FixupIvas_grupos_personas1(Ivas_grupos_personas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Ivas_grupos_personas1", previousValue, Ivas_grupos_personas1);
        }
        /// <summary>
        /// _personas_direcciones and _personas_direcciones1 are two references of the same type.
        /// Neither fixup writes Fiscal_habitual or Envio_habitual.
        /// </summary>
        private Personas_direcciones _personas_direcciones;
        private void FixupPersonas_direcciones(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Personas_direcciones", previousValue, Personas_direcciones);
        }
        /// <summary>
        /// The second address reference follows the same record-only pattern under
        /// "Personas_direcciones1".
        /// </summary>
        private Personas_direcciones _personas_direcciones1;
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Personas_direcciones1", previousValue, Personas_direcciones1);
        }
        /// <summary>
        /// _libros_tipos_movimientos5 is the sixth reference of that type. It is declared apart
        /// from the other five but uses the same fixup pattern.
        /// </summary>
        private Libros_tipos_movimientos _libros_tipos_movimientos5;
        private void FixupLibros_tipos_movimientos5(Libros_tipos_movimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Libros_tipos_movimientos5", previousValue, Libros_tipos_movimientos5);
        }
        /// <summary>
        /// _articulo51 holds an Articulo reference under the name Articulo51. Its fixup records
        /// only, and no Fk_ article key is derived from it here.
        /// </summary>
        private Articulo _articulo51;
        private void FixupArticulo51(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Articulo51", previousValue, Articulo51);
        }
        /// <summary>
        /// _persona holds a Persona reference. FixupPersona does not write
        /// Fk_persona_publico_buzon.
        /// </summary>
        private Persona _persona;
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }
        /// <summary>
        /// _asientos_cuentas_contables9 and _asientos_cuentas_contables91 are two references of the
        /// same type, recorded under "Asientos_cuentas_contables9" and
        /// "Asientos_cuentas_contables91".
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables9;
        private void FixupAsientos_cuentas_contables9(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Asientos_cuentas_contables9", previousValue, Asientos_cuentas_contables9);
        }
        /// <summary>
        /// This is the last fixup. Like every fixup except FixupDivisa1, it leaves the scalar keys
        /// alone and only records the change when the object is not being deserialized.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables91;
        private void FixupAsientos_cuentas_contables91(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Asientos_cuentas_contables91", previousValue, Asientos_cuentas_contables91);
        }
    }
}
