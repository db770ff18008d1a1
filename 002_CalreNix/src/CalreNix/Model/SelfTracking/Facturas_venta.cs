/*
 * Defines a serializable self-tracking invoice entity whose key setters are Serie and Numero. It
 * has many scalar columns and two parents, Centro and Empresa, whose scalar foreign keys are kept
 * in step. Two further references, Formas_de_pago and Persona, are only tracked, and there are
 * three child collections. Every scalar setter compares the old and new value and raises
 * OnPropertyChanged only on a real change; key setters also call CheckKeyChange, and Fk_ setters
 * first pass the old value to ChangeTracker.RecordOriginalValue. Reference setters and the
 * collections' CollectionChanged handlers go through Fixup methods that update the other side of
 * each association and then record the change, except while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Facturas_venta_impuestos))]
    [KnownType(typeof(Facturas_venta_ivas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Persona))]
    public partial class Facturas_venta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
        [DataMember]
        public string Cae_destinatario { get { return _cae_destinatario; } set { if (_cae_destinatario != value) { _cae_destinatario = value; OnPropertyChanged("Cae_destinatario"); } } }
        private string _cae_destinatario;
        [DataMember]
        public decimal? Cambio_divisa_cliente { get { return _cambio_divisa_cliente; } set { if (_cambio_divisa_cliente != value) { _cambio_divisa_cliente = value; OnPropertyChanged("Cambio_divisa_cliente"); } } }
        private decimal? _cambio_divisa_cliente;
        [DataMember]
        public decimal? Cantidad_base_escandallo { get { return _cantidad_base_escandallo; } set { if (_cantidad_base_escandallo != value) { _cantidad_base_escandallo = value; OnPropertyChanged("Cantidad_base_escandallo"); } } }
        private decimal? _cantidad_base_escandallo;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public short? Contador { get { return _contador; } set { if (_contador != value) { _contador = value; OnPropertyChanged("Contador"); } } }
        private short? _contador;
        [DataMember]
        public string Contenedores { get { return _contenedores; } set { if (_contenedores != value) { _contenedores = value; OnPropertyChanged("Contenedores"); } } }
        private string _contenedores;
        [DataMember]
        public decimal? Contenido_neto { get { return _contenido_neto; } set { if (_contenido_neto != value) { _contenido_neto = value; OnPropertyChanged("Contenido_neto"); } } }
        private decimal? _contenido_neto;
        [DataMember]
        public string Desc_incoterm_extension { get { return _desc_incoterm_extension; } set { if (_desc_incoterm_extension != value) { _desc_incoterm_extension = value; OnPropertyChanged("Desc_incoterm_extension"); } } }
        private string _desc_incoterm_extension;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        [DataMember]
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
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
        public int? Dias_entrega { get { return _dias_entrega; } set { if (_dias_entrega != value) { _dias_entrega = value; OnPropertyChanged("Dias_entrega"); } } }
        private int? _dias_entrega;
        [DataMember]
        public string Direccion_completa { get { return _direccion_completa; } set { if (_direccion_completa != value) { _direccion_completa = value; OnPropertyChanged("Direccion_completa"); } } }
        private string _direccion_completa;
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        [DataMember]
        public decimal? Dto_esp { get { return _dto_esp; } set { if (_dto_esp != value) { _dto_esp = value; OnPropertyChanged("Dto_esp"); } } }
        private decimal? _dto_esp;
        [DataMember]
        public decimal? Dto_pp { get { return _dto_pp; } set { if (_dto_pp != value) { _dto_pp = value; OnPropertyChanged("Dto_pp"); } } }
        private decimal? _dto_pp;
        [DataMember]
        public bool Factura_cobro_anticipado { get { return _factura_cobro_anticipado; } set { if (_factura_cobro_anticipado != value) { _factura_cobro_anticipado = value; OnPropertyChanged("Factura_cobro_anticipado"); } } }
        private bool _factura_cobro_anticipado;
        [DataMember]
        public DateTime? Fecha_caducidad_carnet_aplicador { get { return _fecha_caducidad_carnet_aplicador; } set { if (_fecha_caducidad_carnet_aplicador != value) { _fecha_caducidad_carnet_aplicador = value; OnPropertyChanged("Fecha_caducidad_carnet_aplicador"); } } }
        private DateTime? _fecha_caducidad_carnet_aplicador;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_entrega_concreta { get { return _fecha_entrega_concreta; } set { if (_fecha_entrega_concreta != value) { _fecha_entrega_concreta = value; OnPropertyChanged("Fecha_entrega_concreta"); } } }
        private DateTime? _fecha_entrega_concreta;
        [DataMember]
        public DateTime? Fecha_envio_seres { get { return _fecha_envio_seres; } set { if (_fecha_envio_seres != value) { _fecha_envio_seres = value; OnPropertyChanged("Fecha_envio_seres"); } } }
        private DateTime? _fecha_envio_seres;
        [DataMember]
        public DateTime? Fecha_firma_web { get { return _fecha_firma_web; } set { if (_fecha_firma_web != value) { _fecha_firma_web = value; OnPropertyChanged("Fecha_firma_web"); } } }
        private DateTime? _fecha_firma_web;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public DateTime? Fecha_limite_entrega { get { return _fecha_limite_entrega; } set { if (_fecha_limite_entrega != value) { _fecha_limite_entrega = value; OnPropertyChanged("Fecha_limite_entrega"); } } }
        private DateTime? _fecha_limite_entrega;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        [DataMember]
        public DateTime? Fecha_recogida { get { return _fecha_recogida; } set { if (_fecha_recogida != value) { _fecha_recogida = value; OnPropertyChanged("Fecha_recogida"); } } }
        private DateTime? _fecha_recogida;
        [DataMember]
        public DateTime? Fecha_ultimo_envio { get { return _fecha_ultimo_envio; } set { if (_fecha_ultimo_envio != value) { _fecha_ultimo_envio = value; OnPropertyChanged("Fecha_ultimo_envio"); } } }
        private DateTime? _fecha_ultimo_envio;
        [DataMember]
        public DateTime? Fecha_validar_integracion { get { return _fecha_validar_integracion; } set { if (_fecha_validar_integracion != value) { _fecha_validar_integracion = value; OnPropertyChanged("Fecha_validar_integracion"); } } }
        private DateTime? _fecha_validar_integracion;
        [DataMember]
        public string Fk_articulo_actuacion { get { return _fk_articulo_actuacion; } set { if (_fk_articulo_actuacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_actuacion", _fk_articulo_actuacion); _fk_articulo_actuacion = value; OnPropertyChanged("Fk_articulo_actuacion"); } } }
        private string _fk_articulo_actuacion;
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        [DataMember]
        public string Fk_c_contable_integrada { get { return _fk_c_contable_integrada; } set { if (_fk_c_contable_integrada != value) { ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada); _fk_c_contable_integrada = value; OnPropertyChanged("Fk_c_contable_integrada"); } } }
        private string _fk_c_contable_integrada;
        [DataMember]
        public int? Fk_campana { get { return _fk_campana; } set { if (_fk_campana != value) { ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana); _fk_campana = value; OnPropertyChanged("Fk_campana"); } } }
        private int? _fk_campana;
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        [DataMember]
        public string Fk_destinatario { get { return _fk_destinatario; } set { if (_fk_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario); _fk_destinatario = value; OnPropertyChanged("Fk_destinatario"); } } }
        private string _fk_destinatario;
        [DataMember]
        public Guid? Fk_direccion_destinatario { get { return _fk_direccion_destinatario; } set { if (_fk_direccion_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario); _fk_direccion_destinatario = value; OnPropertyChanged("Fk_direccion_destinatario"); } } }
        private Guid? _fk_direccion_destinatario;
        [DataMember]
        public short? Fk_divisa_cliente { get { return _fk_divisa_cliente; } set { if (_fk_divisa_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_divisa_cliente", _fk_divisa_cliente); _fk_divisa_cliente = value; OnPropertyChanged("Fk_divisa_cliente"); } } }
        private short? _fk_divisa_cliente;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public Guid? Fk_escandallo { get { return _fk_escandallo; } set { if (_fk_escandallo != value) { ChangeTracker.RecordOriginalValue("Fk_escandallo", _fk_escandallo); _fk_escandallo = value; OnPropertyChanged("Fk_escandallo"); } } }
        private Guid? _fk_escandallo;
        [DataMember]
        public int? Fk_finca { get { return _fk_finca; } set { if (_fk_finca != value) { ChangeTracker.RecordOriginalValue("Fk_finca", _fk_finca); _fk_finca = value; OnPropertyChanged("Fk_finca"); } } }
        private int? _fk_finca;
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public bool? Gen_otra_empresa { get { return _gen_otra_empresa; } set { if (_gen_otra_empresa != value) { _gen_otra_empresa = value; OnPropertyChanged("Gen_otra_empresa"); } } }
        private bool? _gen_otra_empresa;
        [DataMember]
        public string Horario_entrega { get { return _horario_entrega; } set { if (_horario_entrega != value) { _horario_entrega = value; OnPropertyChanged("Horario_entrega"); } } }
        private string _horario_entrega;
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        [DataMember]
        public decimal? Importe_entrega_cuenta { get { return _importe_entrega_cuenta; } set { if (_importe_entrega_cuenta != value) { _importe_entrega_cuenta = value; OnPropertyChanged("Importe_entrega_cuenta"); } } }
        private decimal? _importe_entrega_cuenta;
        [DataMember]
        public bool Impuestos_modificados { get { return _impuestos_modificados; } set { if (_impuestos_modificados != value) { _impuestos_modificados = value; OnPropertyChanged("Impuestos_modificados"); } } }
        private bool _impuestos_modificados;
        [DataMember]
        public bool? Iva_criterio_caja { get { return _iva_criterio_caja; } set { if (_iva_criterio_caja != value) { _iva_criterio_caja = value; OnPropertyChanged("Iva_criterio_caja"); } } }
        private bool? _iva_criterio_caja;
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public long? Numero_factura_final { get { return _numero_factura_final; } set { if (_numero_factura_final != value) { _numero_factura_final = value; OnPropertyChanged("Numero_factura_final"); } } }
        /// <summary>
        /// Nullable long comparison is lifted here too, so changing null to 0 raises a
        /// notification, as does any change between two numbers.
        /// </summary>
        private long? _numero_factura_final;
        [DataMember]
        public long? Numero_fs_desde { get { return _numero_fs_desde; } set { if (_numero_fs_desde != value) { _numero_fs_desde = value; OnPropertyChanged("Numero_fs_desde"); } } }
        private long? _numero_fs_desde;
        [DataMember]
        public long? Numero_fs_hasta { get { return _numero_fs_hasta; } set { if (_numero_fs_hasta != value) { _numero_fs_hasta = value; OnPropertyChanged("Numero_fs_hasta"); } } }
        private long? _numero_fs_hasta;
        [DataMember]
        public long? Numero_link { get { return _numero_link; } set { if (_numero_link != value) { _numero_link = value; OnPropertyChanged("Numero_link"); } } }
        private long? _numero_link;
        [DataMember]
        public long? Numero_remesa { get { return _numero_remesa; } set { if (_numero_remesa != value) { _numero_remesa = value; OnPropertyChanged("Numero_remesa"); } } }
        private long? _numero_remesa;
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        [DataMember]
        public bool? Pendiente_firma_web { get { return _pendiente_firma_web; } set { if (_pendiente_firma_web != value) { _pendiente_firma_web = value; OnPropertyChanged("Pendiente_firma_web"); } } }
        private bool? _pendiente_firma_web;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_bruto_arc { get { return _peso_bruto_arc; } set { if (_peso_bruto_arc != value) { _peso_bruto_arc = value; OnPropertyChanged("Peso_bruto_arc"); } } }
        private decimal? _peso_bruto_arc;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        [DataMember]
        public string Precintos { get { return _precintos; } set { if (_precintos != value) { _precintos = value; OnPropertyChanged("Precintos"); } } }
        private string _precintos;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        [DataMember]
        public string Ref_alternativa { get { return _ref_alternativa; } set { if (_ref_alternativa != value) { _ref_alternativa = value; OnPropertyChanged("Ref_alternativa"); } } }
        private string _ref_alternativa;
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
        [DataMember]
        public string SII_CSV { get { return _sII_CSV; } set { if (_sII_CSV != value) { _sII_CSV = value; OnPropertyChanged("SII_CSV"); } } }
        private string _sII_CSV;
        [DataMember]
        public byte? SII_Estado { get { return _sII_Estado; } set { if (_sII_Estado != value) { _sII_Estado = value; OnPropertyChanged("SII_Estado"); } } }
        private byte? _sII_Estado;
        [DataMember]
        public DateTime? SII_Fecha { get { return _sII_Fecha; } set { if (_sII_Fecha != value) { _sII_Fecha = value; OnPropertyChanged("SII_Fecha"); } } }
        private DateTime? _sII_Fecha;
        [DataMember]
        public string SerieTipoDoc_link { get { return _serieTipoDoc_link; } set { if (_serieTipoDoc_link != value) { _serieTipoDoc_link = value; OnPropertyChanged("SerieTipoDoc_link"); } } }
        private string _serieTipoDoc_link;
        [DataMember]
        public string Serie_factura_final { get { return _serie_factura_final; } set { if (_serie_factura_final != value) { _serie_factura_final = value; OnPropertyChanged("Serie_factura_final"); } } }
        private string _serie_factura_final;
        [DataMember]
        public string Serie_fs { get { return _serie_fs; } set { if (_serie_fs != value) { _serie_fs = value; OnPropertyChanged("Serie_fs"); } } }
        private string _serie_fs;
        [DataMember]
        public string Serie_link { get { return _serie_link; } set { if (_serie_link != value) { _serie_link = value; OnPropertyChanged("Serie_link"); } } }
        private string _serie_link;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public byte? Tarifa { get { return _tarifa; } set { if (_tarifa != value) { _tarifa = value; OnPropertyChanged("Tarifa"); } } }
        private byte? _tarifa;
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public decimal? Tipo_cambio_local { get { return _tipo_cambio_local; } set { if (_tipo_cambio_local != value) { _tipo_cambio_local = value; OnPropertyChanged("Tipo_cambio_local"); } } }
        private decimal? _tipo_cambio_local;
        [DataMember]
        public int? Total_bultos { get { return _total_bultos; } set { if (_total_bultos != value) { _total_bultos = value; OnPropertyChanged("Total_bultos"); } } }
        private int? _total_bultos;
        [DataMember]
        public decimal? Total_cantidad { get { return _total_cantidad; } set { if (_total_cantidad != value) { _total_cantidad = value; OnPropertyChanged("Total_cantidad"); } } }
        private decimal? _total_cantidad;
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public int? Total_pales { get { return _total_pales; } set { if (_total_pales != value) { _total_pales = value; OnPropertyChanged("Total_pales"); } } }
        private int? _total_pales;
        [DataMember]
        public DateTime? Ultima_fecha_impresion { get { return _ultima_fecha_impresion; } set { if (_ultima_fecha_impresion != value) { _ultima_fecha_impresion = value; OnPropertyChanged("Ultima_fecha_impresion"); } } }
        private DateTime? _ultima_fecha_impresion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public string num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember lets DataContractSerializer carry this reference. XmlIgnore keeps
        /// XmlSerializer from following it, because XmlSerializer cannot represent the
        /// back-references this object graph contains.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // ReferenceEquals, not Equals, decides whether anything changed, so only a
                // different instance runs the fixup. This also makes re-assigning the same parent
                // a no-op, which stops the two sides of the association from calling each other
                // forever.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old parent is captured before the field is overwritten, so FixupCentro
                    // can still remove this invoice from the old parent's list.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs after the field is set and before
                    // OnNavigationPropertyChanged. Listeners therefore already see Fk_centro and
                    // Centro.Facturas_venta updated when the notification fires.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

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
                    // As with Centro, the fixup runs before the notification, so Fk_empresa,
                    // including its reset to null, is already in place when listeners react.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get
            {
                // The collection is created on first read, and its CollectionChanged handler is
                // attached at that moment. Callers never see null, and every later Add or Remove
                // on this instance runs FixupFacturas_venta_impuestos.
                if (_facturas_venta_impuestos == null)
                {
                    _facturas_venta_impuestos = new TrackableCollection<Facturas_venta_impuestos>();
                    _facturas_venta_impuestos.CollectionChanged += FixupFacturas_venta_impuestos;
                }
                return _facturas_venta_impuestos;
            }
            // Replacing the whole collection goes through SetCollection, which is given the fixup
            // handler and the property name. Assigning the field directly would skip that call.
            set { SetCollection(ref _facturas_venta_impuestos, value, FixupFacturas_venta_impuestos, "Facturas_venta_impuestos"); }
        }
        private TrackableCollection<Facturas_venta_impuestos> _facturas_venta_impuestos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_ivas> Facturas_venta_ivas
        {
            get
            {
                if (_facturas_venta_ivas == null)
                {
                    _facturas_venta_ivas = new TrackableCollection<Facturas_venta_ivas>();
                    // This uses the same lazy creation as Facturas_venta_impuestos, with a
                    // separate handler so changes are recorded under the Facturas_venta_ivas name.
                    _facturas_venta_ivas.CollectionChanged += FixupFacturas_venta_ivas;
                }
                return _facturas_venta_ivas;
            }
            set { SetCollection(ref _facturas_venta_ivas, value, FixupFacturas_venta_ivas, "Facturas_venta_ivas"); }
        }
        private TrackableCollection<Facturas_venta_ivas> _facturas_venta_ivas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                if (_facturas_venta_lineas == null)
                {
                    _facturas_venta_lineas = new TrackableCollection<Facturas_venta_lineas>();
                    // Lines follow the same pattern. Any collection that reaches callers through
                    // this getter has FixupFacturas_venta_lineas attached.
                    _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                }
                return _facturas_venta_lineas;
            }
            set { SetCollection(ref _facturas_venta_lineas, value, FixupFacturas_venta_lineas, "Facturas_venta_lineas"); }
        }
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas;

        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                // This reference uses the same ReferenceEquals guard as Centro, but its fixup only
                // records the change.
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

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing goes through the public properties and getters rather than the fields, so each
        /// step still passes through its fixup. The collection getters create an empty collection
        /// when none exists, so Clear is never called on null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
            Facturas_venta_impuestos.Clear();
            Facturas_venta_ivas.Clear();
            Facturas_venta_lineas.Clear();
            Formas_de_pago = null;
            Persona = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is set, the method returns before touching either parent's
            // collection, before writing Fk_centro and before recording anything.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check guards Remove, so detaching from a parent whose list never held
            // this invoice makes no call on that collection.
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
            if (Centro != null)
            {
                // If the handler of Centro.Facturas_venta sets this invoice's Centro back to the
                // same instance, the ReferenceEquals guard in the setter turns that into a no-op,
                // so the two sides do not recurse.
                Centro.Facturas_venta.Add(this);
                // Example: moving an invoice from the Centro with Codigo 3 to the one with Codigo
                // 7 removes it from the first list and adds it to the second. It then sets
                // Fk_centro from 3 to 7, and that setter records 3 as the original value.
                Fk_centro = Centro.Codigo;
            }
            // RecordReferenceChange runs last, after the collections and Fk_centro are updated,
            // and it receives both the previous and the new parent.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
            if (Empresa != null)
            {
                // The invoice is added to the new Empresa's list first, and then the scalar key
                // copies that Empresa's Codigo.
                Empresa.Facturas_venta.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // Clearing Empresa also clears Fk_empresa, so the scalar key and the reference
                // agree after a detach.
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// This runs on every CollectionChanged of Facturas_venta_impuestos. NewItems and OldItems
        /// are checked separately, because an Add carries only NewItems, a Remove only OldItems and
        /// a Replace both. A Reset carries neither, so it reaches only RecordCollectionChange.
        /// </summary>
        private void FixupFacturas_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_impuestos item in e.NewItems)
                {
                    // Each added item is pointed at this invoice, so adding an item to the
                    // collection is enough to set that child's parent reference.
                    item.Facturas_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_impuestos item in e.OldItems)
                {
                    // An item is detached only if it still points at this invoice. If it was
                    // already moved to another invoice, and that move is what removed it from this
                    // list, its new parent is kept.
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                }
            }
            // The change is recorded only after both sides of the association agree.
            RecordCollectionChange("Facturas_venta_impuestos", e);
        }

        private void FixupFacturas_venta_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_ivas item in e.NewItems)
                {
                    // As with impuestos, adding an iva row to the collection is what assigns its
                    // Facturas_venta reference.
                    item.Facturas_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_ivas item in e.OldItems)
                {
                    // This uses the same ownership check as for impuestos: a row reassigned
                    // elsewhere keeps its new invoice.
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                }
            }
            RecordCollectionChange("Facturas_venta_ivas", e);
        }

        private void FixupFacturas_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    // Adding a line here points it at this invoice, so callers need not set the
                    // reference on the line as well.
                    item.Facturas_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    // A removed line is nulled only while it still refers to this invoice.
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                }
            }
            // Like the other two collection handlers, this records the event under its own
            // property name, after the children are updated.
            RecordCollectionChange("Facturas_venta_lineas", e);
        }

        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Unlike the Centro and Empresa fixups, this one neither updates a collection on
            // Formas_de_pago nor writes Forma_pago; it only records the reference change.
            RecordReferenceChange("Formas_de_pago", previousValue, Formas_de_pago);
        }

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Persona likewise gets no inverse collection update, and no scalar column is written
            // from it; the only effect is the recorded reference change.
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        #endregion
    }
}
