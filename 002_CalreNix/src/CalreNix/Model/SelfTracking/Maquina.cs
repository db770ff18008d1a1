/*
 * Holds the configuration of one Maquina keyed by the string Codigo, its link to a Centro, and two
 * collections, Centros and Incidencias, whose members point back to it. Primitive setters ignore
 * equal values; Codigo goes through CheckKeyChange, and Fk_centro and Fk_departamento pass their
 * old value to ChangeTracker.RecordOriginalValue before being overwritten. Setting Centro stores
 * the reference, runs FixupCentro to move this Maquina between Centro.Maquinas lists and copy
 * Centro.Codigo into Fk_centro, then raises the navigation change. Adding to or removing from
 * either collection fires a handler that sets or clears each item's Maquina and records the
 * collection change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Incidencia))]
    public partial class Maquina : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key. Any different string, even one differing only in case such as "m1"
        /// versus "M1", passes through CheckKeyChange before it is stored.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Num_muestras_minimo is short?, so null is distinct from 0, and setting 0 over null
        /// raises a change.
        /// </summary>
        [DataMember]
        public short? Num_muestras_minimo { get { return _num_muestras_minimo; } set { if (_num_muestras_minimo != value) { _num_muestras_minimo = value; OnPropertyChanged("Num_muestras_minimo"); } } }
        private short? _num_muestras_minimo;
        /// <summary>
        /// Tipo and the other byte? settings hold 0 to 255 or null, and their setters accept any
        /// value in that range without further checks.
        /// </summary>
        [DataMember]
        public byte? Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte? _tipo;
        /// <summary>
        /// Regexp is kept as plain text. Nothing here compiles or checks it, so any string is
        /// stored as given.
        /// </summary>
        [DataMember]
        public string Regexp { get { return _regexp; } set { if (_regexp != value) { _regexp = value; OnPropertyChanged("Regexp"); } } }
        private string _regexp;
        /// <summary>
        /// Baudios, Bits_datos, Paridad and Bits_parada are independent values, and none of these
        /// setters checks them against the others.
        /// </summary>
        [DataMember]
        public int? Baudios { get { return _baudios; } set { if (_baudios != value) { _baudios = value; OnPropertyChanged("Baudios"); } } }
        private int? _baudios;
        [DataMember]
        public int? Bits_datos { get { return _bits_datos; } set { if (_bits_datos != value) { _bits_datos = value; OnPropertyChanged("Bits_datos"); } } }
        private int? _bits_datos;
        [DataMember]
        public byte? Paridad { get { return _paridad; } set { if (_paridad != value) { _paridad = value; OnPropertyChanged("Paridad"); } } }
        private byte? _paridad;
        /// <summary>
        /// Bits_parada is decimal? rather than an integer, so fractional values can be held. 1.5
        /// and 1.50 compare equal, so the second assignment is ignored.
        /// </summary>
        [DataMember]
        public decimal? Bits_parada { get { return _bits_parada; } set { if (_bits_parada != value) { _bits_parada = value; OnPropertyChanged("Bits_parada"); } } }
        private decimal? _bits_parada;
        [DataMember]
        public string Comentarios { get { return _comentarios; } set { if (_comentarios != value) { _comentarios = value; OnPropertyChanged("Comentarios"); } } }
        private string _comentarios;
        [DataMember]
        public string Marca { get { return _marca; } set { if (_marca != value) { _marca = value; OnPropertyChanged("Marca"); } } }
        private string _marca;
        [DataMember]
        public string Modelo { get { return _modelo; } set { if (_modelo != value) { _modelo = value; OnPropertyChanged("Modelo"); } } }
        private string _modelo;
        [DataMember]
        public string Num_serie { get { return _num_serie; } set { if (_num_serie != value) { _num_serie = value; OnPropertyChanged("Num_serie"); } } }
        private string _num_serie;
        [DataMember]
        public string Num_certificado_verif_periodica { get { return _num_certificado_verif_periodica; } set { if (_num_certificado_verif_periodica != value) { _num_certificado_verif_periodica = value; OnPropertyChanged("Num_certificado_verif_periodica"); } } }
        private string _num_certificado_verif_periodica;
        [DataMember]
        public string Num_certificado_ENAC { get { return _num_certificado_ENAC; } set { if (_num_certificado_ENAC != value) { _num_certificado_ENAC = value; OnPropertyChanged("Num_certificado_ENAC"); } } }
        private string _num_certificado_ENAC;
        /// <summary>
        /// Fk_centro is normally written by FixupCentro from Centro.Codigo. Assigning it directly
        /// records the original value and notifies, but leaves the Centro reference and
        /// Centro.Maquinas as they were.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Ip { get { return _ip; } set { if (_ip != value) { _ip = value; OnPropertyChanged("Ip"); } } }
        private string _ip;
        [DataMember]
        public decimal? Valor_s_control_pesos { get { return _valor_s_control_pesos; } set { if (_valor_s_control_pesos != value) { _valor_s_control_pesos = value; OnPropertyChanged("Valor_s_control_pesos"); } } }
        private decimal? _valor_s_control_pesos;
        /// <summary>
        /// The bool? flags here have three states. Going from null to false is a change and raises
        /// OnPropertyChanged, while false to false is not.
        /// </summary>
        [DataMember]
        public bool? Enviar_peticion_peso { get { return _enviar_peticion_peso; } set { if (_enviar_peticion_peso != value) { _enviar_peticion_peso = value; OnPropertyChanged("Enviar_peticion_peso"); } } }
        private bool? _enviar_peticion_peso;
        [DataMember]
        public string Texto_peticion_peso { get { return _texto_peticion_peso; } set { if (_texto_peticion_peso != value) { _texto_peticion_peso = value; OnPropertyChanged("Texto_peticion_peso"); } } }
        private string _texto_peticion_peso;
        [DataMember]
        public string Codigo_programacion_especifica { get { return _codigo_programacion_especifica; } set { if (_codigo_programacion_especifica != value) { _codigo_programacion_especifica = value; OnPropertyChanged("Codigo_programacion_especifica"); } } }
        private string _codigo_programacion_especifica;
        /// <summary>
        /// Sistema_inicio_y_fin and the two Texto_peticion_ strings after it are stored
        /// independently. Setting the flag neither fills nor clears the texts.
        /// </summary>
        [DataMember]
        public bool? Sistema_inicio_y_fin { get { return _sistema_inicio_y_fin; } set { if (_sistema_inicio_y_fin != value) { _sistema_inicio_y_fin = value; OnPropertyChanged("Sistema_inicio_y_fin"); } } }
        private bool? _sistema_inicio_y_fin;
        [DataMember]
        public string Texto_peticion_inicio { get { return _texto_peticion_inicio; } set { if (_texto_peticion_inicio != value) { _texto_peticion_inicio = value; OnPropertyChanged("Texto_peticion_inicio"); } } }
        private string _texto_peticion_inicio;
        [DataMember]
        public string Texto_peticion_fin { get { return _texto_peticion_fin; } set { if (_texto_peticion_fin != value) { _texto_peticion_fin = value; OnPropertyChanged("Texto_peticion_fin"); } } }
        private string _texto_peticion_fin;
        [DataMember]
        public int? Numero_terminal { get { return _numero_terminal; } set { if (_numero_terminal != value) { _numero_terminal = value; OnPropertyChanged("Numero_terminal"); } } }
        private int? _numero_terminal;
        [DataMember]
        public byte? Puerto_COM { get { return _puerto_COM; } set { if (_puerto_COM != value) { _puerto_COM = value; OnPropertyChanged("Puerto_COM"); } } }
        private byte? _puerto_COM;
        [DataMember]
        public int? Umbral_recepcion_datos { get { return _umbral_recepcion_datos; } set { if (_umbral_recepcion_datos != value) { _umbral_recepcion_datos = value; OnPropertyChanged("Umbral_recepcion_datos"); } } }
        private int? _umbral_recepcion_datos;
        [DataMember]
        public bool? Confirmacion_peso { get { return _confirmacion_peso; } set { if (_confirmacion_peso != value) { _confirmacion_peso = value; OnPropertyChanged("Confirmacion_peso"); } } }
        private bool? _confirmacion_peso;
        [DataMember]
        public bool? Bascula_readline { get { return _bascula_readline; } set { if (_bascula_readline != value) { _bascula_readline = value; OnPropertyChanged("Bascula_readline"); } } }
        private bool? _bascula_readline;
        [DataMember]
        public bool? Bascula_discardBuffer { get { return _bascula_discardBuffer; } set { if (_bascula_discardBuffer != value) { _bascula_discardBuffer = value; OnPropertyChanged("Bascula_discardBuffer"); } } }
        private bool? _bascula_discardBuffer;
        /// <summary>
        /// Fecha_alta and Fecha_baja are set independently, and no order between them is checked.
        /// Because DateTime compares ticks only, a value differing only in Kind is ignored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Codigo_alternativo { get { return _codigo_alternativo; } set { if (_codigo_alternativo != value) { _codigo_alternativo = value; OnPropertyChanged("Codigo_alternativo"); } } }
        private string _codigo_alternativo;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Fk_departamento is a string key with no matching navigation property here. Only its
        /// original value is tracked, and no related object is kept in step.
        /// </summary>
        [DataMember]
        public string Fk_departamento { get { return _fk_departamento; } set { if (_fk_departamento != value) { ChangeTracker.RecordOriginalValue("Fk_departamento", _fk_departamento); _fk_departamento = value; OnPropertyChanged("Fk_departamento"); } } }
        private string _fk_departamento;
        [DataMember]
        public string Texto_peticion_peso_parcial { get { return _texto_peticion_peso_parcial; } set { if (_texto_peticion_peso_parcial != value) { _texto_peticion_peso_parcial = value; OnPropertyChanged("Texto_peticion_peso_parcial"); } } }
        private string _texto_peticion_peso_parcial;
        /// <summary>
        /// Timer_peticion_peso_ms is a plain int?. Nothing here creates a timer from it or checks
        /// that it is positive.
        /// </summary>
        [DataMember]
        public int? Timer_peticion_peso_ms { get { return _timer_peticion_peso_ms; } set { if (_timer_peticion_peso_ms != value) { _timer_peticion_peso_ms = value; OnPropertyChanged("Timer_peticion_peso_ms"); } } }
        private int? _timer_peticion_peso_ms;
        [DataMember]
        public bool? Valor_en_hexadecimal { get { return _valor_en_hexadecimal; } set { if (_valor_en_hexadecimal != value) { _valor_en_hexadecimal = value; OnPropertyChanged("Valor_en_hexadecimal"); } } }
        private bool? _valor_en_hexadecimal;
        [DataMember]
        public string Regexp_peso_parcial { get { return _regexp_peso_parcial; } set { if (_regexp_peso_parcial != value) { _regexp_peso_parcial = value; OnPropertyChanged("Regexp_peso_parcial"); } } }
        private string _regexp_peso_parcial;
        [DataMember]
        public bool? Bascula_Acumular { get { return _bascula_Acumular; } set { if (_bascula_Acumular != value) { _bascula_Acumular = value; OnPropertyChanged("Bascula_Acumular"); } } }
        private bool? _bascula_Acumular;
        [DataMember]
        public byte? Opciones_trama { get { return _opciones_trama; } set { if (_opciones_trama != value) { _opciones_trama = value; OnPropertyChanged("Opciones_trama"); } } }
        private byte? _opciones_trama;
        [DataMember]
        public byte? Opciones_actualizacion { get { return _opciones_actualizacion; } set { if (_opciones_actualizacion != value) { _opciones_actualizacion = value; OnPropertyChanged("Opciones_actualizacion"); } } }
        private byte? _opciones_actualizacion;
        /// <summary>
        /// Orden_cuaderno_carga is an int? with no uniqueness check here, so two machines may hold
        /// the same value.
        /// </summary>
        [DataMember]
        public int? Orden_cuaderno_carga { get { return _orden_cuaderno_carga; } set { if (_orden_cuaderno_carga != value) { _orden_cuaderno_carga = value; OnPropertyChanged("Orden_cuaderno_carga"); } } }
        private int? _orden_cuaderno_carga;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public string Password { get { return _password; } set { if (_password != value) { _password = value; OnPropertyChanged("Password"); } } }
        private string _password;
        [DataMember]
        public decimal? Produccion_por_hora { get { return _produccion_por_hora; } set { if (_produccion_por_hora != value) { _produccion_por_hora = value; OnPropertyChanged("Produccion_por_hora"); } } }
        private decimal? _produccion_por_hora;
        /// <summary>
        /// Path_archivo is stored as given; nothing here checks the path.
        /// </summary>
        [DataMember]
        public string Path_archivo { get { return _path_archivo; } set { if (_path_archivo != value) { _path_archivo = value; OnPropertyChanged("Path_archivo"); } } }
        private string _path_archivo;
        [DataMember]
        public bool? DtrEnable { get { return _dtrEnable; } set { if (_dtrEnable != value) { _dtrEnable = value; OnPropertyChanged("DtrEnable"); } } }
        private bool? _dtrEnable;
        [DataMember]
        public bool? RtsEnable { get { return _rtsEnable; } set { if (_rtsEnable != value) { _rtsEnable = value; OnPropertyChanged("RtsEnable"); } } }
        private bool? _rtsEnable;
        [DataMember]
        public bool? Guardar_archivo_analizador { get { return _guardar_archivo_analizador; } set { if (_guardar_archivo_analizador != value) { _guardar_archivo_analizador = value; OnPropertyChanged("Guardar_archivo_analizador"); } } }
        private bool? _guardar_archivo_analizador;
        [DataMember]
        public string Api_key { get { return _api_key; } set { if (_api_key != value) { _api_key = value; OnPropertyChanged("Api_key"); } } }
        private string _api_key;
        [DataMember]
        public bool? Imprimir_recibo { get { return _imprimir_recibo; } set { if (_imprimir_recibo != value) { _imprimir_recibo = value; OnPropertyChanged("Imprimir_recibo"); } } }
        private bool? _imprimir_recibo;
        [DataMember]
        public byte? Modo_lectura { get { return _modo_lectura; } set { if (_modo_lectura != value) { _modo_lectura = value; OnPropertyChanged("Modo_lectura"); } } }
        private byte? _modo_lectura;
        /// <summary>
        /// Url_api is a plain string that is not parsed or checked when set.
        /// </summary>
        [DataMember]
        public string Url_api { get { return _url_api; } set { if (_url_api != value) { _url_api = value; OnPropertyChanged("Url_api"); } } }
        private string _url_api;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Centro and Centros are separate associations. Centro is the one this Maquina belongs to
        /// through Fk_centro, while Centros holds Centro objects whose own Maquina points here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference comparison decides the change. Because _centro is assigned before
                // FixupCentro runs, a later write of the same Centro finds it already held and
                // returns.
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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // The collection is created on first read, and FixupCentros is subscribed at that
                // point. A Centro added through this getter is therefore fixed up even if the
                // collection was never assigned.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            // SetCollection receives the field by reference together with FixupCentros and the
            // property name, and the collection is replaced through that call rather than by
            // direct assignment.
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    // Works like Centros: the first read builds an empty TrackableCollection and
                    // hooks FixupIncidencias before any item can be added.
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Centro = null runs first, so FixupCentro detaches this Maquina from its Centro and sets
        /// Fk_centro to null. Both collections are then cleared, and reading Centros and
        /// Incidencias here creates them if they were still null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Centros.Clear();
            Incidencias.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Worked case: moving from Centro A to Centro B removes this from A.Maquinas, adds it
            // to B.Maquinas and sets Fk_centro to B.Codigo. Setting Centro to null removes it from
            // A and sets Fk_centro to null.
            if (previousValue != null && previousValue.Maquinas.Contains(this))
            {
                previousValue.Maquinas.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Maquinas.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // RecordReferenceChange receives the old and new Centro only after the key and both
            // lists are updated, so it sees the finished state.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items restored into Centros keep whatever Maquina they were
            // given, and no collection change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Every added Centro gets Maquina = this. For a Replace both NewItems and OldItems are
            // filled, so the new item is attached and the old one detached in the same call.
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Maquina = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // An old item is detached only if it still points here. If a Centro is added
                    // to Maquina B before being removed from Maquina A, A's handler sees Maquina
                    // == B and leaves it alone.
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                }
            }
            // The change is recorded after the back-references are set, using the same event args,
            // so both additions and removals are reported.
            RecordCollectionChange("Centros", e);
        }

        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Each new Incidencia gets Maquina = this through its own Maquina setter.
                    item.Maquina = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // Removed incidencias are detached only while they still point at this
                    // Maquina, so one already reassigned elsewhere keeps its new owner.
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                }
            }
            // This is recorded last, once every item's back-reference matches the collection's new
            // contents.
            RecordCollectionChange("Incidencias", e);
        }

        #endregion
    }
}
