/*
 * Represents one process ticket as a change-tracked, serializable entity keyed by Numero, holding
 * text, dates, key codes and audit fields plus a collection of Incidencia children. Each setter
 * returns early when the value is unchanged, and key setters pass the old value to
 * ChangeTracker.RecordOriginalValue first. The Incidencias collection is created on first read and
 * wired to FixupIncidencias, which points added items at this ticket, detaches removed ones still
 * pointing here and then records the collection change. Fixup is skipped while IsDeserializing is
 * set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Incidencia))]
    public partial class Procesos_tiquets : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Numero is a long key; CheckKeyChange runs before the new number is stored, and assigning
        /// the same number does nothing.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        /// <summary>
        /// The nullable dates compare with lifted operators, so clearing a date to null counts as a
        /// change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_propuesta { get { return _fecha_propuesta; } set { if (_fecha_propuesta != value) { _fecha_propuesta = value; OnPropertyChanged("Fecha_propuesta"); } } }
        private DateTime? _fecha_propuesta;
        [DataMember]
        public DateTime? Fecha_vencimiento { get { return _fecha_vencimiento; } set { if (_fecha_vencimiento != value) { _fecha_vencimiento = value; OnPropertyChanged("Fecha_vencimiento"); } } }
        private DateTime? _fecha_vencimiento;
        [DataMember]
        public DateTime? Fecha_completado { get { return _fecha_completado; } set { if (_fecha_completado != value) { _fecha_completado = value; OnPropertyChanged("Fecha_completado"); } } }
        private DateTime? _fecha_completado;
        /// <summary>
        /// Fk_proyecto, like the other Fk_ properties, records its previous value before
        /// overwriting; none of them has a navigation property in this class, so nothing else here
        /// updates them.
        /// </summary>
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        [DataMember]
        public string Tags { get { return _tags; } set { if (_tags != value) { _tags = value; OnPropertyChanged("Tags"); } } }
        private string _tags;
        /// <summary>
        /// Fk_user and Fk_contacto are int? keys, so null is an original value distinct from 0.
        /// </summary>
        [DataMember]
        public int? Fk_user { get { return _fk_user; } set { if (_fk_user != value) { ChangeTracker.RecordOriginalValue("Fk_user", _fk_user); _fk_user = value; OnPropertyChanged("Fk_user"); } } }
        private int? _fk_user;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int? Fk_contacto { get { return _fk_contacto; } set { if (_fk_contacto != value) { ChangeTracker.RecordOriginalValue("Fk_contacto", _fk_contacto); _fk_contacto = value; OnPropertyChanged("Fk_contacto"); } } }
        private int? _fk_contacto;
        /// <summary>
        /// Prioridad_proceso and Estado are stored as byte?; this class does not interpret their
        /// values.
        /// </summary>
        [DataMember]
        public byte? Prioridad_proceso { get { return _prioridad_proceso; } set { if (_prioridad_proceso != value) { _prioridad_proceso = value; OnPropertyChanged("Prioridad_proceso"); } } }
        private byte? _prioridad_proceso;
        [DataMember]
        public decimal? Horas_previstas { get { return _horas_previstas; } set { if (_horas_previstas != value) { _horas_previstas = value; OnPropertyChanged("Horas_previstas"); } } }
        private decimal? _horas_previstas;
        [DataMember]
        public string Referencia_1 { get { return _referencia_1; } set { if (_referencia_1 != value) { _referencia_1 = value; OnPropertyChanged("Referencia_1"); } } }
        private string _referencia_1;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public string Valoracion_responsable_it { get { return _valoracion_responsable_it; } set { if (_valoracion_responsable_it != value) { _valoracion_responsable_it = value; OnPropertyChanged("Valoracion_responsable_it"); } } }
        private string _valoracion_responsable_it;
        [DataMember]
        public string Fk_departamento { get { return _fk_departamento; } set { if (_fk_departamento != value) { ChangeTracker.RecordOriginalValue("Fk_departamento", _fk_departamento); _fk_departamento = value; OnPropertyChanged("Fk_departamento"); } } }
        private string _fk_departamento;
        [DataMember]
        public string Fk_tipo_incidencia { get { return _fk_tipo_incidencia; } set { if (_fk_tipo_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia); _fk_tipo_incidencia = value; OnPropertyChanged("Fk_tipo_incidencia"); } } }
        private string _fk_tipo_incidencia;
        /// <summary>
        /// The creation and modification audit fields are plain properties; this class does not
        /// fill them itself.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Carried by DataContractSerializer but skipped by XmlSerializer; IsReference on the class
        /// lets the ticket and its incidences, which point at each other, serialize once per
        /// object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                // Lazy creation subscribes FixupIncidencias once, when the collection is first
                // made; ClearNavigationProperties reads the property and so creates it if it was
                // null.
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            // Replacing the whole collection goes through SetCollection with the same handler.
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing the collection is the only navigation reset here, since the ticket has no
        /// reference navigations.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Incidencias.Clear();
        }

        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns before any child reference or change record is touched while the entity is
            // being deserialized.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added Incidencia gets this ticket as its Procesos_tiquets.
                foreach (Incidencia item in e.NewItems)
                {
                    item.Procesos_tiquets = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // A removed Incidencia is detached only if it still points here; one already
                    // reassigned to another ticket keeps its new parent.
                    if (ReferenceEquals(item.Procesos_tiquets, this))
                    {
                        item.Procesos_tiquets = null;
                    }
                }
            }
            // Recorded after the children are adjusted, with the original event arguments.
            RecordCollectionChange("Incidencias", e);
        }

        #endregion
    }
}
