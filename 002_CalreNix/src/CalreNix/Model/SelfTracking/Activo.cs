/*
 * Self-tracking entity for an asset row: a Codigo key, many plain columns, and links to a Centro,
 * an Empresa, three Persona roles and a collection of Movs_inmovilizado. Each setter stores a
 * value only when it differs. It first calls CheckKeyChange for the key or
 * ChangeTracker.RecordOriginalValue for a foreign-key column, then raises OnPropertyChanged. Each
 * reference setter calls a Fixup method that moves this asset between the inverse collections of
 * the old and new target and records the change. The movement collection is mirrored by
 * FixupMovs_inmovilizado, which sets or clears each movement's Activo.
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
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Movs_inmovilizado))]
    public partial class Activo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key: its setter calls CheckKeyChange before the new value is stored, and
        /// it is the only setter in this class that does so.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Plain columns like this one skip ChangeTracker and only raise OnPropertyChanged; the
        /// setter places no range check on the nullable byte.
        /// </summary>
        [DataMember]
        public byte? Tipo_activo { get { return _tipo_activo; } set { if (_tipo_activo != value) { _tipo_activo = value; OnPropertyChanged("Tipo_activo"); } } }
        private byte? _tipo_activo;
        /// <summary>
        /// Foreign-key columns hand the value they are replacing to
        /// ChangeTracker.RecordOriginalValue before storing the new one, and a setter that sees an
        /// equal value records nothing. No navigation property in this class writes Fk_familia.
        /// </summary>
        [DataMember]
        public string Fk_familia { get { return _fk_familia; } set { if (_fk_familia != value) { ChangeTracker.RecordOriginalValue("Fk_familia", _fk_familia); _fk_familia = value; OnPropertyChanged("Fk_familia"); } } }
        private string _fk_familia;
        [DataMember]
        public string Serie_doc { get { return _serie_doc; } set { if (_serie_doc != value) { _serie_doc = value; OnPropertyChanged("Serie_doc"); } } }
        private string _serie_doc;
        [DataMember]
        public string Num_doc { get { return _num_doc; } set { if (_num_doc != value) { _num_doc = value; OnPropertyChanged("Num_doc"); } } }
        private string _num_doc;
        /// <summary>
        /// Nullable DateTime comparison is lifted: null and any date differ, so setting a date for
        /// the first time or clearing it raises a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_doc { get { return _fecha_doc; } set { if (_fecha_doc != value) { _fecha_doc = value; OnPropertyChanged("Fecha_doc"); } } }
        private DateTime? _fecha_doc;
        [DataMember]
        public DateTime? Fecha_compra { get { return _fecha_compra; } set { if (_fecha_compra != value) { _fecha_compra = value; OnPropertyChanged("Fecha_compra"); } } }
        private DateTime? _fecha_compra;
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public DateTime? Fecha_ultima_amort { get { return _fecha_ultima_amort; } set { if (_fecha_ultima_amort != value) { _fecha_ultima_amort = value; OnPropertyChanged("Fecha_ultima_amort"); } } }
        private DateTime? _fecha_ultima_amort;
        /// <summary>
        /// Decimal? comparison is by value, so 10.0m replacing 10m is equal and ignored, while null
        /// replaced by 0m counts as a change and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal? Valor_compra { get { return _valor_compra; } set { if (_valor_compra != value) { _valor_compra = value; OnPropertyChanged("Valor_compra"); } } }
        private decimal? _valor_compra;
        [DataMember]
        public decimal? Valor_regularizado { get { return _valor_regularizado; } set { if (_valor_regularizado != value) { _valor_regularizado = value; OnPropertyChanged("Valor_regularizado"); } } }
        private decimal? _valor_regularizado;
        [DataMember]
        public byte? Tipo_amortizacion { get { return _tipo_amortizacion; } set { if (_tipo_amortizacion != value) { _tipo_amortizacion = value; OnPropertyChanged("Tipo_amortizacion"); } } }
        private byte? _tipo_amortizacion;
        [DataMember]
        public string Cuenta_activo { get { return _cuenta_activo; } set { if (_cuenta_activo != value) { _cuenta_activo = value; OnPropertyChanged("Cuenta_activo"); } } }
        private string _cuenta_activo;
        [DataMember]
        public string Cuenta_amort_acumulada { get { return _cuenta_amort_acumulada; } set { if (_cuenta_amort_acumulada != value) { _cuenta_amort_acumulada = value; OnPropertyChanged("Cuenta_amort_acumulada"); } } }
        private string _cuenta_amort_acumulada;
        [DataMember]
        public string Cuenta_dotacion_amort { get { return _cuenta_dotacion_amort; } set { if (_cuenta_dotacion_amort != value) { _cuenta_dotacion_amort = value; OnPropertyChanged("Cuenta_dotacion_amort"); } } }
        private string _cuenta_dotacion_amort;
        [DataMember]
        public string Cuenta_beneficio_amort { get { return _cuenta_beneficio_amort; } set { if (_cuenta_beneficio_amort != value) { _cuenta_beneficio_amort = value; OnPropertyChanged("Cuenta_beneficio_amort"); } } }
        private string _cuenta_beneficio_amort;
        /// <summary>
        /// Plain int? column; the setter stores any value, including null or a negative number,
        /// without a check.
        /// </summary>
        [DataMember]
        public int? Vida_util { get { return _vida_util; } set { if (_vida_util != value) { _vida_util = value; OnPropertyChanged("Vida_util"); } } }
        private int? _vida_util;
        [DataMember]
        public byte? Horas_turno { get { return _horas_turno; } set { if (_horas_turno != value) { _horas_turno = value; OnPropertyChanged("Horas_turno"); } } }
        private byte? _horas_turno;
        [DataMember]
        public byte? Turnos { get { return _turnos; } set { if (_turnos != value) { _turnos = value; OnPropertyChanged("Turnos"); } } }
        private byte? _turnos;
        [DataMember]
        public decimal? Tasa_minima { get { return _tasa_minima; } set { if (_tasa_minima != value) { _tasa_minima = value; OnPropertyChanged("Tasa_minima"); } } }
        private decimal? _tasa_minima;
        [DataMember]
        public decimal? Tasa_maxima { get { return _tasa_maxima; } set { if (_tasa_maxima != value) { _tasa_maxima = value; OnPropertyChanged("Tasa_maxima"); } } }
        private decimal? _tasa_maxima;
        [DataMember]
        public decimal? Tasa_actual { get { return _tasa_actual; } set { if (_tasa_actual != value) { _tasa_actual = value; OnPropertyChanged("Tasa_actual"); } } }
        private decimal? _tasa_actual;
        /// <summary>
        /// En_curso is a non-nullable bool, so a new entity starts with false rather than null.
        /// </summary>
        [DataMember]
        public bool En_curso { get { return _en_curso; } set { if (_en_curso != value) { _en_curso = value; OnPropertyChanged("En_curso"); } } }
        private bool _en_curso;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Tags { get { return _tags; } set { if (_tags != value) { _tags = value; OnPropertyChanged("Tags"); } } }
        private string _tags;
        /// <summary>
        /// The byte array is compared by reference, so a new array holding the same bytes still
        /// counts as a change and is stored and reported.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public byte? Tipo_activo_mobiliario { get { return _tipo_activo_mobiliario; } set { if (_tipo_activo_mobiliario != value) { _tipo_activo_mobiliario = value; OnPropertyChanged("Tipo_activo_mobiliario"); } } }
        private byte? _tipo_activo_mobiliario;
        [DataMember]
        public byte? Tipo_activo_inmobiliario { get { return _tipo_activo_inmobiliario; } set { if (_tipo_activo_inmobiliario != value) { _tipo_activo_inmobiliario = value; OnPropertyChanged("Tipo_activo_inmobiliario"); } } }
        private byte? _tipo_activo_inmobiliario;
        [DataMember]
        public string Codigo_isin { get { return _codigo_isin; } set { if (_codigo_isin != value) { _codigo_isin = value; OnPropertyChanged("Codigo_isin"); } } }
        private string _codigo_isin;
        [DataMember]
        public byte? Periodo_liquidacion_intereses { get { return _periodo_liquidacion_intereses; } set { if (_periodo_liquidacion_intereses != value) { _periodo_liquidacion_intereses = value; OnPropertyChanged("Periodo_liquidacion_intereses"); } } }
        private byte? _periodo_liquidacion_intereses;
        [DataMember]
        public DateTime? Fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("Fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        [DataMember]
        public byte? Tipo_calculo { get { return _tipo_calculo; } set { if (_tipo_calculo != value) { _tipo_calculo = value; OnPropertyChanged("Tipo_calculo"); } } }
        private byte? _tipo_calculo;
        /// <summary>
        /// A short? foreign key with no navigation property here; writing it goes through
        /// RecordOriginalValue like the other foreign-key columns.
        /// </summary>
        [DataMember]
        public short? Fk_divisa_origen { get { return _fk_divisa_origen; } set { if (_fk_divisa_origen != value) { ChangeTracker.RecordOriginalValue("Fk_divisa_origen", _fk_divisa_origen); _fk_divisa_origen = value; OnPropertyChanged("Fk_divisa_origen"); } } }
        private short? _fk_divisa_origen;
        [DataMember]
        public decimal? Precio_compra { get { return _precio_compra; } set { if (_precio_compra != value) { _precio_compra = value; OnPropertyChanged("Precio_compra"); } } }
        private decimal? _precio_compra;
        [DataMember]
        public decimal? Precio_nominal { get { return _precio_nominal; } set { if (_precio_nominal != value) { _precio_nominal = value; OnPropertyChanged("Precio_nominal"); } } }
        private decimal? _precio_nominal;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Valor_nominal { get { return _valor_nominal; } set { if (_valor_nominal != value) { _valor_nominal = value; OnPropertyChanged("Valor_nominal"); } } }
        private decimal? _valor_nominal;
        /// <summary>
        /// FixupPersona never writes Fk_persona, so setting the Persona navigation leaves this
        /// column as it was; each of the two is changed on its own.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public DateTime? Fecha_primera_amortizacion { get { return _fecha_primera_amortizacion; } set { if (_fecha_primera_amortizacion != value) { _fecha_primera_amortizacion = value; OnPropertyChanged("Fecha_primera_amortizacion"); } } }
        private DateTime? _fecha_primera_amortizacion;
        [DataMember]
        public int? Numero_vencimientos { get { return _numero_vencimientos; } set { if (_numero_vencimientos != value) { _numero_vencimientos = value; OnPropertyChanged("Numero_vencimientos"); } } }
        private int? _numero_vencimientos;
        /// <summary>
        /// FixupCentro overwrites Fk_centro whenever the Centro navigation changes: with
        /// Centro.Codigo when a Centro is set, and with null when it is cleared.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// FixupEmpresa keeps this column in step with the Empresa navigation in the same way,
        /// writing Empresa.Codigo or null.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        /// <summary>
        /// Fk_serie_libro and Fk_numero_libro form a pair of foreign-key columns; each records its
        /// own original value, and no navigation here sets them.
        /// </summary>
        [DataMember]
        public string Fk_serie_libro { get { return _fk_serie_libro; } set { if (_fk_serie_libro != value) { ChangeTracker.RecordOriginalValue("Fk_serie_libro", _fk_serie_libro); _fk_serie_libro = value; OnPropertyChanged("Fk_serie_libro"); } } }
        private string _fk_serie_libro;
        [DataMember]
        public long? Fk_numero_libro { get { return _fk_numero_libro; } set { if (_fk_numero_libro != value) { ChangeTracker.RecordOriginalValue("Fk_numero_libro", _fk_numero_libro); _fk_numero_libro = value; OnPropertyChanged("Fk_numero_libro"); } } }
        private long? _fk_numero_libro;
        /// <summary>
        /// A string foreign key with no navigation in this class; setting it touches no other
        /// entity.
        /// </summary>
        [DataMember]
        public string Fk_activo_relacionado { get { return _fk_activo_relacionado; } set { if (_fk_activo_relacionado != value) { ChangeTracker.RecordOriginalValue("Fk_activo_relacionado", _fk_activo_relacionado); _fk_activo_relacionado = value; OnPropertyChanged("Fk_activo_relacionado"); } } }
        private string _fk_activo_relacionado;
        [DataMember]
        public decimal? Importe_comision { get { return _importe_comision; } set { if (_importe_comision != value) { _importe_comision = value; OnPropertyChanged("Importe_comision"); } } }
        private decimal? _importe_comision;
        [DataMember]
        public byte? Tipo_calculo_amort_mobiliario { get { return _tipo_calculo_amort_mobiliario; } set { if (_tipo_calculo_amort_mobiliario != value) { _tipo_calculo_amort_mobiliario = value; OnPropertyChanged("Tipo_calculo_amort_mobiliario"); } } }
        private byte? _tipo_calculo_amort_mobiliario;
        [DataMember]
        public decimal? Importe_cupon_corrido { get { return _importe_cupon_corrido; } set { if (_importe_cupon_corrido != value) { _importe_cupon_corrido = value; OnPropertyChanged("Importe_cupon_corrido"); } } }
        private decimal? _importe_cupon_corrido;
        [DataMember]
        public decimal? Tir { get { return _tir; } set { if (_tir != value) { _tir = value; OnPropertyChanged("Tir"); } } }
        private decimal? _tir;
        /// <summary>
        /// This column and Fk_cc_comisiones and Fk_cc_cupon_corrido are foreign keys set only
        /// through their own setters, each recording its original value.
        /// </summary>
        [DataMember]
        public string Fk_persona_gestor_activo { get { return _fk_persona_gestor_activo; } set { if (_fk_persona_gestor_activo != value) { ChangeTracker.RecordOriginalValue("Fk_persona_gestor_activo", _fk_persona_gestor_activo); _fk_persona_gestor_activo = value; OnPropertyChanged("Fk_persona_gestor_activo"); } } }
        private string _fk_persona_gestor_activo;
        [DataMember]
        public string Fk_cc_comisiones { get { return _fk_cc_comisiones; } set { if (_fk_cc_comisiones != value) { ChangeTracker.RecordOriginalValue("Fk_cc_comisiones", _fk_cc_comisiones); _fk_cc_comisiones = value; OnPropertyChanged("Fk_cc_comisiones"); } } }
        private string _fk_cc_comisiones;
        [DataMember]
        public string Fk_cc_cupon_corrido { get { return _fk_cc_cupon_corrido; } set { if (_fk_cc_cupon_corrido != value) { ChangeTracker.RecordOriginalValue("Fk_cc_cupon_corrido", _fk_cc_cupon_corrido); _fk_cc_cupon_corrido = value; OnPropertyChanged("Fk_cc_cupon_corrido"); } } }
        private string _fk_cc_cupon_corrido;
        [DataMember]
        public decimal? Importe_maximo_subvencionable { get { return _importe_maximo_subvencionable; } set { if (_importe_maximo_subvencionable != value) { _importe_maximo_subvencionable = value; OnPropertyChanged("Importe_maximo_subvencionable"); } } }
        private decimal? _importe_maximo_subvencionable;
        /// <summary>
        /// The property name begins in lowercase, and the notification carries that exact spelling,
        /// so anything binding by name must use porcentaje_subvencion.
        /// </summary>
        [DataMember]
        public decimal? porcentaje_subvencion { get { return _porcentaje_subvencion; } set { if (_porcentaje_subvencion != value) { _porcentaje_subvencion = value; OnPropertyChanged("porcentaje_subvencion"); } } }
        private decimal? _porcentaje_subvencion;
        [DataMember]
        public string Id_activo_destino_subvencion { get { return _id_activo_destino_subvencion; } set { if (_id_activo_destino_subvencion != value) { _id_activo_destino_subvencion = value; OnPropertyChanged("Id_activo_destino_subvencion"); } } }
        private string _id_activo_destino_subvencion;
        [DataMember]
        public string Entidad_ordenante_subvencion { get { return _entidad_ordenante_subvencion; } set { if (_entidad_ordenante_subvencion != value) { _entidad_ordenante_subvencion = value; OnPropertyChanged("Entidad_ordenante_subvencion"); } } }
        private string _entidad_ordenante_subvencion;
        /// <summary>
        /// The creation and modification user and date columns are plain columns; nothing in this
        /// class fills them when another property changes.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public decimal? Valor_venta { get { return _valor_venta; } set { if (_valor_venta != value) { _valor_venta = value; OnPropertyChanged("Valor_venta"); } } }
        private decimal? _valor_venta;
        [DataMember]
        public decimal? Valor_cta_1111 { get { return _valor_cta_1111; } set { if (_valor_cta_1111 != value) { _valor_cta_1111 = value; OnPropertyChanged("Valor_cta_1111"); } } }
        private decimal? _valor_cta_1111;
        [DataMember]
        public decimal? Valor_beneficio_perdida { get { return _valor_beneficio_perdida; } set { if (_valor_beneficio_perdida != value) { _valor_beneficio_perdida = value; OnPropertyChanged("Valor_beneficio_perdida"); } } }
        private decimal? _valor_beneficio_perdida;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference setter pattern shared by Centro, Empresa and the three Persona properties. The
        /// ReferenceEquals guard makes assigning the same object do nothing, so no fixup runs and
        /// no notification is raised. Otherwise the old value is captured, the field is replaced,
        /// the fixup runs and OnNavigationPropertyChanged is raised.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    // previousValue must be read before the field is overwritten, because the
                    // fixup uses it to take this asset out of the old Centro's Activos.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs before OnNavigationPropertyChanged, so handlers of that
                    // notification already see Fk_centro and both Activos collections updated.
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
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// Persona, Persona1 and Persona2 are three separate links to the same entity type, each
        /// mirrored in its own inverse collection: Activos, Activos1 and Activos2.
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
        /// The getter creates the collection on first read and hooks FixupMovs_inmovilizado to its
        /// CollectionChanged, so it never returns null and each edit made through it is mirrored
        /// onto the movement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                // The field stays null until the first read or until SetCollection assigns it;
                // only this getter creates it lazily.
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            // Replacing the whole collection is handed to SetCollection along with the fixup
            // handler and the property name.
            set { SetCollection(ref _movs_inmovilizado, value, FixupMovs_inmovilizado, "Movs_inmovilizado"); }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clears every navigation through its setter, so each fixup runs and this asset is taken
        /// out of the inverse collections; reading Movs_inmovilizado here creates the collection if
        /// it was never used.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Movs_inmovilizado.Clear();
        }

        /// <summary>
        /// Keeps both ends of the Centro link and Fk_centro consistent. For example, moving from
        /// Centro A to Centro B removes the asset from A.Activos, adds it to B.Activos, sets
        /// Fk_centro to B.Codigo, then records the pair A and B.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is true the method returns at once, so Fk_centro and the
            // Activos collections keep the values that arrived with the graph and no reference
            // change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Because of the Contains test, a previous Centro whose Activos no longer holds this
            // asset is left alone.
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
            // Setting Centro to null takes the else branch: an asset that had Fk_centro 5 and
            // Centro loaded ends up with neither.
            if (Centro != null)
            {
                Centro.Activos.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // Recorded after the key and collections are updated, with both the old and the new
            // Centro.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Same steps as FixupCentro for the Empresa link and Fk_empresa; setting Empresa to null
        /// removes the asset from the old Empresa.Activos and sets Fk_empresa to null.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Activos.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Unlike the Centro and Empresa fixups, this one only moves the asset between
        /// Persona.Activos collections and records the change; no foreign-key column is written.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
            // When Persona is null, the asset simply drops out of the previous Persona's Activos.
            if (Persona != null)
            {
                Persona.Activos.Add(this);
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        /// <summary>
        /// Same as FixupPersona but on the Activos1 collection, so a Persona linked through
        /// Persona1 lists the asset apart from Persona and Persona2.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Activos1.Contains(this))
            {
                previousValue.Activos1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Activos1.Add(this);
            }
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        /// <summary>
        /// Uses Activos2; if the same Persona object is assigned to both Persona and Persona2, the
        /// asset appears in both its Activos and its Activos2.
        /// </summary>
        private void FixupPersona2(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Activos2.Contains(this))
            {
                previousValue.Activos2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.Activos2.Add(this);
            }
            RecordReferenceChange("Persona2", previousValue, Persona2);
        }

        /// <summary>
        /// Mirrors edits of the collection onto each movement's Activo, then records the change
        /// with the event args.
        /// </summary>
        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing, so movements arriving in the collection keep their
            // Activo as received and no collection change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Each added movement gets Activo set to this asset, even if it pointed at another
            // asset before.
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Activo = this;
                }
            }
            // Removed movements are cleared only if they still point at this asset. For example, a
            // movement moved from asset A to asset B already has Activo set to B, so removing it
            // from A's collection leaves that link in place.
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Activo, this))
                    {
                        item.Activo = null;
                    }
                }
            }
            // Recorded after the movements are updated, even when NewItems and OldItems are both
            // null.
            RecordCollectionChange("Movs_inmovilizado", e);
        }

        #endregion
    }
}
