/*
 * Holds the header-level values of one document as a serializable entity of [DataMember]
 * properties over private backing fields. The values cover client, Dir_fiscal_, Dir_envio_ and
 * Dir_consig_ text groups, payment, carrier and Representante data, weights, totals, Decimales_
 * and report settings, and creation and modification stamps. Each setter compares the new value
 * with the field and returns without effect when they are equal. Otherwise the Fk_empresa,
 * Fk_centro and Fk_incoterm setters first pass the old value to ChangeTracker.RecordOriginalValue,
 * the Id setter first calls CheckKeyChange, and then the field is assigned and OnPropertyChanged
 * is raised with the property name. No setter writes any other property, so descriptions, Dir_
 * copies and totals stay as last assigned, and with IsReference set a shared instance is
 * serialized once and referenced afterwards.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class PedidosVenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guarded key: CheckKeyChange("Id") runs before the assignment and only for a different
        /// Guid, so during that call the field still holds the old key. Assigning the same Guid
        /// again triggers nothing.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie and Numero are plain properties: neither checks key changes nor records an
        /// original value, so changing them on an existing instance only raises a notification.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// A non-nullable long: 0 until assigned, and that 0 cannot be told apart from a real
        /// number 0.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Plain string stored as given; nothing here fills it from Serie or Desc_serie.
        /// </summary>
        [DataMember]
        public string Titulo_report { get { return _titulo_report; } set { if (_titulo_report != value) { _titulo_report = value; OnPropertyChanged("Titulo_report"); } } }
        private string _titulo_report;
        /// <summary>
        /// A bool, false until assigned. DataContractSerializer does not run constructors, so data
        /// lacking this member also leaves it false.
        /// </summary>
        [DataMember]
        public bool Leido { get { return _leido; } set { if (_leido != value) { _leido = value; OnPropertyChanged("Leido"); } } }
        private bool _leido;
        [DataMember]
        public DateTime? Fecha_produccion { get { return _fecha_produccion; } set { if (_fecha_produccion != value) { _fecha_produccion = value; OnPropertyChanged("Fecha_produccion"); } } }
        private DateTime? _fecha_produccion;
        /// <summary>
        /// Fecha_hora, Fecha, Hora and Fecha_hora_real are separate values, none derived from
        /// another: setting Fecha leaves Fecha_hora unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Records the old value before overwriting it. Going from 3 to null, RecordOriginalValue
        /// receives 3 and the field becomes null, because lifted != treats null and 3 as unequal.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Hora is a string, so no format is enforced and the comparison is ordinal text: "9:00"
        /// replacing "09:00" counts as a change and raises a notification.
        /// </summary>
        [DataMember]
        public string Hora { get { return _hora; } set { if (_hora != value) { _hora = value; OnPropertyChanged("Hora"); } } }
        private string _hora;
        /// <summary>
        /// DateTime comparison ignores Kind, so replacing a Local value with a Utc one of equal
        /// ticks is no change and the old Kind remains.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// Plain string with no original-value recording, unlike the Fk_ properties, and no link to
        /// Nombre_cliente: changing the code leaves the stored name as it was.
        /// </summary>
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        /// <summary>
        /// short? code whose description, Desc_divisa, is a separate property. Assigning a new
        /// Divisa does not refresh it, so both must be written for them to agree.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        /// <summary>
        /// Forma_pago and Forma_envio have matching Desc_forma_pago and Desc_forma_envio strings
        /// further down; only callers keep each pair in sync.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        /// <summary>
        /// Free text next to Fk_incoterm and Desc_incoterm, with no setter linking them.
        /// </summary>
        [DataMember]
        public string Desc_incoterm_extension { get { return _desc_incoterm_extension; } set { if (_desc_incoterm_extension != value) { _desc_incoterm_extension = value; OnPropertyChanged("Desc_incoterm_extension"); } } }
        private string _desc_incoterm_extension;
        /// <summary>
        /// A string, so any text is accepted and compared ordinally; unlike Hora_entrega on the
        /// line entity, it is not a TimeSpan.
        /// </summary>
        [DataMember]
        public string Horario_entrega { get { return _horario_entrega; } set { if (_horario_entrega != value) { _horario_entrega = value; OnPropertyChanged("Horario_entrega"); } } }
        private string _horario_entrega;
        [DataMember]
        public DateTime? Fecha_recogida { get { return _fecha_recogida; } set { if (_fecha_recogida != value) { _fecha_recogida = value; OnPropertyChanged("Fecha_recogida"); } } }
        private DateTime? _fecha_recogida;
        /// <summary>
        /// Fecha_limite_entrega, Fecha_entrega_concreta, Dias_entrega and Fecha_prevista_entrega
        /// are independent: assigning Dias_entrega 5 moves no date property by five days.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_limite_entrega { get { return _fecha_limite_entrega; } set { if (_fecha_limite_entrega != value) { _fecha_limite_entrega = value; OnPropertyChanged("Fecha_limite_entrega"); } } }
        private DateTime? _fecha_limite_entrega;
        [DataMember]
        public DateTime? Fecha_entrega_concreta { get { return _fecha_entrega_concreta; } set { if (_fecha_entrega_concreta != value) { _fecha_entrega_concreta = value; OnPropertyChanged("Fecha_entrega_concreta"); } } }
        private DateTime? _fecha_entrega_concreta;
        [DataMember]
        public int? Dias_entrega { get { return _dias_entrega; } set { if (_dias_entrega != value) { _dias_entrega = value; OnPropertyChanged("Dias_entrega"); } } }
        private int? _dias_entrega;
        /// <summary>
        /// Three byte? values accepting 0 to 255 or null. The setters apply no range check, so 0
        /// and 200 are stored as given.
        /// </summary>
        [DataMember]
        public byte? Dia_pago1 { get { return _dia_pago1; } set { if (_dia_pago1 != value) { _dia_pago1 = value; OnPropertyChanged("Dia_pago1"); } } }
        private byte? _dia_pago1;
        [DataMember]
        public byte? Dia_pago2 { get { return _dia_pago2; } set { if (_dia_pago2 != value) { _dia_pago2 = value; OnPropertyChanged("Dia_pago2"); } } }
        private byte? _dia_pago2;
        [DataMember]
        public byte? Dia_pago3 { get { return _dia_pago3; } set { if (_dia_pago3 != value) { _dia_pago3 = value; OnPropertyChanged("Dia_pago3"); } } }
        private byte? _dia_pago3;
        /// <summary>
        /// Guid? references with no key check and no original-value recording. The Dir_fiscal_ and
        /// Dir_envio_ text fields are separate copies that these setters never refresh, so changing
        /// a reference alone leaves the previous text in place.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        /// <summary>
        /// Codigo_transportista and Nombre_transportista are independent strings; the name is not
        /// looked up from the code.
        /// </summary>
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        /// <summary>
        /// Each Representante code and its Nombre_representante counterpart, slots 1 to 5, are
        /// separate strings: clearing Representante3 to null leaves Nombre_representante3 in place.
        /// </summary>
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public string Representante3 { get { return _representante3; } set { if (_representante3 != value) { _representante3 = value; OnPropertyChanged("Representante3"); } } }
        private string _representante3;
        [DataMember]
        public string Representante4 { get { return _representante4; } set { if (_representante4 != value) { _representante4 = value; OnPropertyChanged("Representante4"); } } }
        private string _representante4;
        [DataMember]
        public string Representante5 { get { return _representante5; } set { if (_representante5 != value) { _representante5 = value; OnPropertyChanged("Representante5"); } } }
        private string _representante5;
        /// <summary>
        /// decimal? compared by value, ignoring scale: 5.0 over 5.00 is no change, and the field
        /// keeps 5.00.
        /// </summary>
        [DataMember]
        public decimal? Dto_pp { get { return _dto_pp; } set { if (_dto_pp != value) { _dto_pp = value; OnPropertyChanged("Dto_pp"); } } }
        private decimal? _dto_pp;
        [DataMember]
        public decimal? Dto_esp { get { return _dto_esp; } set { if (_dto_esp != value) { _dto_esp = value; OnPropertyChanged("Dto_esp"); } } }
        private decimal? _dto_esp;
        /// <summary>
        /// Su_referencia and the two Notas_ strings are stored as given, with null distinct from
        /// the empty string, so replacing null with "" raises a notification.
        /// </summary>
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
        /// != on byte[] compares references, not contents. Assigning a new array with identical
        /// bytes counts as a change and raises a notification, while editing the stored array in
        /// place raises nothing. The getter hands out the stored array itself, so a caller that
        /// modifies it alters this entity without notification.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// First of the Dir_fiscal_ strings. Each is independent, so the group can be partly
        /// updated, and null differs from the empty string, so writing "" over null is a change.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_desc { get { return _dir_fiscal_desc; } set { if (_dir_fiscal_desc != value) { _dir_fiscal_desc = value; OnPropertyChanged("Dir_fiscal_desc"); } } }
        private string _dir_fiscal_desc;
        [DataMember]
        public string Dir_fiscal_via { get { return _dir_fiscal_via; } set { if (_dir_fiscal_via != value) { _dir_fiscal_via = value; OnPropertyChanged("Dir_fiscal_via"); } } }
        private string _dir_fiscal_via;
        [DataMember]
        public string Dir_fiscal_direccion { get { return _dir_fiscal_direccion; } set { if (_dir_fiscal_direccion != value) { _dir_fiscal_direccion = value; OnPropertyChanged("Dir_fiscal_direccion"); } } }
        private string _dir_fiscal_direccion;
        [DataMember]
        public string Dir_fiscal_numero { get { return _dir_fiscal_numero; } set { if (_dir_fiscal_numero != value) { _dir_fiscal_numero = value; OnPropertyChanged("Dir_fiscal_numero"); } } }
        private string _dir_fiscal_numero;
        [DataMember]
        public string Dir_fiscal_piso { get { return _dir_fiscal_piso; } set { if (_dir_fiscal_piso != value) { _dir_fiscal_piso = value; OnPropertyChanged("Dir_fiscal_piso"); } } }
        private string _dir_fiscal_piso;
        [DataMember]
        public string Dir_fiscal_puerta { get { return _dir_fiscal_puerta; } set { if (_dir_fiscal_puerta != value) { _dir_fiscal_puerta = value; OnPropertyChanged("Dir_fiscal_puerta"); } } }
        private string _dir_fiscal_puerta;
        [DataMember]
        public string Dir_fiscal_municipio { get { return _dir_fiscal_municipio; } set { if (_dir_fiscal_municipio != value) { _dir_fiscal_municipio = value; OnPropertyChanged("Dir_fiscal_municipio"); } } }
        private string _dir_fiscal_municipio;
        [DataMember]
        public string Dir_fiscal_cp { get { return _dir_fiscal_cp; } set { if (_dir_fiscal_cp != value) { _dir_fiscal_cp = value; OnPropertyChanged("Dir_fiscal_cp"); } } }
        private string _dir_fiscal_cp;
        [DataMember]
        public string Dir_fiscal_comarca { get { return _dir_fiscal_comarca; } set { if (_dir_fiscal_comarca != value) { _dir_fiscal_comarca = value; OnPropertyChanged("Dir_fiscal_comarca"); } } }
        private string _dir_fiscal_comarca;
        [DataMember]
        public string Dir_fiscal_provincia { get { return _dir_fiscal_provincia; } set { if (_dir_fiscal_provincia != value) { _dir_fiscal_provincia = value; OnPropertyChanged("Dir_fiscal_provincia"); } } }
        private string _dir_fiscal_provincia;
        [DataMember]
        public string Dir_fiscal_pais { get { return _dir_fiscal_pais; } set { if (_dir_fiscal_pais != value) { _dir_fiscal_pais = value; OnPropertyChanged("Dir_fiscal_pais"); } } }
        private string _dir_fiscal_pais;
        [DataMember]
        public string Dir_fiscal_cae { get { return _dir_fiscal_cae; } set { if (_dir_fiscal_cae != value) { _dir_fiscal_cae = value; OnPropertyChanged("Dir_fiscal_cae"); } } }
        private string _dir_fiscal_cae;
        [DataMember]
        public string Dir_fiscal_warehouse { get { return _dir_fiscal_warehouse; } set { if (_dir_fiscal_warehouse != value) { _dir_fiscal_warehouse = value; OnPropertyChanged("Dir_fiscal_warehouse"); } } }
        private string _dir_fiscal_warehouse;
        [DataMember]
        public string Dir_fiscal_rc { get { return _dir_fiscal_rc; } set { if (_dir_fiscal_rc != value) { _dir_fiscal_rc = value; OnPropertyChanged("Dir_fiscal_rc"); } } }
        private string _dir_fiscal_rc;
        /// <summary>
        /// Desc_forma_pago, Desc_divisa and Desc_forma_envio are stored copies; assigning
        /// Forma_pago, Divisa or Forma_envio never rewrites them.
        /// </summary>
        [DataMember]
        public string Desc_forma_pago { get { return _desc_forma_pago; } set { if (_desc_forma_pago != value) { _desc_forma_pago = value; OnPropertyChanged("Desc_forma_pago"); } } }
        private string _desc_forma_pago;
        [DataMember]
        public string Desc_divisa { get { return _desc_divisa; } set { if (_desc_divisa != value) { _desc_divisa = value; OnPropertyChanged("Desc_divisa"); } } }
        private string _desc_divisa;
        [DataMember]
        public string Desc_forma_envio { get { return _desc_forma_envio; } set { if (_desc_forma_envio != value) { _desc_forma_envio = value; OnPropertyChanged("Desc_forma_envio"); } } }
        private string _desc_forma_envio;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        /// <summary>
        /// Nombre_cliente and the Nombre_ strings that follow are stored values, not lookups from
        /// the matching code properties.
        /// </summary>
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string Nombre_transportista { get { return _nombre_transportista; } set { if (_nombre_transportista != value) { _nombre_transportista = value; OnPropertyChanged("Nombre_transportista"); } } }
        private string _nombre_transportista;
        [DataMember]
        public string Nombre_representante1 { get { return _nombre_representante1; } set { if (_nombre_representante1 != value) { _nombre_representante1 = value; OnPropertyChanged("Nombre_representante1"); } } }
        private string _nombre_representante1;
        [DataMember]
        public string Nombre_representante2 { get { return _nombre_representante2; } set { if (_nombre_representante2 != value) { _nombre_representante2 = value; OnPropertyChanged("Nombre_representante2"); } } }
        private string _nombre_representante2;
        [DataMember]
        public string Nombre_representante3 { get { return _nombre_representante3; } set { if (_nombre_representante3 != value) { _nombre_representante3 = value; OnPropertyChanged("Nombre_representante3"); } } }
        private string _nombre_representante3;
        [DataMember]
        public string Nombre_representante4 { get { return _nombre_representante4; } set { if (_nombre_representante4 != value) { _nombre_representante4 = value; OnPropertyChanged("Nombre_representante4"); } } }
        private string _nombre_representante4;
        [DataMember]
        public string Nombre_representante5 { get { return _nombre_representante5; } set { if (_nombre_representante5 != value) { _nombre_representante5 = value; OnPropertyChanged("Nombre_representante5"); } } }
        private string _nombre_representante5;
        /// <summary>
        /// Stored independently of the Dir_consig_ group; changing one leaves the others untouched.
        /// </summary>
        [DataMember]
        public string Nombre_consignatario { get { return _nombre_consignatario; } set { if (_nombre_consignatario != value) { _nombre_consignatario = value; OnPropertyChanged("Nombre_consignatario"); } } }
        private string _nombre_consignatario;
        /// <summary>
        /// Stored, not summed: these setters never add Importe_base, Importe_iva and the other
        /// amounts into it, so it keeps its assigned value when they change.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        /// <summary>
        /// Two independent strings; no setter checks Identificacion_cliente against
        /// Tipo_identificacion_cliente.
        /// </summary>
        [DataMember]
        public string Tipo_identificacion_cliente { get { return _tipo_identificacion_cliente; } set { if (_tipo_identificacion_cliente != value) { _tipo_identificacion_cliente = value; OnPropertyChanged("Tipo_identificacion_cliente"); } } }
        private string _tipo_identificacion_cliente;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        /// <summary>
        /// First of the Dir_envio_ strings, which are independent of Codigo_direccion_envio and of
        /// each other.
        /// </summary>
        [DataMember]
        public string Dir_envio_desc { get { return _dir_envio_desc; } set { if (_dir_envio_desc != value) { _dir_envio_desc = value; OnPropertyChanged("Dir_envio_desc"); } } }
        private string _dir_envio_desc;
        [DataMember]
        public string Dir_envio_via { get { return _dir_envio_via; } set { if (_dir_envio_via != value) { _dir_envio_via = value; OnPropertyChanged("Dir_envio_via"); } } }
        private string _dir_envio_via;
        /// <summary>
        /// Named Direccion_envio rather than with the Dir_envio_ prefix. The property name is the
        /// serialized element name, so renaming it to match would change the data contract.
        /// </summary>
        [DataMember]
        public string Direccion_envio { get { return _direccion_envio; } set { if (_direccion_envio != value) { _direccion_envio = value; OnPropertyChanged("Direccion_envio"); } } }
        private string _direccion_envio;
        [DataMember]
        public string Dir_envio_numero { get { return _dir_envio_numero; } set { if (_dir_envio_numero != value) { _dir_envio_numero = value; OnPropertyChanged("Dir_envio_numero"); } } }
        private string _dir_envio_numero;
        [DataMember]
        public string Dir_envio_piso { get { return _dir_envio_piso; } set { if (_dir_envio_piso != value) { _dir_envio_piso = value; OnPropertyChanged("Dir_envio_piso"); } } }
        private string _dir_envio_piso;
        [DataMember]
        public string Dir_envio_puerta { get { return _dir_envio_puerta; } set { if (_dir_envio_puerta != value) { _dir_envio_puerta = value; OnPropertyChanged("Dir_envio_puerta"); } } }
        private string _dir_envio_puerta;
        [DataMember]
        public string Dir_envio_cp { get { return _dir_envio_cp; } set { if (_dir_envio_cp != value) { _dir_envio_cp = value; OnPropertyChanged("Dir_envio_cp"); } } }
        private string _dir_envio_cp;
        [DataMember]
        public string Dir_envio_municipio { get { return _dir_envio_municipio; } set { if (_dir_envio_municipio != value) { _dir_envio_municipio = value; OnPropertyChanged("Dir_envio_municipio"); } } }
        private string _dir_envio_municipio;
        [DataMember]
        public string Dir_envio_comarca { get { return _dir_envio_comarca; } set { if (_dir_envio_comarca != value) { _dir_envio_comarca = value; OnPropertyChanged("Dir_envio_comarca"); } } }
        private string _dir_envio_comarca;
        [DataMember]
        public string Dir_envio_provincia { get { return _dir_envio_provincia; } set { if (_dir_envio_provincia != value) { _dir_envio_provincia = value; OnPropertyChanged("Dir_envio_provincia"); } } }
        private string _dir_envio_provincia;
        [DataMember]
        public string Dir_envio_pais { get { return _dir_envio_pais; } set { if (_dir_envio_pais != value) { _dir_envio_pais = value; OnPropertyChanged("Dir_envio_pais"); } } }
        private string _dir_envio_pais;
        /// <summary>
        /// Stored as given, with no format check; "600 000" and "600000" differ under ordinal
        /// comparison.
        /// </summary>
        [DataMember]
        public string Dir_envio_telefono { get { return _dir_envio_telefono; } set { if (_dir_envio_telefono != value) { _dir_envio_telefono = value; OnPropertyChanged("Dir_envio_telefono"); } } }
        private string _dir_envio_telefono;
        [DataMember]
        public string Dir_envio_warehouse { get { return _dir_envio_warehouse; } set { if (_dir_envio_warehouse != value) { _dir_envio_warehouse = value; OnPropertyChanged("Dir_envio_warehouse"); } } }
        private string _dir_envio_warehouse;
        [DataMember]
        public string Dir_envio_rc { get { return _dir_envio_rc; } set { if (_dir_envio_rc != value) { _dir_envio_rc = value; OnPropertyChanged("Dir_envio_rc"); } } }
        private string _dir_envio_rc;
        [DataMember]
        public string Dir_envio_cae { get { return _dir_envio_cae; } set { if (_dir_envio_cae != value) { _dir_envio_cae = value; OnPropertyChanged("Dir_envio_cae"); } } }
        private string _dir_envio_cae;
        [DataMember]
        public string Nuestro_cod_cliente { get { return _nuestro_cod_cliente; } set { if (_nuestro_cod_cliente != value) { _nuestro_cod_cliente = value; OnPropertyChanged("Nuestro_cod_cliente"); } } }
        private string _nuestro_cod_cliente;
        /// <summary>
        /// byte? setting stored as given, 0 to 255 or null, like Idioma_reportes and the Decimales_
        /// values; nothing here interprets it.
        /// </summary>
        [DataMember]
        public byte? Tipo_impresion_documentos { get { return _tipo_impresion_documentos; } set { if (_tipo_impresion_documentos != value) { _tipo_impresion_documentos = value; OnPropertyChanged("Tipo_impresion_documentos"); } } }
        private byte? _tipo_impresion_documentos;
        /// <summary>
        /// A single string that nothing here splits or normalizes, so the same tags in a different
        /// order or spacing count as a change.
        /// </summary>
        [DataMember]
        public string Tags_cliente { get { return _tags_cliente; } set { if (_tags_cliente != value) { _tags_cliente = value; OnPropertyChanged("Tags_cliente"); } } }
        private string _tags_cliente;
        /// <summary>
        /// Desc_centro and Desc_serie are stored copies; Fk_centro and Serie do not refresh them.
        /// </summary>
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public string Desc_serie { get { return _desc_serie; } set { if (_desc_serie != value) { _desc_serie = value; OnPropertyChanged("Desc_serie"); } } }
        private string _desc_serie;
        /// <summary>
        /// The only non-nullable Fk_ property. Before its first assignment it holds 0, so the first
        /// change from 0 to 4 records 0 as the original value, while assigning 0 to a fresh
        /// instance is no change and records nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Desc_portes, Desc_incoterm, Porte and Cae are independent strings with no setter
        /// deriving one from another.
        /// </summary>
        [DataMember]
        public string Desc_portes { get { return _desc_portes; } set { if (_desc_portes != value) { _desc_portes = value; OnPropertyChanged("Desc_portes"); } } }
        private string _desc_portes;
        [DataMember]
        public string Desc_incoterm { get { return _desc_incoterm; } set { if (_desc_incoterm != value) { _desc_incoterm = value; OnPropertyChanged("Desc_incoterm"); } } }
        private string _desc_incoterm;
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        /// <summary>
        /// String Fk_ property that records its original value. Desc_incoterm and
        /// Desc_incoterm_extension are not refreshed by it, so switching codes leaves both
        /// descriptions from the previous code.
        /// </summary>
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        /// <summary>
        /// Peso_bruto and Peso_neto are each stored as given, with no relation between them
        /// checked.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        /// <summary>
        /// No format check; differences only in spacing or letter case count as a change under
        /// ordinal comparison.
        /// </summary>
        [DataMember]
        public string Iban_empresa { get { return _iban_empresa; } set { if (_iban_empresa != value) { _iban_empresa = value; OnPropertyChanged("Iban_empresa"); } } }
        private string _iban_empresa;
        /// <summary>
        /// Independent of the line entity's Fecha_prevista_entrega; no setter copies one to the
        /// other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        /// <summary>
        /// Three-state: null, false and true are distinct, so moving from null to false raises a
        /// notification even though GetValueOrDefault() returns false for both.
        /// </summary>
        [DataMember]
        public bool? Valorado { get { return _valorado; } set { if (_valorado != value) { _valorado = value; OnPropertyChanged("Valorado"); } } }
        private bool? _valorado;
        /// <summary>
        /// Cantidad, Precio_medio and Numero_lineas are stored values; no setter computes them from
        /// lines, so they change only when assigned.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Precio_medio { get { return _precio_medio; } set { if (_precio_medio != value) { _precio_medio = value; OnPropertyChanged("Precio_medio"); } } }
        private decimal? _precio_medio;
        [DataMember]
        public int? Numero_lineas { get { return _numero_lineas; } set { if (_numero_lineas != value) { _numero_lineas = value; OnPropertyChanged("Numero_lineas"); } } }
        private int? _numero_lineas;
        /// <summary>
        /// Header amounts are assigned independently of one another: Importe_dto1 and Importe_dto2
        /// and the five Importe_comision values are each separate decimal? values.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        [DataMember]
        public decimal? Importe_comision1 { get { return _importe_comision1; } set { if (_importe_comision1 != value) { _importe_comision1 = value; OnPropertyChanged("Importe_comision1"); } } }
        private decimal? _importe_comision1;
        [DataMember]
        public decimal? Importe_comision2 { get { return _importe_comision2; } set { if (_importe_comision2 != value) { _importe_comision2 = value; OnPropertyChanged("Importe_comision2"); } } }
        private decimal? _importe_comision2;
        [DataMember]
        public decimal? Importe_comision3 { get { return _importe_comision3; } set { if (_importe_comision3 != value) { _importe_comision3 = value; OnPropertyChanged("Importe_comision3"); } } }
        private decimal? _importe_comision3;
        [DataMember]
        public decimal? Importe_comision4 { get { return _importe_comision4; } set { if (_importe_comision4 != value) { _importe_comision4 = value; OnPropertyChanged("Importe_comision4"); } } }
        private decimal? _importe_comision4;
        [DataMember]
        public decimal? Importe_comision5 { get { return _importe_comision5; } set { if (_importe_comision5 != value) { _importe_comision5 = value; OnPropertyChanged("Importe_comision5"); } } }
        private decimal? _importe_comision5;
        /// <summary>
        /// Importe_base, Importe_iva, Importe_recargo and Importe_irpf are separate; a null stays
        /// null rather than becoming 0.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        /// <summary>
        /// int? status values. Estado_asociado here is nullable while the line entity's is a plain
        /// int, so copying this one onto a line needs an explicit conversion that throws
        /// InvalidOperationException when it is null.
        /// </summary>
        [DataMember]
        public int? Estado_carga { get { return _estado_carga; } set { if (_estado_carga != value) { _estado_carga = value; OnPropertyChanged("Estado_carga"); } } }
        private int? _estado_carga;
        [DataMember]
        public int? Estado_asociado { get { return _estado_asociado; } set { if (_estado_asociado != value) { _estado_asociado = value; OnPropertyChanged("Estado_asociado"); } } }
        private int? _estado_asociado;
        /// <summary>
        /// Stored text with no link to Iban_empresa or to the Recoger_banco_ flags.
        /// </summary>
        [DataMember]
        public string Desc_banco_empresa { get { return _desc_banco_empresa; } set { if (_desc_banco_empresa != value) { _desc_banco_empresa = value; OnPropertyChanged("Desc_banco_empresa"); } } }
        private string _desc_banco_empresa;
        /// <summary>
        /// Two bool? flags stored independently; no setter relates one to the other, and each has
        /// three states.
        /// </summary>
        [DataMember]
        public bool? Recoger_banco_cliente { get { return _recoger_banco_cliente; } set { if (_recoger_banco_cliente != value) { _recoger_banco_cliente = value; OnPropertyChanged("Recoger_banco_cliente"); } } }
        private bool? _recoger_banco_cliente;
        [DataMember]
        public bool? Recoger_banco_empresa { get { return _recoger_banco_empresa; } set { if (_recoger_banco_empresa != value) { _recoger_banco_empresa = value; OnPropertyChanged("Recoger_banco_empresa"); } } }
        private bool? _recoger_banco_empresa;
        /// <summary>
        /// Iban_cliente and the Entidad_bh_cliente strings are independent of
        /// Recoger_banco_cliente; setting that flag neither fills nor clears them.
        /// </summary>
        [DataMember]
        public string Iban_cliente { get { return _iban_cliente; } set { if (_iban_cliente != value) { _iban_cliente = value; OnPropertyChanged("Iban_cliente"); } } }
        private string _iban_cliente;
        [DataMember]
        public string Entidad_bh_cliente { get { return _entidad_bh_cliente; } set { if (_entidad_bh_cliente != value) { _entidad_bh_cliente = value; OnPropertyChanged("Entidad_bh_cliente"); } } }
        private string _entidad_bh_cliente;
        [DataMember]
        public string Desc_entidad_bh_cliente { get { return _desc_entidad_bh_cliente; } set { if (_desc_entidad_bh_cliente != value) { _desc_entidad_bh_cliente = value; OnPropertyChanged("Desc_entidad_bh_cliente"); } } }
        private string _desc_entidad_bh_cliente;
        [DataMember]
        public string Dir_entidad_bh_cliente { get { return _dir_entidad_bh_cliente; } set { if (_dir_entidad_bh_cliente != value) { _dir_entidad_bh_cliente = value; OnPropertyChanged("Dir_entidad_bh_cliente"); } } }
        private string _dir_entidad_bh_cliente;
        /// <summary>
        /// These Mostrar_ bool? values are never defaulted by their setters, so null is its own
        /// state; a reader must choose how to treat it, e.g. via GetValueOrDefault().
        /// </summary>
        [DataMember]
        public bool? Mostrar_grado_documentos { get { return _mostrar_grado_documentos; } set { if (_mostrar_grado_documentos != value) { _mostrar_grado_documentos = value; OnPropertyChanged("Mostrar_grado_documentos"); } } }
        private bool? _mostrar_grado_documentos;
        [DataMember]
        public bool? Mostrar_añada_documentos { get { return _mostrar_añada_documentos; } set { if (_mostrar_añada_documentos != value) { _mostrar_añada_documentos = value; OnPropertyChanged("Mostrar_añada_documentos"); } } }
        private bool? _mostrar_añada_documentos;
        [DataMember]
        public bool? Mostrar_fecha_cad_documentos { get { return _mostrar_fecha_cad_documentos; } set { if (_mostrar_fecha_cad_documentos != value) { _mostrar_fecha_cad_documentos = value; OnPropertyChanged("Mostrar_fecha_cad_documentos"); } } }
        private bool? _mostrar_fecha_cad_documentos;
        [DataMember]
        public string Nuestro_cod_proveedor { get { return _nuestro_cod_proveedor; } set { if (_nuestro_cod_proveedor != value) { _nuestro_cod_proveedor = value; OnPropertyChanged("Nuestro_cod_proveedor"); } } }
        private string _nuestro_cod_proveedor;
        /// <summary>
        /// First of the Dir_consig_ strings, each independent of the others and of
        /// Nombre_consignatario.
        /// </summary>
        [DataMember]
        public string Dir_consig_desc { get { return _dir_consig_desc; } set { if (_dir_consig_desc != value) { _dir_consig_desc = value; OnPropertyChanged("Dir_consig_desc"); } } }
        private string _dir_consig_desc;
        [DataMember]
        public string Dir_consig_via { get { return _dir_consig_via; } set { if (_dir_consig_via != value) { _dir_consig_via = value; OnPropertyChanged("Dir_consig_via"); } } }
        private string _dir_consig_via;
        /// <summary>
        /// Declared among the Dir_consig_ strings, but with no Order values DataContractSerializer
        /// writes members alphabetically, so its position here changes nothing in serialized
        /// output.
        /// </summary>
        [DataMember]
        public int? Prioridad { get { return _prioridad; } set { if (_prioridad != value) { _prioridad = value; OnPropertyChanged("Prioridad"); } } }
        private int? _prioridad;
        [DataMember]
        public string Dir_consig_envio { get { return _dir_consig_envio; } set { if (_dir_consig_envio != value) { _dir_consig_envio = value; OnPropertyChanged("Dir_consig_envio"); } } }
        private string _dir_consig_envio;
        [DataMember]
        public string Dir_consig_cp { get { return _dir_consig_cp; } set { if (_dir_consig_cp != value) { _dir_consig_cp = value; OnPropertyChanged("Dir_consig_cp"); } } }
        private string _dir_consig_cp;
        [DataMember]
        public string Dir_consig_municipio { get { return _dir_consig_municipio; } set { if (_dir_consig_municipio != value) { _dir_consig_municipio = value; OnPropertyChanged("Dir_consig_municipio"); } } }
        private string _dir_consig_municipio;
        [DataMember]
        public string Dir_consig_comarca { get { return _dir_consig_comarca; } set { if (_dir_consig_comarca != value) { _dir_consig_comarca = value; OnPropertyChanged("Dir_consig_comarca"); } } }
        private string _dir_consig_comarca;
        [DataMember]
        public string Dir_consig_provincia { get { return _dir_consig_provincia; } set { if (_dir_consig_provincia != value) { _dir_consig_provincia = value; OnPropertyChanged("Dir_consig_provincia"); } } }
        private string _dir_consig_provincia;
        [DataMember]
        public string Dir_consig_pais { get { return _dir_consig_pais; } set { if (_dir_consig_pais != value) { _dir_consig_pais = value; OnPropertyChanged("Dir_consig_pais"); } } }
        private string _dir_consig_pais;
        [DataMember]
        public string Dir_consig_cae { get { return _dir_consig_cae; } set { if (_dir_consig_cae != value) { _dir_consig_cae = value; OnPropertyChanged("Dir_consig_cae"); } } }
        private string _dir_consig_cae;
        [DataMember]
        public string Dir_consig_warehouse { get { return _dir_consig_warehouse; } set { if (_dir_consig_warehouse != value) { _dir_consig_warehouse = value; OnPropertyChanged("Dir_consig_warehouse"); } } }
        private string _dir_consig_warehouse;
        [DataMember]
        public string Dir_consig_rc { get { return _dir_consig_rc; } set { if (_dir_consig_rc != value) { _dir_consig_rc = value; OnPropertyChanged("Dir_consig_rc"); } } }
        private string _dir_consig_rc;
        /// <summary>
        /// Total_pales and Total_bultos are int? while Total_cantidad is decimal?, so only the last
        /// can hold a fractional value; none is derived from the others.
        /// </summary>
        [DataMember]
        public int? Total_pales { get { return _total_pales; } set { if (_total_pales != value) { _total_pales = value; OnPropertyChanged("Total_pales"); } } }
        private int? _total_pales;
        [DataMember]
        public int? Total_bultos { get { return _total_bultos; } set { if (_total_bultos != value) { _total_bultos = value; OnPropertyChanged("Total_bultos"); } } }
        private int? _total_bultos;
        [DataMember]
        public decimal? Total_cantidad { get { return _total_cantidad; } set { if (_total_cantidad != value) { _total_cantidad = value; OnPropertyChanged("Total_cantidad"); } } }
        private decimal? _total_cantidad;
        /// <summary>
        /// Decimal-place counts stored as byte?. No setter rounds Precio_medio, the Importe_ values
        /// or Total_factura to them, so 12.345 stays 12.345 even with Decimales_importes 2.
        /// </summary>
        [DataMember]
        public byte? Decimales_precio { get { return _decimales_precio; } set { if (_decimales_precio != value) { _decimales_precio = value; OnPropertyChanged("Decimales_precio"); } } }
        private byte? _decimales_precio;
        [DataMember]
        public byte? Decimales_importes { get { return _decimales_importes; } set { if (_decimales_importes != value) { _decimales_importes = value; OnPropertyChanged("Decimales_importes"); } } }
        private byte? _decimales_importes;
        [DataMember]
        public byte? Decimales_total_doc { get { return _decimales_total_doc; } set { if (_decimales_total_doc != value) { _decimales_total_doc = value; OnPropertyChanged("Decimales_total_doc"); } } }
        private byte? _decimales_total_doc;
        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        /// <summary>
        /// bool? independent of Codigo_transportista and Forma_envio; setting it alters neither.
        /// </summary>
        [DataMember]
        public bool? Recogida_cliente { get { return _recogida_cliente; } set { if (_recogida_cliente != value) { _recogida_cliente = value; OnPropertyChanged("Recogida_cliente"); } } }
        private bool? _recogida_cliente;
        /// <summary>
        /// The modification stamps are ordinary properties: changing any other property does not
        /// update Fecha_modificacion or Usuario_modificacion, so they change only when assigned.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public byte? Idioma_reportes { get { return _idioma_reportes; } set { if (_idioma_reportes != value) { _idioma_reportes = value; OnPropertyChanged("Idioma_reportes"); } } }
        private byte? _idioma_reportes;
        /// <summary>
        /// The Acta_m_ strings and date are stored independently; clearing Acta_m_fecha leaves the
        /// other three as they were.
        /// </summary>
        [DataMember]
        public string Acta_m_observaciones { get { return _acta_m_observaciones; } set { if (_acta_m_observaciones != value) { _acta_m_observaciones = value; OnPropertyChanged("Acta_m_observaciones"); } } }
        private string _acta_m_observaciones;
        [DataMember]
        public string Acta_m_rep_vendedor { get { return _acta_m_rep_vendedor; } set { if (_acta_m_rep_vendedor != value) { _acta_m_rep_vendedor = value; OnPropertyChanged("Acta_m_rep_vendedor"); } } }
        private string _acta_m_rep_vendedor;
        [DataMember]
        public string Acta_m_rep_comprador { get { return _acta_m_rep_comprador; } set { if (_acta_m_rep_comprador != value) { _acta_m_rep_comprador = value; OnPropertyChanged("Acta_m_rep_comprador"); } } }
        private string _acta_m_rep_comprador;
        [DataMember]
        public DateTime? Acta_m_fecha { get { return _acta_m_fecha; } set { if (_acta_m_fecha != value) { _acta_m_fecha = value; OnPropertyChanged("Acta_m_fecha"); } } }
        private DateTime? _acta_m_fecha;
        /// <summary>
        /// Conductor_nombre and Conductor_dni are free strings with no format check and no link to
        /// Matricula.
        /// </summary>
        [DataMember]
        public string Conductor_nombre { get { return _conductor_nombre; } set { if (_conductor_nombre != value) { _conductor_nombre = value; OnPropertyChanged("Conductor_nombre"); } } }
        private string _conductor_nombre;
        [DataMember]
        public string Conductor_dni { get { return _conductor_dni; } set { if (_conductor_dni != value) { _conductor_dni = value; OnPropertyChanged("Conductor_dni"); } } }
        private string _conductor_dni;
        /// <summary>
        /// bool? with null separate from false; GetValueOrDefault() turns null into false.
        /// </summary>
        [DataMember]
        public bool? No_mostrar_lotes { get { return _no_mostrar_lotes; } set { if (_no_mostrar_lotes != value) { _no_mostrar_lotes = value; OnPropertyChanged("No_mostrar_lotes"); } } }
        private bool? _no_mostrar_lotes;
        /// <summary>
        /// Stored independently of the Dir_ groups and their Nombre_ values.
        /// </summary>
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        /// <summary>
        /// Usuario_creacion and Fecha_creacion are writable like any other property, with no guard
        /// against a later change; assigning a new value after creation simply raises a
        /// notification.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        /// <summary>
        /// Grouped by prefix with Dir_envio_ but stored on its own, with no format check; a
        /// difference only in letter case counts as a change.
        /// </summary>
        [DataMember]
        public string Dir_envio_mail { get { return _dir_envio_mail; } set { if (_dir_envio_mail != value) { _dir_envio_mail = value; OnPropertyChanged("Dir_envio_mail"); } } }
        private string _dir_envio_mail;
        /// <summary>
        /// Three-state like the other bool? flags: assigning null over false is a change and raises
        /// a notification.
        /// </summary>
        [DataMember]
        public bool? No_facturar { get { return _no_facturar; } set { if (_no_facturar != value) { _no_facturar = value; OnPropertyChanged("No_facturar"); } } }
        private bool? _no_facturar;
        #endregion
    }
}
