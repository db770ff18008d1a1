/*
 * Holds the flat values of one FacturasCompra record as a self-tracking entity with no navigation
 * properties and no fixup methods, so every setter stands alone. Each setter compares the new
 * value with the stored one and does nothing when they are equal. Otherwise it stores the value
 * and raises OnPropertyChanged with the property's name. Id also calls CheckKeyChange, and
 * Fk_centro, Fk_buzon_documentos, Fk_seccion, Fk_campanya and Fk_empresa first hand their old
 * value to ChangeTracker.RecordOriginalValue. No setter here validates, rounds or recomputes any
 * other value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FacturasCompra : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// String comparison is ordinal and null-aware. Changing null to an empty string, or "a" to
        /// "A", counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Plain long with no key or tracking call, even though Id is the entity key. Assigning the
        /// same number again does nothing.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// DateTime equality compares ticks only. A value with the same ticks but a different
        /// DateTimeKind is treated as unchanged and raises nothing, while null against any date is
        /// a change. The same holds for every DateTime? property in this class.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public DateTime? Fecha_recepcion { get { return _fecha_recepcion; } set { if (_fecha_recepcion != value) { _fecha_recepcion = value; OnPropertyChanged("Fecha_recepcion"); } } }
        private DateTime? _fecha_recepcion;
        /// <summary>
        /// Free text. Unlike the Fk_ properties further down, it records no original value, so only
        /// the notification shows that it changed.
        /// </summary>
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// Holds any short value or null. Lifted equality treats null as equal only to null, so
        /// null to 0 notifies.
        /// </summary>
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        /// <summary>
        /// Forma_pago and Forma_envio are independent int? values. Neither setter touches
        /// Desc_forma_pago or Desc_forma_envio, which are set on their own.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        /// <summary>
        /// Dia_pago1 to Dia_pago3 are three separate byte? values, bounded to 0–255 only by their
        /// type. Nothing here checks their order or relation to each other.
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
        /// Codigo_direccion_fiscal and Codigo_direccion_envio are Guid? values with no reference
        /// property and no original-value tracking. A change to either only notifies.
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
        /// Representante1 to Representante5 and the Nombre_representante values further down are
        /// set independently. Changing a code here leaves the matching name as it was.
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
        /// decimal? equality ignores trailing zeros, so 5 and 5.00 compare equal and no event
        /// fires. Any real difference in value, however small, such as 5 to 5.0001, notifies.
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
        /// Array inequality compares references, not contents. Assigning a new array with the same
        /// bytes raises OnPropertyChanged. Changing bytes inside the stored array raises nothing,
        /// because the setter is never called.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// The group from Desc_direccion to Pais is held as text, each value with its own setter.
        /// Setting Codigo_direccion_fiscal or Codigo_direccion_envio does not fill these.
        /// </summary>
        [DataMember]
        public string Desc_direccion { get { return _desc_direccion; } set { if (_desc_direccion != value) { _desc_direccion = value; OnPropertyChanged("Desc_direccion"); } } }
        private string _desc_direccion;
        [DataMember]
        public string Via_publica { get { return _via_publica; } set { if (_via_publica != value) { _via_publica = value; OnPropertyChanged("Via_publica"); } } }
        private string _via_publica;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        [DataMember]
        public string Numero_portal { get { return _numero_portal; } set { if (_numero_portal != value) { _numero_portal = value; OnPropertyChanged("Numero_portal"); } } }
        private string _numero_portal;
        [DataMember]
        public string Piso { get { return _piso; } set { if (_piso != value) { _piso = value; OnPropertyChanged("Piso"); } } }
        private string _piso;
        [DataMember]
        public string Puerta { get { return _puerta; } set { if (_puerta != value) { _puerta = value; OnPropertyChanged("Puerta"); } } }
        private string _puerta;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Comarca { get { return _comarca; } set { if (_comarca != value) { _comarca = value; OnPropertyChanged("Comarca"); } } }
        private string _comarca;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        [DataMember]
        public string Desc_forma_pago { get { return _desc_forma_pago; } set { if (_desc_forma_pago != value) { _desc_forma_pago = value; OnPropertyChanged("Desc_forma_pago"); } } }
        private string _desc_forma_pago;
        [DataMember]
        public string Desc_divisa { get { return _desc_divisa; } set { if (_desc_divisa != value) { _desc_divisa = value; OnPropertyChanged("Desc_divisa"); } } }
        private string _desc_divisa;
        /// <summary>
        /// Stored only. The setters in this class do not use Decimales_precio, Decimales_importes
        /// or Decimales_total_doc to round anything, so a price of 1.23456 stays as given.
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
        /// Kept next to Codigo_persona, but the two are not linked by any setter. Changing one
        /// leaves the other untouched.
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
        /// The values with the Empresa suffix repeat the address layout with mixed types: Guid? for
        /// CodigoMunEmpresa, short? for CodigoPaisEmpresa and strings elsewhere. Each one compares
        /// using its own type's equality rules.
        /// </summary>
        [DataMember]
        public string ViaEmpresa { get { return _viaEmpresa; } set { if (_viaEmpresa != value) { _viaEmpresa = value; OnPropertyChanged("ViaEmpresa"); } } }
        private string _viaEmpresa;
        [DataMember]
        public string DescEmpresa { get { return _descEmpresa; } set { if (_descEmpresa != value) { _descEmpresa = value; OnPropertyChanged("DescEmpresa"); } } }
        private string _descEmpresa;
        [DataMember]
        public string DireccionEmpresa { get { return _direccionEmpresa; } set { if (_direccionEmpresa != value) { _direccionEmpresa = value; OnPropertyChanged("DireccionEmpresa"); } } }
        private string _direccionEmpresa;
        [DataMember]
        public string NumeroEmpresa { get { return _numeroEmpresa; } set { if (_numeroEmpresa != value) { _numeroEmpresa = value; OnPropertyChanged("NumeroEmpresa"); } } }
        private string _numeroEmpresa;
        [DataMember]
        public string PuertaEmpresa { get { return _puertaEmpresa; } set { if (_puertaEmpresa != value) { _puertaEmpresa = value; OnPropertyChanged("PuertaEmpresa"); } } }
        private string _puertaEmpresa;
        /// <summary>
        /// A Guid? code stored next to the MunicipioEmpresa text. Setting one does not change the
        /// other.
        /// </summary>
        [DataMember]
        public Guid? CodigoMunEmpresa { get { return _codigoMunEmpresa; } set { if (_codigoMunEmpresa != value) { _codigoMunEmpresa = value; OnPropertyChanged("CodigoMunEmpresa"); } } }
        private Guid? _codigoMunEmpresa;
        [DataMember]
        public string MunicipioEmpresa { get { return _municipioEmpresa; } set { if (_municipioEmpresa != value) { _municipioEmpresa = value; OnPropertyChanged("MunicipioEmpresa"); } } }
        private string _municipioEmpresa;
        [DataMember]
        public string CPEmpresa { get { return _cPEmpresa; } set { if (_cPEmpresa != value) { _cPEmpresa = value; OnPropertyChanged("CPEmpresa"); } } }
        private string _cPEmpresa;
        [DataMember]
        public string CodigoComEmpresa { get { return _codigoComEmpresa; } set { if (_codigoComEmpresa != value) { _codigoComEmpresa = value; OnPropertyChanged("CodigoComEmpresa"); } } }
        private string _codigoComEmpresa;
        [DataMember]
        public string ComarcaEmpresa { get { return _comarcaEmpresa; } set { if (_comarcaEmpresa != value) { _comarcaEmpresa = value; OnPropertyChanged("ComarcaEmpresa"); } } }
        private string _comarcaEmpresa;
        [DataMember]
        public string CodigoProvEmpresa { get { return _codigoProvEmpresa; } set { if (_codigoProvEmpresa != value) { _codigoProvEmpresa = value; OnPropertyChanged("CodigoProvEmpresa"); } } }
        private string _codigoProvEmpresa;
        [DataMember]
        public string ProvinciaEmpresa { get { return _provinciaEmpresa; } set { if (_provinciaEmpresa != value) { _provinciaEmpresa = value; OnPropertyChanged("ProvinciaEmpresa"); } } }
        private string _provinciaEmpresa;
        [DataMember]
        public short? CodigoPaisEmpresa { get { return _codigoPaisEmpresa; } set { if (_codigoPaisEmpresa != value) { _codigoPaisEmpresa = value; OnPropertyChanged("CodigoPaisEmpresa"); } } }
        private short? _codigoPaisEmpresa;
        [DataMember]
        public string PaisEmpresa { get { return _paisEmpresa; } set { if (_paisEmpresa != value) { _paisEmpresa = value; OnPropertyChanged("PaisEmpresa"); } } }
        private string _paisEmpresa;
        /// <summary>
        /// Total_factura through Importe_base_irpf are plain stored values. No setter sums lines or
        /// checks that Importe_base plus Importe_iva matches Total_factura. Numero_lineas is
        /// likewise just the int assigned to it.
        /// </summary>
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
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
        /// Importe_comision1 to 5 and Representante1 to 5 share numbering only in their names. No
        /// code here links them.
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
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        /// <summary>
        /// Non-nullable int key whose old value is recorded before the overwrite, so 3 to 7 records
        /// 3. It cannot be cleared to null, and Desc_centro is a separate string that is not
        /// updated with it.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public byte? Decimales_importes { get { return _decimales_importes; } set { if (_decimales_importes != value) { _decimales_importes = value; OnPropertyChanged("Decimales_importes"); } } }
        private byte? _decimales_importes;
        [DataMember]
        public byte? Decimales_total_doc { get { return _decimales_total_doc; } set { if (_decimales_total_doc != value) { _decimales_total_doc = value; OnPropertyChanged("Decimales_total_doc"); } } }
        private byte? _decimales_total_doc;
        /// <summary>
        /// Non-nullable byte, so it always holds some value in 0–255. The setter applies no check
        /// on which values are allowed.
        /// </summary>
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
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
        /// <summary>
        /// Dev_numero is a string while Numero is a long, so its comparison is textual. "007" and
        /// "7" are different values, and switching between them notifies.
        /// </summary>
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        /// <summary>
        /// Nullable tracked key. Clearing it to null is a change that records the previous number,
        /// while null to null is not a change.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        /// <summary>
        /// The entity key sits among ordinary properties. CheckKeyChange runs before the new Guid
        /// is stored, and only when the value actually differs.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public byte? Regimen_ss { get { return _regimen_ss; } set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } } }
        private byte? _regimen_ss;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private string _estado;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        [DataMember]
        public DateTime? Fecha_registro { get { return _fecha_registro; } set { if (_fecha_registro != value) { _fecha_registro = value; OnPropertyChanged("Fecha_registro"); } } }
        private DateTime? _fecha_registro;
        [DataMember]
        public DateTime? Fecha_ultimo_envio { get { return _fecha_ultimo_envio; } set { if (_fecha_ultimo_envio != value) { _fecha_ultimo_envio = value; OnPropertyChanged("Fecha_ultimo_envio"); } } }
        private DateTime? _fecha_ultimo_envio;
        /// <summary>
        /// bool? has three states. Moving between null, false and true in any direction counts as a
        /// change, so null to false notifies.
        /// </summary>
        [DataMember]
        public bool? Iva_criterio_caja { get { return _iva_criterio_caja; } set { if (_iva_criterio_caja != value) { _iva_criterio_caja = value; OnPropertyChanged("Iva_criterio_caja"); } } }
        private bool? _iva_criterio_caja;
        [DataMember]
        public long? Numero_autofactura_persona { get { return _numero_autofactura_persona; } set { if (_numero_autofactura_persona != value) { _numero_autofactura_persona = value; OnPropertyChanged("Numero_autofactura_persona"); } } }
        private long? _numero_autofactura_persona;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        /// <summary>
        /// No_mostrar_lotes, No_mostrar_vencimientos, Mostrar_grado_documentos and
        /// Mostrar_añada_documentos are independent bool? values. The setters enforce no
        /// combination between them.
        /// </summary>
        [DataMember]
        public bool? No_mostrar_lotes { get { return _no_mostrar_lotes; } set { if (_no_mostrar_lotes != value) { _no_mostrar_lotes = value; OnPropertyChanged("No_mostrar_lotes"); } } }
        private bool? _no_mostrar_lotes;
        [DataMember]
        public bool? No_mostrar_vencimientos { get { return _no_mostrar_vencimientos; } set { if (_no_mostrar_vencimientos != value) { _no_mostrar_vencimientos = value; OnPropertyChanged("No_mostrar_vencimientos"); } } }
        private bool? _no_mostrar_vencimientos;
        [DataMember]
        public bool? Mostrar_grado_documentos { get { return _mostrar_grado_documentos; } set { if (_mostrar_grado_documentos != value) { _mostrar_grado_documentos = value; OnPropertyChanged("Mostrar_grado_documentos"); } } }
        private bool? _mostrar_grado_documentos;
        /// <summary>
        /// The property name contains ñ, and the same spelling is passed to OnPropertyChanged. Any
        /// code matching the name string must use identical characters.
        /// </summary>
        [DataMember]
        public bool? Mostrar_añada_documentos { get { return _mostrar_añada_documentos; } set { if (_mostrar_añada_documentos != value) { _mostrar_añada_documentos = value; OnPropertyChanged("Mostrar_añada_documentos"); } } }
        private bool? _mostrar_añada_documentos;
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        /// <summary>
        /// Usuario_creacion, Usuario_modificacion, Fecha_creacion and Fecha_modificacion are
        /// ordinary settable values. No setter here stamps them when another value changes.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public byte? Idioma_reportes { get { return _idioma_reportes; } set { if (_idioma_reportes != value) { _idioma_reportes = value; OnPropertyChanged("Idioma_reportes"); } } }
        private byte? _idioma_reportes;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public long? Numero_remesa { get { return _numero_remesa; } set { if (_numero_remesa != value) { _numero_remesa = value; OnPropertyChanged("Numero_remesa"); } } }
        private long? _numero_remesa;
        /// <summary>
        /// Fk_seccion, Fk_campanya and Fk_empresa are int? keys tracked like Fk_buzon_documentos.
        /// Desc_seccion and Desc_campaña are set separately and do not follow their keys.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Desc_seccion { get { return _desc_seccion; } set { if (_desc_seccion != value) { _desc_seccion = value; OnPropertyChanged("Desc_seccion"); } } }
        private string _desc_seccion;
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
        /// <summary>
        /// Spelled with ñ in both the property and its notification name, while the matching key
        /// Fk_campanya is not. Name-based lookups have to use each spelling exactly.
        /// </summary>
        [DataMember]
        public string Desc_campaña { get { return _desc_campaña; } set { if (_desc_campaña != value) { _desc_campaña = value; OnPropertyChanged("Desc_campaña"); } } }
        private string _desc_campaña;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public string Persona_telefono1 { get { return _persona_telefono1; } set { if (_persona_telefono1 != value) { _persona_telefono1 = value; OnPropertyChanged("Persona_telefono1"); } } }
        private string _persona_telefono1;
        [DataMember]
        public string Persona_email1 { get { return _persona_email1; } set { if (_persona_email1 != value) { _persona_email1 = value; OnPropertyChanged("Persona_email1"); } } }
        private string _persona_email1;
        [DataMember]
        public bool? Recoger_banco_cliente { get { return _recoger_banco_cliente; } set { if (_recoger_banco_cliente != value) { _recoger_banco_cliente = value; OnPropertyChanged("Recoger_banco_cliente"); } } }
        private bool? _recoger_banco_cliente;
        [DataMember]
        public bool? Recoger_banco_empresa { get { return _recoger_banco_empresa; } set { if (_recoger_banco_empresa != value) { _recoger_banco_empresa = value; OnPropertyChanged("Recoger_banco_empresa"); } } }
        private bool? _recoger_banco_empresa;
        /// <summary>
        /// A text value kept apart from Serie and Numero. Its setter does not build it from them,
        /// so changing either leaves this string as it was.
        /// </summary>
        [DataMember]
        public string Serie_numero_factura_sii { get { return _serie_numero_factura_sii; } set { if (_serie_numero_factura_sii != value) { _serie_numero_factura_sii = value; OnPropertyChanged("Serie_numero_factura_sii"); } } }
        private string _serie_numero_factura_sii;
        #endregion
    }
}
