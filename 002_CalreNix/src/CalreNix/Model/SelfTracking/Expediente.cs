/*
 * Represents one serializable, self-tracking case record with a series and number, opening and
 * closing dates, several foreign keys, certification, audit and report dates, volumes and notes,
 * plus the collection of its Expediente_tarea entries. Scalar setters return when the value is
 * unchanged and otherwise raise OnPropertyChanged. Id also passes through CheckKeyChange, and each
 * Fk_ property first records its old value with ChangeTracker.RecordOriginalValue. The task
 * collection is created lazily with FixupExpediente_tarea attached. That handler sets or clears
 * each task's Expediente back reference and records the collection change, so adding a task to the
 * collection is enough to link both sides.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key setter calls CheckKeyChange while _id still holds the old Guid, before writing
        /// and notifying.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero is a non-nullable long, and Fecha_apertura below is a non-nullable DateTime, so a
        /// new instance holds 0 and DateTime.MinValue until they are set.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime Fecha_apertura { get { return _fecha_apertura; } set { if (_fecha_apertura != value) { _fecha_apertura = value; OnPropertyChanged("Fecha_apertura"); } } }
        private DateTime _fecha_apertura;
        /// <summary>
        /// Null is a valid value here, whereas Fecha_apertura cannot be null.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_finalizacion { get { return _fecha_finalizacion; } set { if (_fecha_finalizacion != value) { _fecha_finalizacion = value; OnPropertyChanged("Fecha_finalizacion"); } } }
        private DateTime? _fecha_finalizacion;
        /// <summary>
        /// Fk_tipo_expediente is a non-nullable short, so this reference always holds a number, 0
        /// on a new instance. Its old value is recorded before each real change.
        /// </summary>
        [DataMember]
        public short Fk_tipo_expediente { get { return _fk_tipo_expediente; } set { if (_fk_tipo_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_expediente", _fk_tipo_expediente); _fk_tipo_expediente = value; OnPropertyChanged("Fk_tipo_expediente"); } } }
        private short _fk_tipo_expediente;
        /// <summary>
        /// The person key and the two representative keys are strings compared with !=, which tests
        /// string values. Assigning an equal string held in a different instance therefore records
        /// nothing.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_representante1 { get { return _fk_representante1; } set { if (_fk_representante1 != value) { ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1); _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } } }
        private string _fk_representante1;
        [DataMember]
        public string Fk_representante2 { get { return _fk_representante2; } set { if (_fk_representante2 != value) { ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2); _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } } }
        private string _fk_representante2;
        /// <summary>
        /// For short? the comparison is lifted: null to null is skipped, and null to a number
        /// records null as the original value.
        /// </summary>
        [DataMember]
        public short? Fk_estado { get { return _fk_estado; } set { if (_fk_estado != value) { ChangeTracker.RecordOriginalValue("Fk_estado", _fk_estado); _fk_estado = value; OnPropertyChanged("Fk_estado"); } } }
        private short? _fk_estado;
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public decimal? Volumen { get { return _volumen; } set { if (_volumen != value) { _volumen = value; OnPropertyChanged("Volumen"); } } }
        private decimal? _volumen;
        /// <summary>
        /// This is a non-nullable bool, false on a new instance, and the change notification fires
        /// only when it flips.
        /// </summary>
        [DataMember]
        public bool Tiene_otras_referencias { get { return _tiene_otras_referencias; } set { if (_tiene_otras_referencias != value) { _tiene_otras_referencias = value; OnPropertyChanged("Tiene_otras_referencias"); } } }
        private bool _tiene_otras_referencias;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Id_alternativo { get { return _id_alternativo; } set { if (_id_alternativo != value) { _id_alternativo = value; OnPropertyChanged("Id_alternativo"); } } }
        private string _id_alternativo;
        [DataMember]
        public string Numero_certificado { get { return _numero_certificado; } set { if (_numero_certificado != value) { _numero_certificado = value; OnPropertyChanged("Numero_certificado"); } } }
        private string _numero_certificado;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_limite_cierre { get { return _fecha_limite_cierre; } set { if (_fecha_limite_cierre != value) { _fecha_limite_cierre = value; OnPropertyChanged("Fecha_limite_cierre"); } } }
        private DateTime? _fecha_limite_cierre;
        /// <summary>
        /// Holds another case's Guid, or null. Like the other Fk_ setters, it records the prior
        /// value before writing.
        /// </summary>
        [DataMember]
        public Guid? Fk_expediente_relacionado { get { return _fk_expediente_relacionado; } set { if (_fk_expediente_relacionado != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_relacionado", _fk_expediente_relacionado); _fk_expediente_relacionado = value; OnPropertyChanged("Fk_expediente_relacionado"); } } }
        private Guid? _fk_expediente_relacionado;
        [DataMember]
        public DateTime? Fecha_emision_certificado { get { return _fecha_emision_certificado; } set { if (_fecha_emision_certificado != value) { _fecha_emision_certificado = value; OnPropertyChanged("Fecha_emision_certificado"); } } }
        private DateTime? _fecha_emision_certificado;
        [DataMember]
        public DateTime? Fecha_proxima_renovacion { get { return _fecha_proxima_renovacion; } set { if (_fecha_proxima_renovacion != value) { _fecha_proxima_renovacion = value; OnPropertyChanged("Fecha_proxima_renovacion"); } } }
        private DateTime? _fecha_proxima_renovacion;
        [DataMember]
        public DateTime? Fecha_auditoria { get { return _fecha_auditoria; } set { if (_fecha_auditoria != value) { _fecha_auditoria = value; OnPropertyChanged("Fecha_auditoria"); } } }
        private DateTime? _fecha_auditoria;
        /// <summary>
        /// Tiempo_estimado is a decimal?, so fractional values are kept exactly.
        /// </summary>
        [DataMember]
        public decimal? Tiempo_estimado { get { return _tiempo_estimado; } set { if (_tiempo_estimado != value) { _tiempo_estimado = value; OnPropertyChanged("Tiempo_estimado"); } } }
        private decimal? _tiempo_estimado;
        [DataMember]
        public string Nombre_representante_empresa { get { return _nombre_representante_empresa; } set { if (_nombre_representante_empresa != value) { _nombre_representante_empresa = value; OnPropertyChanged("Nombre_representante_empresa"); } } }
        private string _nombre_representante_empresa;
        [DataMember]
        public Guid? Fk_direccion { get { return _fk_direccion; } set { if (_fk_direccion != value) { ChangeTracker.RecordOriginalValue("Fk_direccion", _fk_direccion); _fk_direccion = value; OnPropertyChanged("Fk_direccion"); } } }
        private Guid? _fk_direccion;
        [DataMember]
        public DateTime? Fecha_prevista_auditoria { get { return _fecha_prevista_auditoria; } set { if (_fecha_prevista_auditoria != value) { _fecha_prevista_auditoria = value; OnPropertyChanged("Fecha_prevista_auditoria"); } } }
        private DateTime? _fecha_prevista_auditoria;
        [DataMember]
        public DateTime? Fecha_contracte_us_marca { get { return _fecha_contracte_us_marca; } set { if (_fecha_contracte_us_marca != value) { _fecha_contracte_us_marca = value; OnPropertyChanged("Fecha_contracte_us_marca"); } } }
        private DateTime? _fecha_contracte_us_marca;
        [DataMember]
        public DateTime? Fecha_comite_certificacion { get { return _fecha_comite_certificacion; } set { if (_fecha_comite_certificacion != value) { _fecha_comite_certificacion = value; OnPropertyChanged("Fecha_comite_certificacion"); } } }
        private DateTime? _fecha_comite_certificacion;
        [DataMember]
        public DateTime? Fecha_plan_auditoria { get { return _fecha_plan_auditoria; } set { if (_fecha_plan_auditoria != value) { _fecha_plan_auditoria = value; OnPropertyChanged("Fecha_plan_auditoria"); } } }
        private DateTime? _fecha_plan_auditoria;
        [DataMember]
        public decimal? Volumen_granel { get { return _volumen_granel; } set { if (_volumen_granel != value) { _volumen_granel = value; OnPropertyChanged("Volumen_granel"); } } }
        private decimal? _volumen_granel;
        /// <summary>
        /// Conforme is a bool?, so it has three states, null, true and false, and moving between
        /// any two of them raises a change.
        /// </summary>
        [DataMember]
        public bool? Conforme { get { return _conforme; } set { if (_conforme != value) { _conforme = value; OnPropertyChanged("Conforme"); } } }
        private bool? _conforme;
        [DataMember]
        public string Motivo_resolucion { get { return _motivo_resolucion; } set { if (_motivo_resolucion != value) { _motivo_resolucion = value; OnPropertyChanged("Motivo_resolucion"); } } }
        private string _motivo_resolucion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// Usiario_modificacion and Fecha_modificacion are plain values; nothing in this class sets
        /// them when other properties change.
        /// </summary>
        [DataMember]
        public string Usiario_modificacion { get { return _usiario_modificacion; } set { if (_usiario_modificacion != value) { _usiario_modificacion = value; OnPropertyChanged("Usiario_modificacion"); } } }
        private string _usiario_modificacion;
        [DataMember]
        public string Texto_revision { get { return _texto_revision; } set { if (_texto_revision != value) { _texto_revision = value; OnPropertyChanged("Texto_revision"); } } }
        private string _texto_revision;
        /// <summary>
        /// Informe_fq and Informe_org hold dates, not text, and each is paired with a Vigencia_
        /// date of the same type below.
        /// </summary>
        [DataMember]
        public DateTime? Informe_fq { get { return _informe_fq; } set { if (_informe_fq != value) { _informe_fq = value; OnPropertyChanged("Informe_fq"); } } }
        private DateTime? _informe_fq;
        [DataMember]
        public DateTime? Informe_org { get { return _informe_org; } set { if (_informe_org != value) { _informe_org = value; OnPropertyChanged("Informe_org"); } } }
        private DateTime? _informe_org;
        [DataMember]
        public DateTime? Vigencia_informe_fq { get { return _vigencia_informe_fq; } set { if (_vigencia_informe_fq != value) { _vigencia_informe_fq = value; OnPropertyChanged("Vigencia_informe_fq"); } } }
        private DateTime? _vigencia_informe_fq;
        [DataMember]
        public DateTime? Vigencia_informe_org { get { return _vigencia_informe_org; } set { if (_vigencia_informe_org != value) { _vigencia_informe_org = value; OnPropertyChanged("Vigencia_informe_org"); } } }
        private DateTime? _vigencia_informe_org;
        [DataMember]
        public decimal? Trazas_adicionales { get { return _trazas_adicionales; } set { if (_trazas_adicionales != value) { _trazas_adicionales = value; OnPropertyChanged("Trazas_adicionales"); } } }
        private decimal? _trazas_adicionales;
        [DataMember]
        public string Notas_cierre { get { return _notas_cierre; } set { if (_notas_cierre != value) { _notas_cierre = value; OnPropertyChanged("Notas_cierre"); } } }
        private string _notas_cierre;
        [DataMember]
        public DateTime? Fecha_inicio_certificado { get { return _fecha_inicio_certificado; } set { if (_fecha_inicio_certificado != value) { _fecha_inicio_certificado = value; OnPropertyChanged("Fecha_inicio_certificado"); } } }
        private DateTime? _fecha_inicio_certificado;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The data contract serializes this property, but XmlSerializer skips it. The getter never
        /// returns null: on first read it creates an empty TrackableCollection and subscribes
        /// FixupExpediente_tarea, so every later add or remove through it passes through the fixup.
        /// Assigning a whole collection is handed to SetCollection with the same handler and
        /// property name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea> Expediente_tarea
        {
            get
            {
                if (_expediente_tarea == null)
                {
                    _expediente_tarea = new TrackableCollection<Expediente_tarea>();
                    _expediente_tarea.CollectionChanged += FixupExpediente_tarea;
                }
                return _expediente_tarea;
            }
            set { SetCollection(ref _expediente_tarea, value, FixupExpediente_tarea, "Expediente_tarea"); }
        }
        private TrackableCollection<Expediente_tarea> _expediente_tarea;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Reads the property rather than the field, so the collection is created first if needed
        /// and Clear never runs on null. Any change events that Clear raises reach
        /// FixupExpediente_tarea.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Expediente_tarea.Clear();
        }

        /// <summary>
        /// Mirrors collection edits onto each task's Expediente reference. Example: adding tasks T1
        /// and T2 gives NewItems {T1, T2}, so both get Expediente = this. Removing T1 gives
        /// OldItems {T1}, and T1.Expediente is set to null only if it still points here, so a task
        /// already moved to another case keeps that case. The event args are then passed to
        /// RecordCollectionChange.
        /// </summary>
        private void FixupExpediente_tarea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is set, the handler returns at once, so tasks read from the
            // stream keep their Expediente as read and no collection change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems or OldItems can be null depending on the action, hence the separate null
            // check before each loop.
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea item in e.NewItems)
                {
                    item.Expediente = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea item in e.OldItems)
                {
                    // ReferenceEquals compares identity, so a different Expediente object that
                    // happens to share this Id is not cleared.
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                }
            }
            // This is recorded after the back references are updated, and a single call covers
            // both adds and removes, using the original event args.
            RecordCollectionChange("Expediente_tarea", e);
        }

        #endregion
    }
}
