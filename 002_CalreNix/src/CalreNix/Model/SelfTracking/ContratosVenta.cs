/*
 * Holds a flat, serializable record keyed by Serie and Numero, with codes, copies of address,
 * contact and name text, dates, and summed amounts. Each property's setter writes its field and
 * calls OnPropertyChanged only when the value differs under the type's != operator. Serie and
 * Numero both call CheckKeyChange before writing, so a change to either half of the composite key
 * passes through that check. Fk_centro, Fk_empresa and Fk_incoterm first hand their old value to
 * ChangeTracker.RecordOriginalValue. No setter derives one field from another, so the text fields
 * beside each code or Guid are kept in step only by whoever fills them. DataContract(IsReference =
 * true) makes DataContractSerializer write an instance reached more than once in a graph a single
 * time, with later occurrences written as references.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class ContratosVenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the first half of the key: CheckKeyChange runs before the new string is stored.
        /// Because strings compare by content, reassigning an equal string skips both the check and
        /// the notification.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero is the second half of the key, a non-nullable long that starts at 0. Any move
        /// away from the current value, including the first real assignment on a fresh instance,
        /// goes through CheckKeyChange before the write.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Fecha_hora and Fecha_hora_real are independent nullable timestamps that no setter
        /// relates. Each is compared by ticks alone, so changing only the Kind of an equal instant
        /// is ignored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// Divisa stores a short code, and Desc_divisa further down stores text. Setting one never
        /// refreshes the other.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        /// <summary>
        /// Dia_pago1 to Dia_pago3 are three separate byte? slots. The byte type limits each to 0
        /// through 255, and nothing here narrows that range or requires any order among the three.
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
        /// Codigo_direccion_fiscal and Codigo_direccion_envio are Guid? references without
        /// original-value recording, unlike the Fk_ properties. The Dir_fiscal_ and Dir_envio_ text
        /// fields are stored separately, so changing either Guid leaves those texts as they were.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        /// <summary>
        /// Representante1 to Representante5 pair by number with Nombre_representante1 to
        /// Nombre_representante5 below. The class does not keep a code and its name consistent.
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
        /// Dto_pp and Dto_esp are decimal? values. Decimal equality ignores scale, so 2.0m over
        /// 2.00m is no change and keeps the old scale.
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
        /// Bloqueo is a byte[], and != on arrays compares references, not contents. Assigning a new
        /// array with identical bytes counts as a change and notifies. Writing into the array
        /// already held changes the data with no notification, and the getter hands out that same
        /// array, so any caller can alter it in place.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// The Dir_fiscal_ strings are stored one by one, each notifying on its own. Replacing a
        /// whole address therefore raises one notification per line that differs, and lines that
        /// already match raise none.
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
        public string Desc_forma_pago { get { return _desc_forma_pago; } set { if (_desc_forma_pago != value) { _desc_forma_pago = value; OnPropertyChanged("Desc_forma_pago"); } } }
        private string _desc_forma_pago;
        [DataMember]
        public string Desc_divisa { get { return _desc_divisa; } set { if (_desc_divisa != value) { _desc_divisa = value; OnPropertyChanged("Desc_divisa"); } } }
        private string _desc_divisa;
        /// <summary>
        /// Decimales_precio is stored as data only. No property in this class is rounded or
        /// formatted by it.
        /// </summary>
        [DataMember]
        public byte? Decimales_precio { get { return _decimales_precio; } set { if (_decimales_precio != value) { _decimales_precio = value; OnPropertyChanged("Decimales_precio"); } } }
        private byte? _decimales_precio;
        [DataMember]
        public string Desc_forma_envio { get { return _desc_forma_envio; } set { if (_desc_forma_envio != value) { _desc_forma_envio = value; OnPropertyChanged("Desc_forma_envio"); } } }
        private string _desc_forma_envio;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        /// <summary>
        /// Nombre_cliente and Identificacion_cliente are stored separately from Codigo_persona.
        /// Changing the code does not reload them.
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
        /// Total_factura is assigned, not computed. It agrees with Importe_base, Importe_iva,
        /// Importe_recargo and Importe_irpf only when the caller keeps them consistent.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        /// <summary>
        /// The shipping address fields mirror the Dir_fiscal_ set but are stored in their own
        /// fields. Copying one address onto the other means setting each line on its own.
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
        [DataMember]
        public string Dir_envio_rc { get { return _dir_envio_rc; } set { if (_dir_envio_rc != value) { _dir_envio_rc = value; OnPropertyChanged("Dir_envio_rc"); } } }
        private string _dir_envio_rc;
        [DataMember]
        public string Dir_envio_cae { get { return _dir_envio_cae; } set { if (_dir_envio_cae != value) { _dir_envio_cae = value; OnPropertyChanged("Dir_envio_cae"); } } }
        private string _dir_envio_cae;
        [DataMember]
        public string Nuestro_cod_cliente { get { return _nuestro_cod_cliente; } set { if (_nuestro_cod_cliente != value) { _nuestro_cod_cliente = value; OnPropertyChanged("Nuestro_cod_cliente"); } } }
        private string _nuestro_cod_cliente;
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
        /// Fk_centro is a non-nullable int, so on a fresh instance the first change records 0 as
        /// the original value, where the int? Fk_empresa would record null. The record is made
        /// before the field is overwritten.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// The Centro and Centros address and contact strings are held independently of Fk_centro.
        /// Pointing Fk_centro elsewhere leaves them unchanged.
        /// </summary>
        [DataMember]
        public string Centros_via_publica { get { return _centros_via_publica; } set { if (_centros_via_publica != value) { _centros_via_publica = value; OnPropertyChanged("Centros_via_publica"); } } }
        private string _centros_via_publica;
        [DataMember]
        public string Centros_direccion { get { return _centros_direccion; } set { if (_centros_direccion != value) { _centros_direccion = value; OnPropertyChanged("Centros_direccion"); } } }
        private string _centros_direccion;
        [DataMember]
        public string Centro_direccion_numero { get { return _centro_direccion_numero; } set { if (_centro_direccion_numero != value) { _centro_direccion_numero = value; OnPropertyChanged("Centro_direccion_numero"); } } }
        private string _centro_direccion_numero;
        [DataMember]
        public string Centros_puerta { get { return _centros_puerta; } set { if (_centros_puerta != value) { _centros_puerta = value; OnPropertyChanged("Centros_puerta"); } } }
        private string _centros_puerta;
        [DataMember]
        public string Centro_municipio { get { return _centro_municipio; } set { if (_centro_municipio != value) { _centro_municipio = value; OnPropertyChanged("Centro_municipio"); } } }
        private string _centro_municipio;
        [DataMember]
        public string Centro_codigo_postal { get { return _centro_codigo_postal; } set { if (_centro_codigo_postal != value) { _centro_codigo_postal = value; OnPropertyChanged("Centro_codigo_postal"); } } }
        private string _centro_codigo_postal;
        [DataMember]
        public string Centro_provincia { get { return _centro_provincia; } set { if (_centro_provincia != value) { _centro_provincia = value; OnPropertyChanged("Centro_provincia"); } } }
        private string _centro_provincia;
        [DataMember]
        public string Centro_pais { get { return _centro_pais; } set { if (_centro_pais != value) { _centro_pais = value; OnPropertyChanged("Centro_pais"); } } }
        private string _centro_pais;
        [DataMember]
        public string Centro_telefono1 { get { return _centro_telefono1; } set { if (_centro_telefono1 != value) { _centro_telefono1 = value; OnPropertyChanged("Centro_telefono1"); } } }
        private string _centro_telefono1;
        [DataMember]
        public string Centro_telefono2 { get { return _centro_telefono2; } set { if (_centro_telefono2 != value) { _centro_telefono2 = value; OnPropertyChanged("Centro_telefono2"); } } }
        private string _centro_telefono2;
        [DataMember]
        public string Centro_movil { get { return _centro_movil; } set { if (_centro_movil != value) { _centro_movil = value; OnPropertyChanged("Centro_movil"); } } }
        private string _centro_movil;
        [DataMember]
        public string Centro_email1 { get { return _centro_email1; } set { if (_centro_email1 != value) { _centro_email1 = value; OnPropertyChanged("Centro_email1"); } } }
        private string _centro_email1;
        [DataMember]
        public string Centro_email2 { get { return _centro_email2; } set { if (_centro_email2 != value) { _centro_email2 = value; OnPropertyChanged("Centro_email2"); } } }
        private string _centro_email2;
        [DataMember]
        public string Centro_piso { get { return _centro_piso; } set { if (_centro_piso != value) { _centro_piso = value; OnPropertyChanged("Centro_piso"); } } }
        private string _centro_piso;
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        /// <summary>
        /// Valorado is a three-state bool?. Null, false and true all differ, so moving from null to
        /// false notifies, and so does moving from false back to null.
        /// </summary>
        [DataMember]
        public bool? Valorado { get { return _valorado; } set { if (_valorado != value) { _valorado = value; OnPropertyChanged("Valorado"); } } }
        private bool? _valorado;
        /// <summary>
        /// Cantidad, Precio_medio and Numero_lineas are stored summary values. Nothing here
        /// recomputes them from any line data, so they stay as last assigned.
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
        /// Importe_comision1 to Importe_comision5 are five independent amounts with no total field
        /// or rule linking them within this class.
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
        /// Estado_asociado is a plain int?. Its numeric values carry no meaning inside this class,
        /// and any number, including negatives, is accepted.
        /// </summary>
        [DataMember]
        public int? Estado_asociado { get { return _estado_asociado; } set { if (_estado_asociado != value) { _estado_asociado = value; OnPropertyChanged("Estado_asociado"); } } }
        private int? _estado_asociado;
        /// <summary>
        /// Fecha_inicio and Fecha_fin accept any pair of values, including an end before the start,
        /// and either may be null.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        /// <summary>
        /// Fecha_creacion, Fecha_modificacion, Usuario_creacion and Usuario_modificacion use
        /// ordinary setters. Nothing here fills them in when other properties change, so they hold
        /// whatever the caller last assigned.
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
        /// Fk_empresa hands the old int? to RecordOriginalValue before the write, so the recorded
        /// original is null when no company had been set yet.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Desc_incoterm_extension { get { return _desc_incoterm_extension; } set { if (_desc_incoterm_extension != value) { _desc_incoterm_extension = value; OnPropertyChanged("Desc_incoterm_extension"); } } }
        private string _desc_incoterm_extension;
        /// <summary>
        /// Fk_incoterm is a string reference that records its original value first. Desc_incoterm
        /// and Desc_incoterm_extension beside it are untracked text that the setter does not
        /// update.
        /// </summary>
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        [DataMember]
        public string Desc_incoterm { get { return _desc_incoterm; } set { if (_desc_incoterm != value) { _desc_incoterm = value; OnPropertyChanged("Desc_incoterm"); } } }
        private string _desc_incoterm;
        /// <summary>
        /// Idioma_reportes is a byte?, the last serialized member. Null and 0 are distinct values
        /// here, so moving from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public byte? Idioma_reportes { get { return _idioma_reportes; } set { if (_idioma_reportes != value) { _idioma_reportes = value; OnPropertyChanged("Idioma_reportes"); } } }
        private byte? _idioma_reportes;
        #endregion
    }
}
