/*
 * Holds one serializable record of many values as a self-tracking entity. Each public property
 * wraps a private field, and its setter stores a new value only when it differs from the current
 * one, then calls OnPropertyChanged with the property's name. Eight foreign-key setters first pass
 * the old field value to ChangeTracker.RecordOriginalValue, and the Id setter calls CheckKeyChange
 * before overwriting. The class does no calculation: totals, descriptions and address parts are
 * kept exactly as assigned. DataContract with IsReference makes the serializer write a shared
 * instance once and refer back to it after that.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FacturasVenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Every setter in this class follows the pattern shown here. It compares the incoming
        /// value with the backing field, returns without doing anything when they are equal, and
        /// otherwise stores the value before calling OnPropertyChanged. Because the field is
        /// written first, a handler that reads Serie during the notification already sees the new
        /// string. Assigning the same value twice in a row therefore raises only one notification.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the properties are serialized.
        /// Code inside the class that writes a field such as this one directly skips both the
        /// equality check and OnPropertyChanged.
        /// </summary>
        private string _serie;
        /// <summary>
        /// Numero is a non-nullable long, so it starts at 0 on a new instance. Assigning 0 before
        /// any other value fails the inequality test and raises no notification. Assigning 42
        /// raises one notification, and assigning 42 again raises none.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// This is one of the setters that record the old value. RecordOriginalValue gets the field
        /// as it stands before the overwrite, so moving Fk_empresa from 3 to 7 passes 3, and moving
        /// it from null to 5 passes null. If the call came after the assignment it would receive
        /// the new value and the replaced one would be lost.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        /// <summary>
        /// Writing this field directly skips RecordOriginalValue as well as the notification, so
        /// the change tracker never sees the previous key value.
        /// </summary>
        private int? _fk_empresa;
        /// <summary>
        /// Nullable DateTime equality compares only the tick count and ignores DateTimeKind.
        /// Replacing a Local value with a Utc value that has the same ticks is treated as no
        /// change, so the stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// This value is stored independently of Fecha_hora. Neither setter copies or derives one
        /// from the other, so the two can differ or one can be null while the other is set.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// The setter keeps whatever time-of-day part the assigned DateTime carries. Nothing here
        /// truncates it to midnight, and nothing links this value to the separate Hora string.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Hora is a free string that the setter does not parse or check against Fecha. The string
        /// comparison is ordinal and case-sensitive, so "9:00" and "09:00" count as different
        /// values and either one triggers a notification.
        /// </summary>
        [DataMember]
        public string Hora { get { return _hora; } set { if (_hora != value) { _hora = value; OnPropertyChanged("Hora"); } } }
        private string _hora;
        /// <summary>
        /// String inequality here is an ordinal comparison. "ab" and "AB" count as a change, and so
        /// do null and an empty string, so moving from null to "" stores the empty string and
        /// notifies.
        /// </summary>
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        /// <summary>
        /// As a short?, Divisa holds values from -32768 to 32767 or null. Its setter does not touch
        /// Desc_divisa, so a caller that changes one must set the other to keep them consistent.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        /// <summary>
        /// Unlike the Fk_ properties, this setter does not call RecordOriginalValue. A change to
        /// Forma_pago reaches the tracker only through whatever OnPropertyChanged does, without the
        /// replaced value being recorded.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        /// <summary>
        /// Forma_envio and its description, Desc_forma_envio, are set separately. Changing the
        /// number leaves the description unchanged.
        /// </summary>
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        /// <summary>
        /// As a byte?, each of the three payment-day values is limited to 0–255 or null. The
        /// setters apply no calendar range, and they do not order or cross-check Dia_pago1,
        /// Dia_pago2 and Dia_pago3.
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
        /// Nullable Guid equality compares values, so assigning a different Guid instance with the
        /// same value is a no-op. Changing this code does not refresh any of the Dir_fiscal_ text
        /// properties, which are held separately.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        /// <summary>
        /// The code string and Nombre_transportista are independent fields. Setting one does not
        /// look up or clear the other.
        /// </summary>
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        /// <summary>
        /// Representante1 through Representante5 are five independent slots, each with its own
        /// notification. None of them fills the matching Nombre_representante property or the
        /// Importe_comision amount with the same index.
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
        /// Nullable decimal equality ignores scale, so 5.0m and 5.00m compare equal. When 5.0m is
        /// stored and 5.00m is assigned, the field keeps 5.0m and no notification fires, which
        /// matters if the formatted number of decimals is shown.
        /// </summary>
        [DataMember]
        public decimal? Dto_pp { get { return _dto_pp; } set { if (_dto_pp != value) { _dto_pp = value; OnPropertyChanged("Dto_pp"); } } }
        private decimal? _dto_pp;
        /// <summary>
        /// Dto_esp follows the same decimal rule as Dto_pp. Neither percentage is applied to any
        /// amount in this class, so changing it leaves Importe_dto1, Importe_dto2 and the totals
        /// unchanged.
        /// </summary>
        [DataMember]
        public decimal? Dto_esp { get { return _dto_esp; } set { if (_dto_esp != value) { _dto_esp = value; OnPropertyChanged("Dto_esp"); } } }
        private decimal? _dto_esp;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        /// <summary>
        /// The internal notes and the invoice notes below are two separate strings with separate
        /// notifications. Setting one never copies into the other.
        /// </summary>
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        /// <summary>
        /// For a byte array, != compares references, not contents. Assigning a new array with
        /// identical bytes counts as a change and notifies, while editing the stored array in place
        /// raises nothing because the setter never runs.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        /// <summary>
        /// The getter hands out this same array reference, so a caller that modifies the returned
        /// array changes the entity's state with no notification or tracking.
        /// </summary>
        private byte[] _bloqueo;
        [DataMember]
        public string Horario_entrega { get { return _horario_entrega; } set { if (_horario_entrega != value) { _horario_entrega = value; OnPropertyChanged("Horario_entrega"); } } }
        private string _horario_entrega;
        /// <summary>
        /// The pickup, delivery-limit and concrete-delivery dates are stored independently. The
        /// setters enforce no order between them, so a limit earlier than the pickup date is
        /// accepted as is.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_recogida { get { return _fecha_recogida; } set { if (_fecha_recogida != value) { _fecha_recogida = value; OnPropertyChanged("Fecha_recogida"); } } }
        private DateTime? _fecha_recogida;
        [DataMember]
        public DateTime? Fecha_limite_entrega { get { return _fecha_limite_entrega; } set { if (_fecha_limite_entrega != value) { _fecha_limite_entrega = value; OnPropertyChanged("Fecha_limite_entrega"); } } }
        private DateTime? _fecha_limite_entrega;
        [DataMember]
        public DateTime? Fecha_entrega_concreta { get { return _fecha_entrega_concreta; } set { if (_fecha_entrega_concreta != value) { _fecha_entrega_concreta = value; OnPropertyChanged("Fecha_entrega_concreta"); } } }
        private DateTime? _fecha_entrega_concreta;
        [DataMember]
        public string Ref_alternativa { get { return _ref_alternativa; } set { if (_ref_alternativa != value) { _ref_alternativa = value; OnPropertyChanged("Ref_alternativa"); } } }
        private string _ref_alternativa;
        /// <summary>
        /// Dias_entrega is a plain count stored as given. It is not derived from, and does not
        /// update, any of the date properties above.
        /// </summary>
        [DataMember]
        public int? Dias_entrega { get { return _dias_entrega; } set { if (_dias_entrega != value) { _dias_entrega = value; OnPropertyChanged("Dias_entrega"); } } }
        private int? _dias_entrega;
        /// <summary>
        /// This text is not tied to Fk_incoterm or Desc_incoterm. Each of the three is assigned and
        /// notified on its own.
        /// </summary>
        [DataMember]
        public string Desc_incoterm_extension { get { return _desc_incoterm_extension; } set { if (_desc_incoterm_extension != value) { _desc_incoterm_extension = value; OnPropertyChanged("Desc_incoterm_extension"); } } }
        private string _desc_incoterm_extension;
        [DataMember]
        public string Contenedores { get { return _contenedores; } set { if (_contenedores != value) { _contenedores = value; OnPropertyChanged("Contenedores"); } } }
        private string _contenedores;
        /// <summary>
        /// Contenedores and Precintos are single strings. Any list inside them would be a
        /// formatting convention of the caller, since the setter stores the text whole.
        /// </summary>
        [DataMember]
        public string Precintos { get { return _precintos; } set { if (_precintos != value) { _precintos = value; OnPropertyChanged("Precintos"); } } }
        private string _precintos;
        /// <summary>
        /// This value and num_carnet_aplicador further down are separate members with separate
        /// backing fields. Setting either leaves the other unchanged.
        /// </summary>
        [DataMember]
        public string Num_carnet_aplicador_ficha_persona { get { return _num_carnet_aplicador_ficha_persona; } set { if (_num_carnet_aplicador_ficha_persona != value) { _num_carnet_aplicador_ficha_persona = value; OnPropertyChanged("Num_carnet_aplicador_ficha_persona"); } } }
        private string _num_carnet_aplicador_ficha_persona;
        [DataMember]
        public string Codigo_ropo_ficha_persona { get { return _codigo_ropo_ficha_persona; } set { if (_codigo_ropo_ficha_persona != value) { _codigo_ropo_ficha_persona = value; OnPropertyChanged("Codigo_ropo_ficha_persona"); } } }
        private string _codigo_ropo_ficha_persona;
        /// <summary>
        /// The Dir_fiscal_ properties from here through Dir_fiscal_vat each notify on their own.
        /// Replacing a whole address therefore raises one notification per part that actually
        /// changes, and parts that keep the same string stay silent.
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
        public string Dir_fiscal_direccion2 { get { return _dir_fiscal_direccion2; } set { if (_dir_fiscal_direccion2 != value) { _dir_fiscal_direccion2 = value; OnPropertyChanged("Dir_fiscal_direccion2"); } } }
        private string _dir_fiscal_direccion2;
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
        /// <summary>
        /// Postal codes are held as strings, so leading zeros are kept: "08001" stays "08001"
        /// rather than becoming 8001. A comparison is ordinal, so "08001" and "8001" are treated as
        /// different.
        /// </summary>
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
        /// <summary>
        /// The two company-identifier strings are stored as given, without format checks or links
        /// between them or to Dir_fiscal_vat.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_id_empresa1 { get { return _dir_fiscal_id_empresa1; } set { if (_dir_fiscal_id_empresa1 != value) { _dir_fiscal_id_empresa1 = value; OnPropertyChanged("Dir_fiscal_id_empresa1"); } } }
        private string _dir_fiscal_id_empresa1;
        [DataMember]
        public string Dir_fiscal_id_empresa2 { get { return _dir_fiscal_id_empresa2; } set { if (_dir_fiscal_id_empresa2 != value) { _dir_fiscal_id_empresa2 = value; OnPropertyChanged("Dir_fiscal_id_empresa2"); } } }
        private string _dir_fiscal_id_empresa2;
        [DataMember]
        public string Dir_fiscal_cae { get { return _dir_fiscal_cae; } set { if (_dir_fiscal_cae != value) { _dir_fiscal_cae = value; OnPropertyChanged("Dir_fiscal_cae"); } } }
        private string _dir_fiscal_cae;
        [DataMember]
        public string Dir_fiscal_warehouse { get { return _dir_fiscal_warehouse; } set { if (_dir_fiscal_warehouse != value) { _dir_fiscal_warehouse = value; OnPropertyChanged("Dir_fiscal_warehouse"); } } }
        private string _dir_fiscal_warehouse;
        [DataMember]
        public string Dir_fiscal_rc { get { return _dir_fiscal_rc; } set { if (_dir_fiscal_rc != value) { _dir_fiscal_rc = value; OnPropertyChanged("Dir_fiscal_rc"); } } }
        private string _dir_fiscal_rc;
        [DataMember]
        public string Dir_fiscal_vat { get { return _dir_fiscal_vat; } set { if (_dir_fiscal_vat != value) { _dir_fiscal_vat = value; OnPropertyChanged("Dir_fiscal_vat"); } } }
        private string _dir_fiscal_vat;
        /// <summary>
        /// The three descriptions that follow mirror the numeric codes Forma_pago, Divisa and
        /// Forma_envio. They are only cached text that the setters never recompute from those
        /// codes.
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
        /// Nombre_cliente is independent of Codigo_cliente. Changing the code leaves the old name
        /// in place until a caller assigns it.
        /// </summary>
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string Nombre_transportista { get { return _nombre_transportista; } set { if (_nombre_transportista != value) { _nombre_transportista = value; OnPropertyChanged("Nombre_transportista"); } } }
        private string _nombre_transportista;
        /// <summary>
        /// Each Nombre_representante slot is set on its own. Clearing Representante2 does not clear
        /// Nombre_representante2.
        /// </summary>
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
        /// Total_factura is stored, not calculated. Assigning Importe_base 100 and Importe_iva 21
        /// does not make it 121; a caller must set it explicitly.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        /// <summary>
        /// The identification type and the identification value are two independent strings.
        /// Neither setter validates the value against the type.
        /// </summary>
        [DataMember]
        public string Tipo_identificacion_cliente { get { return _tipo_identificacion_cliente; } set { if (_tipo_identificacion_cliente != value) { _tipo_identificacion_cliente = value; OnPropertyChanged("Tipo_identificacion_cliente"); } } }
        private string _tipo_identificacion_cliente;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        /// <summary>
        /// As a byte?, this print-type value holds 0–255 or null. This class attaches no meaning to
        /// particular numbers.
        /// </summary>
        [DataMember]
        public byte? Tipo_impresion_documentos { get { return _tipo_impresion_documentos; } set { if (_tipo_impresion_documentos != value) { _tipo_impresion_documentos = value; OnPropertyChanged("Tipo_impresion_documentos"); } } }
        private byte? _tipo_impresion_documentos;
        /// <summary>
        /// The shipping-address group mixes Dir_envio_ names with Direccion_envio and
        /// Direccion_envio2. All of them behave like the fiscal address parts, with one
        /// notification per changed part.
        /// </summary>
        [DataMember]
        public string Dir_envio_desc { get { return _dir_envio_desc; } set { if (_dir_envio_desc != value) { _dir_envio_desc = value; OnPropertyChanged("Dir_envio_desc"); } } }
        private string _dir_envio_desc;
        [DataMember]
        public string Dir_envio_via { get { return _dir_envio_via; } set { if (_dir_envio_via != value) { _dir_envio_via = value; OnPropertyChanged("Dir_envio_via"); } } }
        private string _dir_envio_via;
        [DataMember]
        public string Direccion_envio { get { return _direccion_envio; } set { if (_direccion_envio != value) { _direccion_envio = value; OnPropertyChanged("Direccion_envio"); } } }
        private string _direccion_envio;
        [DataMember]
        public string Direccion_envio2 { get { return _direccion_envio2; } set { if (_direccion_envio2 != value) { _direccion_envio2 = value; OnPropertyChanged("Direccion_envio2"); } } }
        private string _direccion_envio2;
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
        [DataMember]
        public string Dir_envio_warehouse { get { return _dir_envio_warehouse; } set { if (_dir_envio_warehouse != value) { _dir_envio_warehouse = value; OnPropertyChanged("Dir_envio_warehouse"); } } }
        private string _dir_envio_warehouse;
        /// <summary>
        /// Dir_envio_telefono exists only in the shipping group. The fiscal group has no matching
        /// telephone property.
        /// </summary>
        [DataMember]
        public string Dir_envio_telefono { get { return _dir_envio_telefono; } set { if (_dir_envio_telefono != value) { _dir_envio_telefono = value; OnPropertyChanged("Dir_envio_telefono"); } } }
        private string _dir_envio_telefono;
        [DataMember]
        public string Dir_envio_rc { get { return _dir_envio_rc; } set { if (_dir_envio_rc != value) { _dir_envio_rc = value; OnPropertyChanged("Dir_envio_rc"); } } }
        private string _dir_envio_rc;
        [DataMember]
        public string Dir_envio_cae { get { return _dir_envio_cae; } set { if (_dir_envio_cae != value) { _dir_envio_cae = value; OnPropertyChanged("Dir_envio_cae"); } } }
        private string _dir_envio_cae;
        /// <summary>
        /// Latitude and longitude are unbounded decimals. The setters apply no range check, so any
        /// decimal value, including one outside normal coordinate limits, is stored.
        /// </summary>
        [DataMember]
        public decimal? Latitud_pais_envio { get { return _latitud_pais_envio; } set { if (_latitud_pais_envio != value) { _latitud_pais_envio = value; OnPropertyChanged("Latitud_pais_envio"); } } }
        private decimal? _latitud_pais_envio;
        [DataMember]
        public decimal? Longitud_pais_envio { get { return _longitud_pais_envio; } set { if (_longitud_pais_envio != value) { _longitud_pais_envio = value; OnPropertyChanged("Longitud_pais_envio"); } } }
        private decimal? _longitud_pais_envio;
        /// <summary>
        /// These two codes are plain strings with no link to Codigo_cliente or to any supplier
        /// value elsewhere in the class.
        /// </summary>
        [DataMember]
        public string Nuestro_cod_cliente { get { return _nuestro_cod_cliente; } set { if (_nuestro_cod_cliente != value) { _nuestro_cod_cliente = value; OnPropertyChanged("Nuestro_cod_cliente"); } } }
        private string _nuestro_cod_cliente;
        [DataMember]
        public string Nuestro_cod_proveedor { get { return _nuestro_cod_proveedor; } set { if (_nuestro_cod_proveedor != value) { _nuestro_cod_proveedor = value; OnPropertyChanged("Nuestro_cod_proveedor"); } } }
        private string _nuestro_cod_proveedor;
        /// <summary>
        /// The description strings from here on are cached text. Nothing in the setters derives
        /// them from a key, so a caller that changes a key must refresh its description.
        /// </summary>
        [DataMember]
        public string Desc_pais { get { return _desc_pais; } set { if (_desc_pais != value) { _desc_pais = value; OnPropertyChanged("Desc_pais"); } } }
        private string _desc_pais;
        [DataMember]
        public string Tags_cliente { get { return _tags_cliente; } set { if (_tags_cliente != value) { _tags_cliente = value; OnPropertyChanged("Tags_cliente"); } } }
        private string _tags_cliente;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public string Desc_serie { get { return _desc_serie; } set { if (_desc_serie != value) { _desc_serie = value; OnPropertyChanged("Desc_serie"); } } }
        private string _desc_serie;
        /// <summary>
        /// Fk_centro is a non-nullable int that starts at 0. The first assignment of a nonzero
        /// value records 0 as the original, while assigning 0 on a fresh instance records nothing
        /// because the equality check stops it. The recorded value is boxed as an int.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Dev_numero is a string, unlike Numero, which is a long. "007" and "7" therefore count as
        /// different return numbers under the ordinal comparison.
        /// </summary>
        [DataMember]
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        /// <summary>
        /// Dev_fecha follows the DateTime? rule described for Fecha_hora: values with equal ticks
        /// but a different Kind are treated as unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        /// <summary>
        /// The old short? value goes to RecordOriginalValue before the overwrite, so a change from
        /// 2 to null records 2. Desc_motivo_devolucion is not updated here.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        /// <summary>
        /// Setting Fecha_integracion does not increment Contador_integracion. The short? counter
        /// changes only when it is assigned, and a caller that increments past 32767 overflows the
        /// short type.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public short? Contador_integracion { get { return _contador_integracion; } set { if (_contador_integracion != value) { _contador_integracion = value; OnPropertyChanged("Contador_integracion"); } } }
        private short? _contador_integracion;
        /// <summary>
        /// Total_cobrar_pagar is stored independently of Total_factura and Importe_entrega_cuenta.
        /// No setter subtracts one from the other.
        /// </summary>
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        [DataMember]
        public DateTime? Ultima_fecha_impresion { get { return _ultima_fecha_impresion; } set { if (_ultima_fecha_impresion != value) { _ultima_fecha_impresion = value; OnPropertyChanged("Ultima_fecha_impresion"); } } }
        private DateTime? _ultima_fecha_impresion;
        [DataMember]
        public string Desc_portes { get { return _desc_portes; } set { if (_desc_portes != value) { _desc_portes = value; OnPropertyChanged("Desc_portes"); } } }
        private string _desc_portes;
        [DataMember]
        public string Desc_incoterm { get { return _desc_incoterm; } set { if (_desc_incoterm != value) { _desc_incoterm = value; OnPropertyChanged("Desc_incoterm"); } } }
        private string _desc_incoterm;
        /// <summary>
        /// The key here is a string, yet it is tracked like the int keys. A change from null to
        /// "FOB" records null, and a change that only alters letter case, such as "fob" to "FOB",
        /// also counts as a change and is recorded.
        /// </summary>
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        /// <summary>
        /// Gross weight, the second gross weight and net weight are three independent decimals. The
        /// setters enforce no relation such as net not exceeding gross.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_bruto_arc { get { return _peso_bruto_arc; } set { if (_peso_bruto_arc != value) { _peso_bruto_arc = value; OnPropertyChanged("Peso_bruto_arc"); } } }
        private decimal? _peso_bruto_arc;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        /// <summary>
        /// The account string is stored exactly as given, with spaces or lowercase kept, and no
        /// checksum or format validation happens in the setter.
        /// </summary>
        [DataMember]
        public string Iban_empresa { get { return _iban_empresa; } set { if (_iban_empresa != value) { _iban_empresa = value; OnPropertyChanged("Iban_empresa"); } } }
        private string _iban_empresa;
        [DataMember]
        public decimal? Importe_entrega_cuenta { get { return _importe_entrega_cuenta; } set { if (_importe_entrega_cuenta != value) { _importe_entrega_cuenta = value; OnPropertyChanged("Importe_entrega_cuenta"); } } }
        private decimal? _importe_entrega_cuenta;
        /// <summary>
        /// Cantidad, Precio_medio and Numero_lineas are stored values. Changing Cantidad does not
        /// recompute Precio_medio or any importe, and the reverse holds as well.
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
        /// The importe properties from here to Importe_irpf are unlinked stored amounts. Setting
        /// Importe_bruto does not subtract discounts into Importe_base, and Importe_iva is not
        /// derived from the base.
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
        /// <summary>
        /// The five commission amounts match the five representative slots by number only. No
        /// setter connects Importe_comision3 with Representante3.
        /// </summary>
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
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        /// <summary>
        /// Like every decimal? here, a change of scale alone is ignored: 21.00m assigned over 21m
        /// leaves 21m stored with no notification.
        /// </summary>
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
        /// A bool? has three states. Moving from false to null, or from null to false, is a change
        /// and notifies, so callers should not treat null and false as the same value.
        /// </summary>
        [DataMember]
        public bool? Recoger_banco_cliente { get { return _recoger_banco_cliente; } set { if (_recoger_banco_cliente != value) { _recoger_banco_cliente = value; OnPropertyChanged("Recoger_banco_cliente"); } } }
        private bool? _recoger_banco_cliente;
        [DataMember]
        public bool? Recoger_banco_empresa { get { return _recoger_banco_empresa; } set { if (_recoger_banco_empresa != value) { _recoger_banco_empresa = value; OnPropertyChanged("Recoger_banco_empresa"); } } }
        private bool? _recoger_banco_empresa;
        /// <summary>
        /// The three decimal-count bytes are only stored. No setter in this class rounds a price,
        /// amount or total to these counts.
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
        /// Codigo_secundario is a free string with no link to Codigo_cliente or to any other code
        /// in the class.
        /// </summary>
        [DataMember]
        public string Codigo_secundario { get { return _codigo_secundario; } set { if (_codigo_secundario != value) { _codigo_secundario = value; OnPropertyChanged("Codigo_secundario"); } } }
        private string _codigo_secundario;
        [DataMember]
        public string Desc_banco_empresa { get { return _desc_banco_empresa; } set { if (_desc_banco_empresa != value) { _desc_banco_empresa = value; OnPropertyChanged("Desc_banco_empresa"); } } }
        private string _desc_banco_empresa;
        [DataMember]
        public string Desc_entidad_banco_empresa { get { return _desc_entidad_banco_empresa; } set { if (_desc_entidad_banco_empresa != value) { _desc_entidad_banco_empresa = value; OnPropertyChanged("Desc_entidad_banco_empresa"); } } }
        private string _desc_entidad_banco_empresa;
        /// <summary>
        /// The bank text fields are stored as given, with no relation enforced to Iban_empresa.
        /// </summary>
        [DataMember]
        public string Bic_swift_banco_empresa { get { return _bic_swift_banco_empresa; } set { if (_bic_swift_banco_empresa != value) { _bic_swift_banco_empresa = value; OnPropertyChanged("Bic_swift_banco_empresa"); } } }
        private string _bic_swift_banco_empresa;
        [DataMember]
        public string Desc_motivo_devolucion { get { return _desc_motivo_devolucion; } set { if (_desc_motivo_devolucion != value) { _desc_motivo_devolucion = value; OnPropertyChanged("Desc_motivo_devolucion"); } } }
        private string _desc_motivo_devolucion;
        [DataMember]
        public bool? Mostrar_dir_fiscal_facturas { get { return _mostrar_dir_fiscal_facturas; } set { if (_mostrar_dir_fiscal_facturas != value) { _mostrar_dir_fiscal_facturas = value; OnPropertyChanged("Mostrar_dir_fiscal_facturas"); } } }
        private bool? _mostrar_dir_fiscal_facturas;
        /// <summary>
        /// Estado is free text, so any string, including null, is accepted, and two spellings that
        /// differ only in case count as different states.
        /// </summary>
        [DataMember]
        public string Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private string _estado;
        [DataMember]
        public string Iban_cliente { get { return _iban_cliente; } set { if (_iban_cliente != value) { _iban_cliente = value; OnPropertyChanged("Iban_cliente"); } } }
        private string _iban_cliente;
        /// <summary>
        /// The client bank fields follow the same rule as the company ones: each is set and
        /// notified separately from Iban_cliente.
        /// </summary>
        [DataMember]
        public string Entidad_bh_cliente { get { return _entidad_bh_cliente; } set { if (_entidad_bh_cliente != value) { _entidad_bh_cliente = value; OnPropertyChanged("Entidad_bh_cliente"); } } }
        private string _entidad_bh_cliente;
        [DataMember]
        public string Desc_entidad_bh_cliente { get { return _desc_entidad_bh_cliente; } set { if (_desc_entidad_bh_cliente != value) { _desc_entidad_bh_cliente = value; OnPropertyChanged("Desc_entidad_bh_cliente"); } } }
        private string _desc_entidad_bh_cliente;
        [DataMember]
        public string Dir_entidad_bh_cliente { get { return _dir_entidad_bh_cliente; } set { if (_dir_entidad_bh_cliente != value) { _dir_entidad_bh_cliente = value; OnPropertyChanged("Dir_entidad_bh_cliente"); } } }
        private string _dir_entidad_bh_cliente;
        [DataMember]
        public bool? Mostrar_grado_documentos { get { return _mostrar_grado_documentos; } set { if (_mostrar_grado_documentos != value) { _mostrar_grado_documentos = value; OnPropertyChanged("Mostrar_grado_documentos"); } } }
        private bool? _mostrar_grado_documentos;
        /// <summary>
        /// The notification string contains "ñ" exactly as in the property name. Because the
        /// literal is not checked by the compiler, renaming the property would leave this string
        /// unchanged.
        /// </summary>
        [DataMember]
        public bool? Mostrar_añada_documentos { get { return _mostrar_añada_documentos; } set { if (_mostrar_añada_documentos != value) { _mostrar_añada_documentos = value; OnPropertyChanged("Mostrar_añada_documentos"); } } }
        private bool? _mostrar_añada_documentos;
        /// <summary>
        /// Pallet and package totals are int? counts, and Total_cantidad is a decimal?. None of
        /// them is derived from Cantidad or Numero_lineas.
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
        /// The consignee name and the Dir_consig_ address parts form a third address group. Like
        /// the fiscal and shipping groups, each part notifies on its own.
        /// </summary>
        [DataMember]
        public string Nombre_consignatario { get { return _nombre_consignatario; } set { if (_nombre_consignatario != value) { _nombre_consignatario = value; OnPropertyChanged("Nombre_consignatario"); } } }
        private string _nombre_consignatario;
        [DataMember]
        public string Dir_consig_desc { get { return _dir_consig_desc; } set { if (_dir_consig_desc != value) { _dir_consig_desc = value; OnPropertyChanged("Dir_consig_desc"); } } }
        private string _dir_consig_desc;
        [DataMember]
        public string Dir_consig_via { get { return _dir_consig_via; } set { if (_dir_consig_via != value) { _dir_consig_via = value; OnPropertyChanged("Dir_consig_via"); } } }
        private string _dir_consig_via;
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
        /// The applicator DNI, number and code strings are stored without validation against one
        /// another or against the _ficha_persona variants above.
        /// </summary>
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        /// <summary>
        /// The property name starts with a lowercase letter, and the notification literal matches
        /// that casing exactly. A handler that matches names case-sensitively must use
        /// "num_carnet_aplicador".
        /// </summary>
        [DataMember]
        public string num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        /// <summary>
        /// HayFitosanitarios and NecesitaCarnetFito are independent bool? flags. Setting one does
        /// not set or clear the other or any of the applicator strings.
        /// </summary>
        [DataMember]
        public bool? HayFitosanitarios { get { return _hayFitosanitarios; } set { if (_hayFitosanitarios != value) { _hayFitosanitarios = value; OnPropertyChanged("HayFitosanitarios"); } } }
        private bool? _hayFitosanitarios;
        [DataMember]
        public bool? NecesitaCarnetFito { get { return _necesitaCarnetFito; } set { if (_necesitaCarnetFito != value) { _necesitaCarnetFito = value; OnPropertyChanged("NecesitaCarnetFito"); } } }
        private bool? _necesitaCarnetFito;
        [DataMember]
        public string Texto_factura { get { return _texto_factura; } set { if (_texto_factura != value) { _texto_factura = value; OnPropertyChanged("Texto_factura"); } } }
        private string _texto_factura;
        /// <summary>
        /// Numero_EMCS is a string. As with the other numbers stored as text, leading zeros are
        /// kept and the comparison is ordinal.
        /// </summary>
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public decimal? Contenido_neto { get { return _contenido_neto; } set { if (_contenido_neto != value) { _contenido_neto = value; OnPropertyChanged("Contenido_neto"); } } }
        private decimal? _contenido_neto;
        /// <summary>
        /// The backing field is named _fDA while the notification literal is "FDA", the same as the
        /// property name.
        /// </summary>
        [DataMember]
        public string FDA { get { return _fDA; } set { if (_fDA != value) { _fDA = value; OnPropertyChanged("FDA"); } } }
        private string _fDA;
        [DataMember]
        public string Id_iso2 { get { return _id_iso2; } set { if (_id_iso2 != value) { _id_iso2 = value; OnPropertyChanged("Id_iso2"); } } }
        private string _id_iso2;
        [DataMember]
        public bool? No_mostrar_vencimientos { get { return _no_mostrar_vencimientos; } set { if (_no_mostrar_vencimientos != value) { _no_mostrar_vencimientos = value; OnPropertyChanged("No_mostrar_vencimientos"); } } }
        private bool? _no_mostrar_vencimientos;
        /// <summary>
        /// Idioma_reportes is a byte? from 0 to 255 or null. This class gives no meaning to
        /// particular values.
        /// </summary>
        [DataMember]
        public byte? Idioma_reportes { get { return _idioma_reportes; } set { if (_idioma_reportes != value) { _idioma_reportes = value; OnPropertyChanged("Idioma_reportes"); } } }
        private byte? _idioma_reportes;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        [DataMember]
        public DateTime? Fecha_ultimo_envio { get { return _fecha_ultimo_envio; } set { if (_fecha_ultimo_envio != value) { _fecha_ultimo_envio = value; OnPropertyChanged("Fecha_ultimo_envio"); } } }
        private DateTime? _fecha_ultimo_envio;
        /// <summary>
        /// Id is the only property whose setter calls CheckKeyChange, and it does so before the
        /// field is overwritten, so that check runs while the old key is still in place. Assigning
        /// the current value skips the call entirely.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Id_filtro is a separate string. Changing Id does not update it, and it is not involved
        /// in CheckKeyChange.
        /// </summary>
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public bool? Iva_criterio_caja { get { return _iva_criterio_caja; } set { if (_iva_criterio_caja != value) { _iva_criterio_caja = value; OnPropertyChanged("Iva_criterio_caja"); } } }
        private bool? _iva_criterio_caja;
        [DataMember]
        public string Ruta_transporte { get { return _ruta_transporte; } set { if (_ruta_transporte != value) { _ruta_transporte = value; OnPropertyChanged("Ruta_transporte"); } } }
        private string _ruta_transporte;
        [DataMember]
        public bool? No_mostrar_lotes { get { return _no_mostrar_lotes; } set { if (_no_mostrar_lotes != value) { _no_mostrar_lotes = value; OnPropertyChanged("No_mostrar_lotes"); } } }
        private bool? _no_mostrar_lotes;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        [DataMember]
        public string Cae_serie { get { return _cae_serie; } set { if (_cae_serie != value) { _cae_serie = value; OnPropertyChanged("Cae_serie"); } } }
        private string _cae_serie;
        [DataMember]
        public string Cae_centro { get { return _cae_centro; } set { if (_cae_centro != value) { _cae_centro = value; OnPropertyChanged("Cae_centro"); } } }
        private string _cae_centro;
        /// <summary>
        /// The creation and modification dates and users are never stamped automatically. A caller
        /// must assign them, and each assignment notifies like any other property.
        /// </summary>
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
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        /// <summary>
        /// Another tracked key: the previous int? goes to RecordOriginalValue before the new one is
        /// stored, so a change from 4 to 9 records 4.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        /// <summary>
        /// The Dir_postal_ group is a fourth address block with its own parts. It does not copy
        /// from, or fall back to, the fiscal or shipping parts.
        /// </summary>
        [DataMember]
        public string Dir_postal_desc { get { return _dir_postal_desc; } set { if (_dir_postal_desc != value) { _dir_postal_desc = value; OnPropertyChanged("Dir_postal_desc"); } } }
        private string _dir_postal_desc;
        [DataMember]
        public string Dir_postal_via { get { return _dir_postal_via; } set { if (_dir_postal_via != value) { _dir_postal_via = value; OnPropertyChanged("Dir_postal_via"); } } }
        private string _dir_postal_via;
        [DataMember]
        public string Dir_postal_direccion { get { return _dir_postal_direccion; } set { if (_dir_postal_direccion != value) { _dir_postal_direccion = value; OnPropertyChanged("Dir_postal_direccion"); } } }
        private string _dir_postal_direccion;
        [DataMember]
        public string Dir_postal_direccion2 { get { return _dir_postal_direccion2; } set { if (_dir_postal_direccion2 != value) { _dir_postal_direccion2 = value; OnPropertyChanged("Dir_postal_direccion2"); } } }
        private string _dir_postal_direccion2;
        [DataMember]
        public string Dir_postal_numero { get { return _dir_postal_numero; } set { if (_dir_postal_numero != value) { _dir_postal_numero = value; OnPropertyChanged("Dir_postal_numero"); } } }
        private string _dir_postal_numero;
        [DataMember]
        public string Dir_postal_piso { get { return _dir_postal_piso; } set { if (_dir_postal_piso != value) { _dir_postal_piso = value; OnPropertyChanged("Dir_postal_piso"); } } }
        private string _dir_postal_piso;
        [DataMember]
        public string Dir_postal_puerta { get { return _dir_postal_puerta; } set { if (_dir_postal_puerta != value) { _dir_postal_puerta = value; OnPropertyChanged("Dir_postal_puerta"); } } }
        private string _dir_postal_puerta;
        [DataMember]
        public string Dir_postal_municipio { get { return _dir_postal_municipio; } set { if (_dir_postal_municipio != value) { _dir_postal_municipio = value; OnPropertyChanged("Dir_postal_municipio"); } } }
        private string _dir_postal_municipio;
        [DataMember]
        public string Dir_postal_cp { get { return _dir_postal_cp; } set { if (_dir_postal_cp != value) { _dir_postal_cp = value; OnPropertyChanged("Dir_postal_cp"); } } }
        private string _dir_postal_cp;
        [DataMember]
        public string Dir_postal_comarca { get { return _dir_postal_comarca; } set { if (_dir_postal_comarca != value) { _dir_postal_comarca = value; OnPropertyChanged("Dir_postal_comarca"); } } }
        private string _dir_postal_comarca;
        [DataMember]
        public string Dir_postal_provincia { get { return _dir_postal_provincia; } set { if (_dir_postal_provincia != value) { _dir_postal_provincia = value; OnPropertyChanged("Dir_postal_provincia"); } } }
        private string _dir_postal_provincia;
        [DataMember]
        public string Dir_postal_pais { get { return _dir_postal_pais; } set { if (_dir_postal_pais != value) { _dir_postal_pais = value; OnPropertyChanged("Dir_postal_pais"); } } }
        private string _dir_postal_pais;
        /// <summary>
        /// The three _link values are stored independently, with a string series and a long?
        /// number. Setting one leaves the others as they are, so a partial link is possible.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc_link { get { return _serieTipoDoc_link; } set { if (_serieTipoDoc_link != value) { _serieTipoDoc_link = value; OnPropertyChanged("SerieTipoDoc_link"); } } }
        private string _serieTipoDoc_link;
        [DataMember]
        public string Serie_link { get { return _serie_link; } set { if (_serie_link != value) { _serie_link = value; OnPropertyChanged("Serie_link"); } } }
        private string _serie_link;
        [DataMember]
        public long? Numero_link { get { return _numero_link; } set { if (_numero_link != value) { _numero_link = value; OnPropertyChanged("Numero_link"); } } }
        private long? _numero_link;
        /// <summary>
        /// Fk_campana records its old value before overwriting, while Desc_campaña below does not.
        /// The description's notification literal contains "ñ" matching its property name.
        /// </summary>
        [DataMember]
        public int? Fk_campana { get { return _fk_campana; } set { if (_fk_campana != value) { ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana); _fk_campana = value; OnPropertyChanged("Fk_campana"); } } }
        private int? _fk_campana;
        [DataMember]
        public string Desc_campaña { get { return _desc_campaña; } set { if (_desc_campaña != value) { _desc_campaña = value; OnPropertyChanged("Desc_campaña"); } } }
        private string _desc_campaña;
        /// <summary>
        /// Numero_remesa is a long? and is not linked to any other property in this class.
        /// </summary>
        [DataMember]
        public long? Numero_remesa { get { return _numero_remesa; } set { if (_numero_remesa != value) { _numero_remesa = value; OnPropertyChanged("Numero_remesa"); } } }
        private long? _numero_remesa;
        /// <summary>
        /// Like the other Mostrar_ and No_mostrar_ flags, this is a three-state bool? that is only
        /// stored; no setter here reads it.
        /// </summary>
        [DataMember]
        public bool? Mostrar_fecha_cad_documentos { get { return _mostrar_fecha_cad_documentos; } set { if (_mostrar_fecha_cad_documentos != value) { _mostrar_fecha_cad_documentos = value; OnPropertyChanged("Mostrar_fecha_cad_documentos"); } } }
        private bool? _mostrar_fecha_cad_documentos;
        [DataMember]
        public bool? Gen_otra_empresa { get { return _gen_otra_empresa; } set { if (_gen_otra_empresa != value) { _gen_otra_empresa = value; OnPropertyChanged("Gen_otra_empresa"); } } }
        private bool? _gen_otra_empresa;
        /// <summary>
        /// The contact phone and email are strings next to Persona_contacto. None of the three
        /// setters checks format or updates the others.
        /// </summary>
        [DataMember]
        public string Persona_telefono1 { get { return _persona_telefono1; } set { if (_persona_telefono1 != value) { _persona_telefono1 = value; OnPropertyChanged("Persona_telefono1"); } } }
        private string _persona_telefono1;
        [DataMember]
        public string Persona_email1 { get { return _persona_email1; } set { if (_persona_email1 != value) { _persona_email1 = value; OnPropertyChanged("Persona_email1"); } } }
        private string _persona_email1;
        /// <summary>
        /// Fk_seccion records its previous value, while Desc_seccion is plain and must be kept in
        /// step by the caller.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Desc_seccion { get { return _desc_seccion; } set { if (_desc_seccion != value) { _desc_seccion = value; OnPropertyChanged("Desc_seccion"); } } }
        private string _desc_seccion;
        /// <summary>
        /// Fk_divisa_cliente is tracked like the other keys, while the Divisa property earlier is
        /// not. The two hold separate short? values that are never synchronized.
        /// </summary>
        [DataMember]
        public short? Fk_divisa_cliente { get { return _fk_divisa_cliente; } set { if (_fk_divisa_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_divisa_cliente", _fk_divisa_cliente); _fk_divisa_cliente = value; OnPropertyChanged("Fk_divisa_cliente"); } } }
        private short? _fk_divisa_cliente;
        [DataMember]
        public string Desc_divisa_cliente { get { return _desc_divisa_cliente; } set { if (_desc_divisa_cliente != value) { _desc_divisa_cliente = value; OnPropertyChanged("Desc_divisa_cliente"); } } }
        private string _desc_divisa_cliente;
        [DataMember]
        public string Desc_breve_divisa_cliente { get { return _desc_breve_divisa_cliente; } set { if (_desc_breve_divisa_cliente != value) { _desc_breve_divisa_cliente = value; OnPropertyChanged("Desc_breve_divisa_cliente"); } } }
        private string _desc_breve_divisa_cliente;
        /// <summary>
        /// The exchange rate is only stored. No amount in this class is multiplied by it, so
        /// Total_factura stays in whatever currency the caller used.
        /// </summary>
        [DataMember]
        public decimal? Cambio_divisa_cliente { get { return _cambio_divisa_cliente; } set { if (_cambio_divisa_cliente != value) { _cambio_divisa_cliente = value; OnPropertyChanged("Cambio_divisa_cliente"); } } }
        private decimal? _cambio_divisa_cliente;
        /// <summary>
        /// The backing fields for this group start with _sII or _cIF, but each notification literal
        /// uses the property name as it is written, such as "SII_Fecha".
        /// </summary>
        [DataMember]
        public DateTime? SII_Fecha { get { return _sII_Fecha; } set { if (_sII_Fecha != value) { _sII_Fecha = value; OnPropertyChanged("SII_Fecha"); } } }
        private DateTime? _sII_Fecha;
        [DataMember]
        public string SII_CSV { get { return _sII_CSV; } set { if (_sII_CSV != value) { _sII_CSV = value; OnPropertyChanged("SII_CSV"); } } }
        private string _sII_CSV;
        /// <summary>
        /// SII_Estado is a byte? holding 0–255 or null. This class attaches no meaning to
        /// particular values.
        /// </summary>
        [DataMember]
        public byte? SII_Estado { get { return _sII_Estado; } set { if (_sII_Estado != value) { _sII_Estado = value; OnPropertyChanged("SII_Estado"); } } }
        private byte? _sII_Estado;
        [DataMember]
        public string CIF_SII { get { return _cIF_SII; } set { if (_cIF_SII != value) { _cIF_SII = value; OnPropertyChanged("CIF_SII"); } } }
        private string _cIF_SII;
        [DataMember]
        public DateTime? Fecha_envio_seres { get { return _fecha_envio_seres; } set { if (_fecha_envio_seres != value) { _fecha_envio_seres = value; OnPropertyChanged("Fecha_envio_seres"); } } }
        private DateTime? _fecha_envio_seres;
        /// <summary>
        /// Tipo_cambio_local is stored separately from Cambio_divisa_cliente, and neither is
        /// applied to the amounts here.
        /// </summary>
        [DataMember]
        public decimal? Tipo_cambio_local { get { return _tipo_cambio_local; } set { if (_tipo_cambio_local != value) { _tipo_cambio_local = value; OnPropertyChanged("Tipo_cambio_local"); } } }
        private decimal? _tipo_cambio_local;
        /// <summary>
        /// The Serie_fs text and the two long? bounds that follow form a range stored as three
        /// independent values.
        /// </summary>
        [DataMember]
        public string Serie_fs { get { return _serie_fs; } set { if (_serie_fs != value) { _serie_fs = value; OnPropertyChanged("Serie_fs"); } } }
        private string _serie_fs;
        /// <summary>
        /// The setters enforce no relation between Numero_fs_desde and Numero_fs_hasta, so a start
        /// of 50 with an end of 10, or only one bound set, is accepted as assigned.
        /// </summary>
        [DataMember]
        public long? Numero_fs_desde { get { return _numero_fs_desde; } set { if (_numero_fs_desde != value) { _numero_fs_desde = value; OnPropertyChanged("Numero_fs_desde"); } } }
        private long? _numero_fs_desde;
        [DataMember]
        public long? Numero_fs_hasta { get { return _numero_fs_hasta; } set { if (_numero_fs_hasta != value) { _numero_fs_hasta = value; OnPropertyChanged("Numero_fs_hasta"); } } }
        /// <summary>
        /// Like every backing field here, this one is written only through its property's setter
        /// within the shown code, which keeps the equality check and notification in the path.
        /// </summary>
        private long? _numero_fs_hasta;
        #endregion
    }
}
