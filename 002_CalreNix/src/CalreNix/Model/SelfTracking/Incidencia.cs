/*
 * Represents one incidencia row as a self-tracking entity: many scalar properties, sixteen
 * single-reference navigation properties and two collection navigation properties. Every scalar
 * setter stores the value and notifies only on a real change, and foreign-key setters first pass
 * the old value to ChangeTracker.RecordOriginalValue. Assigning a reference property stores the
 * new target and then calls its Fixup method. That method removes this entity from the old
 * target's inverse collection, adds it to the new target's collection, copies the target's key
 * into the matching foreign key (or sets it to null) and records the reference change. The two
 * collections hook CollectionChanged to fixups that point each added item back at this entity and
 * unhook each removed item. Every fixup returns at once while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Contacto))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Incidencia_acciones))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Operacione))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(User))]
    public partial class Incidencia : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key: the setter runs CheckKeyChange before storing. FixupIncidencia2 on a
        /// child copies this value into the child's Fk_incidencia only at the moment the link is
        /// made; this setter does not push a later change to existing children.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// Foreign-key setters pass the value being replaced to ChangeTracker.RecordOriginalValue
        /// before overwriting it, so the old key is captured. FixupPersona writes this key from
        /// Persona.Codigo, but assigning Fk_cliente directly leaves the Persona navigation property
        /// as it was.
        /// </summary>
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        /// <summary>
        /// Plain scalar setters bypass the change tracker and only raise OnPropertyChanged. For
        /// nullable types the lifted != treats two nulls as equal, so assigning null over null
        /// raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        /// <summary>
        /// FixupUser writes this key from User.Codigo. Fk_usuario2, further down, belongs to User1
        /// instead.
        /// </summary>
        [DataMember]
        public int? Fk_usuario { get { return _fk_usuario; } set { if (_fk_usuario != value) { ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario); _fk_usuario = value; OnPropertyChanged("Fk_usuario"); } } }
        private int? _fk_usuario;
        /// <summary>
        /// FixupProyecto writes this key from Proyecto.Codigo. String != compares contents, so an
        /// equal string from another instance is neither recorded nor notified.
        /// </summary>
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        /// <summary>
        /// FixupTipo_incidencia writes this key. Tipo_incidencia1 uses the same target type but
        /// writes a separate key, Fk_tipo_resolucion.
        /// </summary>
        [DataMember]
        public string Fk_tipo_incidencia { get { return _fk_tipo_incidencia; } set { if (_fk_tipo_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia); _fk_tipo_incidencia = value; OnPropertyChanged("Fk_tipo_incidencia"); } } }
        private string _fk_tipo_incidencia;
        [DataMember]
        public bool? Visita { get { return _visita; } set { if (_visita != value) { _visita = value; OnPropertyChanged("Visita"); } } }
        private bool? _visita;
        [DataMember]
        public DateTime? Fecha_aviso { get { return _fecha_aviso; } set { if (_fecha_aviso != value) { _fecha_aviso = value; OnPropertyChanged("Fecha_aviso"); } } }
        private DateTime? _fecha_aviso;
        [DataMember]
        public string Nota { get { return _nota; } set { if (_nota != value) { _nota = value; OnPropertyChanged("Nota"); } } }
        private string _nota;
        [DataMember]
        public string Nota_interna { get { return _nota_interna; } set { if (_nota_interna != value) { _nota_interna = value; OnPropertyChanged("Nota_interna"); } } }
        private string _nota_interna;
        [DataMember]
        public decimal? Tiempo_facturado { get { return _tiempo_facturado; } set { if (_tiempo_facturado != value) { _tiempo_facturado = value; OnPropertyChanged("Tiempo_facturado"); } } }
        private decimal? _tiempo_facturado;
        [DataMember]
        public string Tags { get { return _tags; } set { if (_tags != value) { _tags = value; OnPropertyChanged("Tags"); } } }
        private string _tags;
        /// <summary>
        /// Hora is a byte array, and != on arrays compares references. A new array with equal
        /// contents still raises a notification, while editing bytes inside the current array
        /// raises none.
        /// </summary>
        [DataMember]
        public byte[] Hora { get { return _hora; } set { if (_hora != value) { _hora = value; OnPropertyChanged("Hora"); } } }
        private byte[] _hora;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public string Documento { get { return _documento; } set { if (_documento != value) { _documento = value; OnPropertyChanged("Documento"); } } }
        private string _documento;
        /// <summary>
        /// FixupAsientos_codigos_reparto writes this key from the target's lowercase codigo member,
        /// not from a Codigo member as the other targets use.
        /// </summary>
        [DataMember]
        public short? Fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("Fk_codigo_reparto"); } } }
        private short? _fk_codigo_reparto;
        [DataMember]
        public decimal? Tiempo_actividad { get { return _tiempo_actividad; } set { if (_tiempo_actividad != value) { _tiempo_actividad = value; OnPropertyChanged("Tiempo_actividad"); } } }
        private decimal? _tiempo_actividad;
        [DataMember]
        public DateTime? Fecha_cierre { get { return _fecha_cierre; } set { if (_fecha_cierre != value) { _fecha_cierre = value; OnPropertyChanged("Fecha_cierre"); } } }
        private DateTime? _fecha_cierre;
        [DataMember]
        public decimal? Kilometros { get { return _kilometros; } set { if (_kilometros != value) { _kilometros = value; OnPropertyChanged("Kilometros"); } } }
        private decimal? _kilometros;
        [DataMember]
        public decimal? Dietas { get { return _dietas; } set { if (_dietas != value) { _dietas = value; OnPropertyChanged("Dietas"); } } }
        private decimal? _dietas;
        [DataMember]
        public decimal? Peajes { get { return _peajes; } set { if (_peajes != value) { _peajes = value; OnPropertyChanged("Peajes"); } } }
        private decimal? _peajes;
        [DataMember]
        public DateTime? Fecha_control { get { return _fecha_control; } set { if (_fecha_control != value) { _fecha_control = value; OnPropertyChanged("Fecha_control"); } } }
        private DateTime? _fecha_control;
        [DataMember]
        public bool? Notificar { get { return _notificar; } set { if (_notificar != value) { _notificar = value; OnPropertyChanged("Notificar"); } } }
        private bool? _notificar;
        [DataMember]
        public bool? Checkin { get { return _checkin; } set { if (_checkin != value) { _checkin = value; OnPropertyChanged("Checkin"); } } }
        private bool? _checkin;
        [DataMember]
        public DateTime? Fecha_ultima_modificacion { get { return _fecha_ultima_modificacion; } set { if (_fecha_ultima_modificacion != value) { _fecha_ultima_modificacion = value; OnPropertyChanged("Fecha_ultima_modificacion"); } } }
        private DateTime? _fecha_ultima_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        /// <summary>
        /// This is a second client key. FixupPersona1 fills it from Persona1.Codigo, and it is tied
        /// to Persona1's Incidencias1 collection rather than Incidencias.
        /// </summary>
        [DataMember]
        public string Fk_cliente2 { get { return _fk_cliente2; } set { if (_fk_cliente2 != value) { ChangeTracker.RecordOriginalValue("Fk_cliente2", _fk_cliente2); _fk_cliente2 = value; OnPropertyChanged("Fk_cliente2"); } } }
        private string _fk_cliente2;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// FixupUser1 fills this key from User1.Codigo. The link goes through the user's
        /// Incidencias1 collection, so one User can appear on both sides of an incidencia.
        /// </summary>
        [DataMember]
        public int? Fk_usuario2 { get { return _fk_usuario2; } set { if (_fk_usuario2 != value) { ChangeTracker.RecordOriginalValue("Fk_usuario2", _fk_usuario2); _fk_usuario2 = value; OnPropertyChanged("Fk_usuario2"); } } }
        private int? _fk_usuario2;
        [DataMember]
        public bool? No_mostrar_en_calendario { get { return _no_mostrar_en_calendario; } set { if (_no_mostrar_en_calendario != value) { _no_mostrar_en_calendario = value; OnPropertyChanged("No_mostrar_en_calendario"); } } }
        private bool? _no_mostrar_en_calendario;
        [DataMember]
        public byte? Tipo_registro { get { return _tipo_registro; } set { if (_tipo_registro != value) { _tipo_registro = value; OnPropertyChanged("Tipo_registro"); } } }
        private byte? _tipo_registro;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Tipo_doc { get { return _tipo_doc; } set { if (_tipo_doc != value) { _tipo_doc = value; OnPropertyChanged("Tipo_doc"); } } }
        private string _tipo_doc;
        [DataMember]
        public long? Numero_doc { get { return _numero_doc; } set { if (_numero_doc != value) { _numero_doc = value; OnPropertyChanged("Numero_doc"); } } }
        private long? _numero_doc;
        [DataMember]
        public string Resolucion { get { return _resolucion; } set { if (_resolucion != value) { _resolucion = value; OnPropertyChanged("Resolucion"); } } }
        private string _resolucion;
        /// <summary>
        /// FixupTipo_incidencia1 fills this key from Tipo_incidencia1.Codigo. The resolution type
        /// and the incidencia type share the Tipo_incidencia class but use different key columns
        /// and inverse collections.
        /// </summary>
        [DataMember]
        public string Fk_tipo_resolucion { get { return _fk_tipo_resolucion; } set { if (_fk_tipo_resolucion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_resolucion", _fk_tipo_resolucion); _fk_tipo_resolucion = value; OnPropertyChanged("Fk_tipo_resolucion"); } } }
        private string _fk_tipo_resolucion;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public byte? Prioridad { get { return _prioridad; } set { if (_prioridad != value) { _prioridad = value; OnPropertyChanged("Prioridad"); } } }
        private byte? _prioridad;
        /// <summary>
        /// FixupMaquina copies Maquina.Codigo here, and FixupOperacione does the same for
        /// Fk_operacion below.
        /// </summary>
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        /// <summary>
        /// FixupCentro copies Centro.Codigo into this int?, and clearing Centro writes null here
        /// through this same setter.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public bool? Interna { get { return _interna; } set { if (_interna != value) { _interna = value; OnPropertyChanged("Interna"); } } }
        private bool? _interna;
        /// <summary>
        /// Holds Procesos_tiquets.Numero, which FixupProcesos_tiquets copies here. The target's
        /// Numero is used as its key, not a Codigo member.
        /// </summary>
        [DataMember]
        public long? Fk_proceso_tiquet { get { return _fk_proceso_tiquet; } set { if (_fk_proceso_tiquet != value) { ChangeTracker.RecordOriginalValue("Fk_proceso_tiquet", _fk_proceso_tiquet); _fk_proceso_tiquet = value; OnPropertyChanged("Fk_proceso_tiquet"); } } }
        private long? _fk_proceso_tiquet;
        [DataMember]
        public bool? Eliminada { get { return _eliminada; } set { if (_eliminada != value) { _eliminada = value; OnPropertyChanged("Eliminada"); } } }
        private bool? _eliminada;
        [DataMember]
        public long? Remesa { get { return _remesa; } set { if (_remesa != value) { _remesa = value; OnPropertyChanged("Remesa"); } } }
        private long? _remesa;
        /// <summary>
        /// This is the self-reference key. FixupIncidencia2 copies the parent's Id here, and taking
        /// this entity out of the parent's Incidencia1 collection ends with the key set to null.
        /// </summary>
        [DataMember]
        public long? Fk_incidencia { get { return _fk_incidencia; } set { if (_fk_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_incidencia", _fk_incidencia); _fk_incidencia = value; OnPropertyChanged("Fk_incidencia"); } } }
        private long? _fk_incidencia;
        /// <summary>
        /// FixupContacto copies Contacto.Codigo here.
        /// </summary>
        [DataMember]
        public int? Fk_contacto { get { return _fk_contacto; } set { if (_fk_contacto != value) { ChangeTracker.RecordOriginalValue("Fk_contacto", _fk_contacto); _fk_contacto = value; OnPropertyChanged("Fk_contacto"); } } }
        private int? _fk_contacto;
        /// <summary>
        /// Fk_oportunidad records its original value like the other keys, but no navigation
        /// property or fixup in this class writes it, so only direct assignment changes it.
        /// </summary>
        [DataMember]
        public long? Fk_oportunidad { get { return _fk_oportunidad; } set { if (_fk_oportunidad != value) { ChangeTracker.RecordOriginalValue("Fk_oportunidad", _fk_oportunidad); _fk_oportunidad = value; OnPropertyChanged("Fk_oportunidad"); } } }
        private long? _fk_oportunidad;
        /// <summary>
        /// FixupPersona2 fills this key from Persona2.Codigo, linking through Persona2's
        /// Incidencias2 collection.
        /// </summary>
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        /// <summary>
        /// Es_tarea is a non-nullable bool, so a new entity starts with false and the value can
        /// never be null.
        /// </summary>
        [DataMember]
        public bool Es_tarea { get { return _es_tarea; } set { if (_es_tarea != value) { _es_tarea = value; OnPropertyChanged("Es_tarea"); } } }
        private bool _es_tarea;
        [DataMember]
        public DateTime? Fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("Fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        [DataMember]
        public string Email_proveedor { get { return _email_proveedor; } set { if (_email_proveedor != value) { _email_proveedor = value; OnPropertyChanged("Email_proveedor"); } } }
        private string _email_proveedor;
        [DataMember]
        public string Email_mensaje_id { get { return _email_mensaje_id; } set { if (_email_mensaje_id != value) { _email_mensaje_id = value; OnPropertyChanged("Email_mensaje_id"); } } }
        private string _email_mensaje_id;
        [DataMember]
        public string Email_url_web { get { return _email_url_web; } set { if (_email_url_web != value) { _email_url_web = value; OnPropertyChanged("Email_url_web"); } } }
        private string _email_url_web;
        [DataMember]
        public string Email_remitente { get { return _email_remitente; } set { if (_email_remitente != value) { _email_remitente = value; OnPropertyChanged("Email_remitente"); } } }
        private string _email_remitente;
        [DataMember]
        public string Email_destinatarios { get { return _email_destinatarios; } set { if (_email_destinatarios != value) { _email_destinatarios = value; OnPropertyChanged("Email_destinatarios"); } } }
        private string _email_destinatarios;
        [DataMember]
        public string Email_asunto { get { return _email_asunto; } set { if (_email_asunto != value) { _email_asunto = value; OnPropertyChanged("Email_asunto"); } } }
        private string _email_asunto;
        [DataMember]
        public string Email_snapshot_html { get { return _email_snapshot_html; } set { if (_email_snapshot_html != value) { _email_snapshot_html = value; OnPropertyChanged("Email_snapshot_html"); } } }
        private string _email_snapshot_html;
        [DataMember]
        public DateTime? Email_fecha_mensaje { get { return _email_fecha_mensaje; } set { if (_email_fecha_mensaje != value) { _email_fecha_mensaje = value; OnPropertyChanged("Email_fecha_mensaje"); } } }
        private DateTime? _email_fecha_mensaje;
        [DataMember]
        public string Calendar_event_id { get { return _calendar_event_id; } set { if (_calendar_event_id != value) { _calendar_event_id = value; OnPropertyChanged("Calendar_event_id"); } } }
        private string _calendar_event_id;
        [DataMember]
        public string Calendar_proveedor { get { return _calendar_proveedor; } set { if (_calendar_proveedor != value) { _calendar_proveedor = value; OnPropertyChanged("Calendar_proveedor"); } } }
        private string _calendar_proveedor;
        /// <summary>
        /// Like Fk_oportunidad, this key goes through RecordOriginalValue but has no navigation
        /// property here that keeps it in step.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public Guid? Serie_id { get { return _serie_id; } set { if (_serie_id != value) { _serie_id = value; OnPropertyChanged("Serie_id"); } } }
        private Guid? _serie_id;
        [DataMember]
        public string Serie_regla { get { return _serie_regla; } set { if (_serie_regla != value) { _serie_regla = value; OnPropertyChanged("Serie_regla"); } } }
        private string _serie_regla;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps navigation properties out of XmlSerializer output, while DataMember
        /// still serializes them. IsReference on the class lets the data contract serializer keep
        /// shared and cyclic references, such as a parent and its Incidencia1 children, as single
        /// objects.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            // Each reference getter returns the stored field with no lazy creation, so a missing
            // link reads as null.
            get { return _centro; }
            set
            {
                // ReferenceEquals decides whether anything happens, so reassigning the same
                // instance does nothing. It also stops re-entry when a fixup on the target side
                // assigns the same value back.
                if (!ReferenceEquals(_centro, value))
                {
                    // The previous target is kept because FixupCentro needs it to remove this
                    // entity from that target's Incidencias.
                    var previousValue = _centro;
                    // The field is stored before the fixup runs, so the fixup reads the new Centro
                    // and any nested call made during the fixup already sees it.
                    _centro = value;
                    FixupCentro(previousValue);
                    // The notification comes last, after the inverse collection and Fk_centro
                    // already agree with the new value.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// Articulo follows the same setter sequence; FixupArticulo keeps Fk_articulo and the
        /// article's Incidencias collection in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        /// <summary>
        /// Assigning this property makes FixupAsientos_codigos_reparto update Fk_codigo_reparto and
        /// the target's Incidencias collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        /// <summary>
        /// FixupContacto keeps Fk_contacto and the contact's Incidencias collection aligned with
        /// this reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Contacto Contacto
        {
            get { return _contacto; }
            set
            {
                if (!ReferenceEquals(_contacto, value))
                {
                    var previousValue = _contacto;
                    _contacto = value;
                    FixupContacto(previousValue);
                    OnNavigationPropertyChanged("Contacto");
                }
            }
        }
        private Contacto _contacto;

        /// <summary>
        /// Incidencia2 is the parent incidencia of a self-reference, and its inverse is the
        /// parent's Incidencia1 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Incidencia Incidencia2
        {
            get { return _incidencia2; }
            set
            {
                if (!ReferenceEquals(_incidencia2, value))
                {
                    var previousValue = _incidencia2;
                    _incidencia2 = value;
                    FixupIncidencia2(previousValue);
                    OnNavigationPropertyChanged("Incidencia2");
                }
            }
        }
        private Incidencia _incidencia2;

        /// <summary>
        /// Incidencia1 holds the child incidencias whose Incidencia2 is this entity. The getter
        /// creates the collection on first read and subscribes FixupIncidencia1, so reading it
        /// never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencia1
        {
            get
            {
                if (_incidencia1 == null)
                {
                    _incidencia1 = new TrackableCollection<Incidencia>();
                    _incidencia1.CollectionChanged += FixupIncidencia1;
                }
                return _incidencia1;
            }
            // Assignment goes through SetCollection with the same FixupIncidencia1 handler that
            // the getter attaches, and the property name is passed for change reporting.
            set { SetCollection(ref _incidencia1, value, FixupIncidencia1, "Incidencia1"); }
        }
        private TrackableCollection<Incidencia> _incidencia1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia_acciones> Incidencia_acciones
        {
            get
            {
                if (_incidencia_acciones == null)
                {
                    _incidencia_acciones = new TrackableCollection<Incidencia_acciones>();
                    _incidencia_acciones.CollectionChanged += FixupIncidencia_acciones;
                }
                return _incidencia_acciones;
            }
            set { SetCollection(ref _incidencia_acciones, value, FixupIncidencia_acciones, "Incidencia_acciones"); }
        }
        private TrackableCollection<Incidencia_acciones> _incidencia_acciones;

        /// <summary>
        /// Assigning Maquina makes FixupMaquina move this entity between the old and new machine's
        /// Incidencias collections and update Fk_maquina.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;

        /// <summary>
        /// Assigning Operacione makes FixupOperacione move this entity between the old and new
        /// operation's Incidencias collections and update Fk_operacion.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Operacione Operacione
        {
            get { return _operacione; }
            set
            {
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }
        private Operacione _operacione;

        /// <summary>
        /// Persona, Persona1 and Persona2 all point at Persona but use different keys and inverse
        /// collections: Fk_cliente with Incidencias, Fk_cliente2 with Incidencias1, and
        /// Fk_representante with Incidencias2.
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
        /// Assigning Persona1 sets Fk_cliente2 and the person's Incidencias1 membership.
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
        /// Assigning Persona2 sets Fk_representante and the person's Incidencias2 membership.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;

        /// <summary>
        /// FixupProcesos_tiquets keeps Fk_proceso_tiquet equal to the target's Numero.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Procesos_tiquets Procesos_tiquets
        {
            get { return _procesos_tiquets; }
            set
            {
                if (!ReferenceEquals(_procesos_tiquets, value))
                {
                    var previousValue = _procesos_tiquets;
                    _procesos_tiquets = value;
                    FixupProcesos_tiquets(previousValue);
                    OnNavigationPropertyChanged("Procesos_tiquets");
                }
            }
        }
        private Procesos_tiquets _procesos_tiquets;

        /// <summary>
        /// FixupProyecto keeps Fk_proyecto and the project's Incidencias collection aligned with
        /// this reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get { return _proyecto; }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }
        private Proyecto _proyecto;

        /// <summary>
        /// Tipo_incidencia sets Fk_tipo_incidencia and uses the type's Incidencias collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        private Tipo_incidencia _tipo_incidencia;

        /// <summary>
        /// Tipo_incidencia1 sets Fk_tipo_resolucion and uses the type's Incidencias1 collection, so
        /// it stays separate from Tipo_incidencia.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia1
        {
            get { return _tipo_incidencia1; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia1, value))
                {
                    var previousValue = _tipo_incidencia1;
                    _tipo_incidencia1 = value;
                    FixupTipo_incidencia1(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia1");
                }
            }
        }
        private Tipo_incidencia _tipo_incidencia1;

        /// <summary>
        /// User pairs with Fk_usuario and the user's Incidencias collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public User User
        {
            get { return _user; }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        private User _user;

        /// <summary>
        /// User1 pairs with Fk_usuario2 and the user's Incidencias1 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public User User1
        {
            get { return _user1; }
            set
            {
                if (!ReferenceEquals(_user1, value))
                {
                    var previousValue = _user1;
                    _user1 = value;
                    FixupUser1(previousValue);
                    OnNavigationPropertyChanged("User1");
                }
            }
        }
        private User _user1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Sets every reference to null, so each fixup removes this entity from its old target's
        /// collection and nulls the matching foreign key, and then empties both collections.
        /// Reading Incidencia1 and Incidencia_acciones through their getters creates them if
        /// needed, so Clear never runs on null. While IsDeserializing is set, the fixups return
        /// early, so the foreign keys keep their values.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Articulo = null;
            Asientos_codigos_reparto = null;
            Contacto = null;
            // Clearing Incidencia2 detaches this entity from its parent, while the
            // Incidencia1.Clear below handles this entity's own children, so the two calls cover
            // opposite directions.
            Incidencia2 = null;
            Incidencia1.Clear();
            Incidencia_acciones.Clear();
            Maquina = null;
            Operacione = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Procesos_tiquets = null;
            Proyecto = null;
            Tipo_incidencia = null;
            Tipo_incidencia1 = null;
            User = null;
            User1 = null;
        }

        /// <summary>
        /// Keeps both ends of the Centro link in step. It removes this entity from the previous
        /// target's Incidencias, then either adds it to the new target and copies that target's
        /// Codigo into Fk_centro, or sets Fk_centro to null when Centro is null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is set, the whole fixup is skipped, so the inverse collection,
            // the foreign key and the change record are all left untouched.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check guards the Remove, so nothing is removed when the old target's
            // collection no longer holds this entity.
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Incidencias.Add(this);
                // The value goes through the Fk_centro setter, so it is recorded and notified. For
                // example, moving from a centro with Codigo 3 to one with Codigo 7 passes 3 to
                // RecordOriginalValue and leaves Fk_centro at 7.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // The reference change is recorded after the key update and receives both the old and
            // the new target.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Mirrors FixupCentro for Articulo, writing Articulo.Codigo into Fk_articulo, or null when
        /// the article is cleared.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Incidencias.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else
            {
                Fk_articulo = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        /// <summary>
        /// Mirrors FixupCentro but reads the target's lowercase codigo member into the short? key
        /// Fk_codigo_reparto.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Incidencias.Add(this);
                Fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
            else
            {
                Fk_codigo_reparto = null;
            }
            RecordReferenceChange("Asientos_codigos_reparto", previousValue, Asientos_codigos_reparto);
        }

        /// <summary>
        /// Mirrors FixupCentro for Contacto, writing Contacto.Codigo into Fk_contacto and moving
        /// this entity between the contacts' Incidencias collections.
        /// </summary>
        private void FixupContacto(Contacto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Contacto != null)
            {
                Contacto.Incidencias.Add(this);
                Fk_contacto = Contacto.Codigo;
            }
            else
            {
                Fk_contacto = null;
            }
            RecordReferenceChange("Contacto", previousValue, Contacto);
        }

        /// <summary>
        /// For example, child.Incidencia2 = parent adds child to parent.Incidencia1 and sets
        /// child.Fk_incidencia to parent.Id. Setting it back to null removes child from that
        /// collection, and the resulting FixupIncidencia1 call skips child because its Incidencia2
        /// is already null.
        /// </summary>
        private void FixupIncidencia2(Incidencia previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencia1.Contains(this))
            {
                previousValue.Incidencia1.Remove(this);
            }
            if (Incidencia2 != null)
            {
                // Here the inverse collection is the parent's Incidencia1, which has its own
                // FixupIncidencia1 handler in this class.
                Incidencia2.Incidencia1.Add(this);
                Fk_incidencia = Incidencia2.Id;
            }
            else
            {
                Fk_incidencia = null;
            }
            RecordReferenceChange("Incidencia2", previousValue, Incidencia2);
        }

        /// <summary>
        /// Runs for every change to this entity's Incidencia1. For example,
        /// parent.Incidencia1.Remove(child) puts child in OldItems; child.Incidencia2 is parent, so
        /// it is set to null, and FixupIncidencia2 then finds child gone from the collection and
        /// only clears Fk_incidencia.
        /// </summary>
        private void FixupIncidencia1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Assigning this entity as the parent runs the child's own FixupIncidencia2,
                    // which copies this entity's Id into the child's Fk_incidencia.
                    item.Incidencia2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // The ReferenceEquals check leaves alone any item that already points at
                    // another parent, so moving a child elsewhere does not undo its new link.
                    if (ReferenceEquals(item.Incidencia2, this))
                    {
                        item.Incidencia2 = null;
                    }
                }
            }
            // The collection change is recorded after the back-references have been adjusted,
            // whichever branch ran.
            RecordCollectionChange("Incidencia1", e);
        }

        /// <summary>
        /// Works like FixupIncidencia1 for actions: added items get this entity as their
        /// Incidencia, and removed items lose it only if they still point here.
        /// </summary>
        private void FixupIncidencia_acciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia_acciones item in e.NewItems)
                {
                    item.Incidencia = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia_acciones item in e.OldItems)
                {
                    // An action that has already been reassigned to another incidencia keeps that
                    // link when it leaves this collection.
                    if (ReferenceEquals(item.Incidencia, this))
                    {
                        item.Incidencia = null;
                    }
                }
            }
            RecordCollectionChange("Incidencia_acciones", e);
        }

        /// <summary>
        /// Mirrors FixupCentro for Maquina, copying Maquina.Codigo into Fk_maquina.
        /// </summary>
        private void FixupMaquina(Maquina previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Maquina != null)
            {
                Maquina.Incidencias.Add(this);
                Fk_maquina = Maquina.Codigo;
            }
            else
            {
                Fk_maquina = null;
            }
            RecordReferenceChange("Maquina", previousValue, Maquina);
        }

        /// <summary>
        /// Mirrors FixupCentro for Operacione, copying Operacione.Codigo into Fk_operacion.
        /// </summary>
        private void FixupOperacione(Operacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Operacione != null)
            {
                Operacione.Incidencias.Add(this);
                Fk_operacion = Operacione.Codigo;
            }
            else
            {
                Fk_operacion = null;
            }
            RecordReferenceChange("Operacione", previousValue, Operacione);
        }

        /// <summary>
        /// Links through Persona.Incidencias and writes Persona.Codigo into Fk_cliente, not into a
        /// key named after Persona.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Persona != null)
            {
                Persona.Incidencias.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else
            {
                Fk_cliente = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// Uses the person's Incidencias1 collection and Fk_cliente2, so the same Persona can be
        /// both Persona and Persona1 of one incidencia without the two links interfering.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias1.Contains(this))
            {
                previousValue.Incidencias1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Incidencias1.Add(this);
                Fk_cliente2 = Persona1.Codigo;
            }
            else
            {
                Fk_cliente2 = null;
            }
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        /// <summary>
        /// Uses the person's Incidencias2 collection and writes Persona2.Codigo into
        /// Fk_representante.
        /// </summary>
        private void FixupPersona2(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias2.Contains(this))
            {
                previousValue.Incidencias2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.Incidencias2.Add(this);
                Fk_representante = Persona2.Codigo;
            }
            else
            {
                Fk_representante = null;
            }
            RecordReferenceChange("Persona2", previousValue, Persona2);
        }

        /// <summary>
        /// Copies Procesos_tiquets.Numero into Fk_proceso_tiquet, or null when the reference is
        /// cleared.
        /// </summary>
        private void FixupProcesos_tiquets(Procesos_tiquets previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Procesos_tiquets != null)
            {
                Procesos_tiquets.Incidencias.Add(this);
                Fk_proceso_tiquet = Procesos_tiquets.Numero;
            }
            else
            {
                Fk_proceso_tiquet = null;
            }
            RecordReferenceChange("Procesos_tiquets", previousValue, Procesos_tiquets);
        }

        /// <summary>
        /// Mirrors FixupCentro for Proyecto, writing Proyecto.Codigo into Fk_proyecto.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Proyecto != null)
            {
                Proyecto.Incidencias.Add(this);
                Fk_proyecto = Proyecto.Codigo;
            }
            else
            {
                Fk_proyecto = null;
            }
            RecordReferenceChange("Proyecto", previousValue, Proyecto);
        }

        /// <summary>
        /// Uses the type's Incidencias collection and Fk_tipo_incidencia.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Tipo_incidencia != null)
            {
                Tipo_incidencia.Incidencias.Add(this);
                Fk_tipo_incidencia = Tipo_incidencia.Codigo;
            }
            else
            {
                Fk_tipo_incidencia = null;
            }
            RecordReferenceChange("Tipo_incidencia", previousValue, Tipo_incidencia);
        }

        /// <summary>
        /// Uses the type's Incidencias1 collection and writes into Fk_tipo_resolucion, keeping the
        /// resolution link apart from Tipo_incidencia.
        /// </summary>
        private void FixupTipo_incidencia1(Tipo_incidencia previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias1.Contains(this))
            {
                previousValue.Incidencias1.Remove(this);
            }
            if (Tipo_incidencia1 != null)
            {
                Tipo_incidencia1.Incidencias1.Add(this);
                Fk_tipo_resolucion = Tipo_incidencia1.Codigo;
            }
            else
            {
                Fk_tipo_resolucion = null;
            }
            RecordReferenceChange("Tipo_incidencia1", previousValue, Tipo_incidencia1);
        }

        /// <summary>
        /// Writes User.Codigo into the int? key Fk_usuario and moves this entity between the users'
        /// Incidencias collections.
        /// </summary>
        private void FixupUser(User previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (User != null)
            {
                User.Incidencias.Add(this);
                Fk_usuario = User.Codigo;
            }
            else
            {
                Fk_usuario = null;
            }
            RecordReferenceChange("User", previousValue, User);
        }

        /// <summary>
        /// Same steps as FixupUser but with the user's Incidencias1 collection and Fk_usuario2, so
        /// User and User1 can hold the same user independently.
        /// </summary>
        private void FixupUser1(User previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias1.Contains(this))
            {
                previousValue.Incidencias1.Remove(this);
            }
            if (User1 != null)
            {
                User1.Incidencias1.Add(this);
                Fk_usuario2 = User1.Codigo;
            }
            else
            {
                Fk_usuario2 = null;
            }
            // As in every fixup, the reference change is recorded last, after the key and
            // collection updates.
            RecordReferenceChange("User1", previousValue, User1);
        }

        #endregion
    }
}
