using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Incidencia : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public int? Fk_usuario { get { return _fk_usuario; } set { if (_fk_usuario != value) { ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario); _fk_usuario = value; OnPropertyChanged("Fk_usuario"); } } }
        private int? _fk_usuario;
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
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
        [DataMember]
        public byte[] Hora { get { return _hora; } set { if (_hora != value) { _hora = value; OnPropertyChanged("Hora"); } } }
        private byte[] _hora;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public string Documento { get { return _documento; } set { if (_documento != value) { _documento = value; OnPropertyChanged("Documento"); } } }
        private string _documento;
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
        [DataMember]
        public string Fk_cliente2 { get { return _fk_cliente2; } set { if (_fk_cliente2 != value) { ChangeTracker.RecordOriginalValue("Fk_cliente2", _fk_cliente2); _fk_cliente2 = value; OnPropertyChanged("Fk_cliente2"); } } }
        private string _fk_cliente2;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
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
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public bool? Interna { get { return _interna; } set { if (_interna != value) { _interna = value; OnPropertyChanged("Interna"); } } }
        private bool? _interna;
        [DataMember]
        public long? Fk_proceso_tiquet { get { return _fk_proceso_tiquet; } set { if (_fk_proceso_tiquet != value) { ChangeTracker.RecordOriginalValue("Fk_proceso_tiquet", _fk_proceso_tiquet); _fk_proceso_tiquet = value; OnPropertyChanged("Fk_proceso_tiquet"); } } }
        private long? _fk_proceso_tiquet;
        [DataMember]
        public bool? Eliminada { get { return _eliminada; } set { if (_eliminada != value) { _eliminada = value; OnPropertyChanged("Eliminada"); } } }
        private bool? _eliminada;
        [DataMember]
        public long? Remesa { get { return _remesa; } set { if (_remesa != value) { _remesa = value; OnPropertyChanged("Remesa"); } } }
        private long? _remesa;
        [DataMember]
        public long? Fk_incidencia { get { return _fk_incidencia; } set { if (_fk_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_incidencia", _fk_incidencia); _fk_incidencia = value; OnPropertyChanged("Fk_incidencia"); } } }
        private long? _fk_incidencia;
        [DataMember]
        public int? Fk_contacto { get { return _fk_contacto; } set { if (_fk_contacto != value) { ChangeTracker.RecordOriginalValue("Fk_contacto", _fk_contacto); _fk_contacto = value; OnPropertyChanged("Fk_contacto"); } } }
        private int? _fk_contacto;
        [DataMember]
        public long? Fk_oportunidad { get { return _fk_oportunidad; } set { if (_fk_oportunidad != value) { ChangeTracker.RecordOriginalValue("Fk_oportunidad", _fk_oportunidad); _fk_oportunidad = value; OnPropertyChanged("Fk_oportunidad"); } } }
        private long? _fk_oportunidad;
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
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

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencias.Contains(this))
            {
                previousValue.Incidencias.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Incidencias.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
