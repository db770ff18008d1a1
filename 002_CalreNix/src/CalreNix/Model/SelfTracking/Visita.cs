/*
 * Records one visit or entry at a centre as a serializable entity, with visitor, entry and exit
 * times, incident data and a Centro navigation property. Fk_visitante, Fk_centro and Fk_concepto
 * pass their previous value to ChangeTracker.RecordOriginalValue before overwriting it. Assigning
 * Centro triggers FixupCentro, which moves this visit from the old centre's Visitas to the new
 * one, copies the centre's Codigo into Fk_centro and then calls RecordReferenceChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Visita : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key is a Guid, so a new instance starts with Guid.Empty until it is assigned.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value is captured before the field changes, so the tracker keeps the value from
        /// before the edit.
        /// </summary>
        [DataMember]
        public Guid? Fk_visitante { get { return _fk_visitante; } set { if (_fk_visitante != value) { ChangeTracker.RecordOriginalValue("Fk_visitante", _fk_visitante); _fk_visitante = value; OnPropertyChanged("Fk_visitante"); } } }
        private Guid? _fk_visitante;
        [DataMember]
        public DateTime? Fecha_entrada { get { return _fecha_entrada; } set { if (_fecha_entrada != value) { _fecha_entrada = value; OnPropertyChanged("Fecha_entrada"); } } }
        private DateTime? _fecha_entrada;
        [DataMember]
        public DateTime? Fecha_salida { get { return _fecha_salida; } set { if (_fecha_salida != value) { _fecha_salida = value; OnPropertyChanged("Fecha_salida"); } } }
        private DateTime? _fecha_salida;
        [DataMember]
        public bool? Salida_obligada { get { return _salida_obligada; } set { if (_salida_obligada != value) { _salida_obligada = value; OnPropertyChanged("Salida_obligada"); } } }
        private bool? _salida_obligada;
        [DataMember]
        public string Contacto { get { return _contacto; } set { if (_contacto != value) { _contacto = value; OnPropertyChanged("Contacto"); } } }
        private string _contacto;
        [DataMember]
        public string Motivo { get { return _motivo; } set { if (_motivo != value) { _motivo = value; OnPropertyChanged("Motivo"); } } }
        private string _motivo;
        /// <summary>
        /// FixupCentro also writes this property, so assigning Centro records an original value
        /// here as well.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Incidencia is a plain bool and Tipo_incidencia a separate byte?, and no setter here
        /// keeps the two consistent.
        /// </summary>
        [DataMember]
        public bool Incidencia { get { return _incidencia; } set { if (_incidencia != value) { _incidencia = value; OnPropertyChanged("Incidencia"); } } }
        private bool _incidencia;
        [DataMember]
        public byte? Tipo_incidencia { get { return _tipo_incidencia; } set { if (_tipo_incidencia != value) { _tipo_incidencia = value; OnPropertyChanged("Tipo_incidencia"); } } }
        private byte? _tipo_incidencia;
        [DataMember]
        public bool Es_visita { get { return _es_visita; } set { if (_es_visita != value) { _es_visita = value; OnPropertyChanged("Es_visita"); } } }
        private bool _es_visita;
        [DataMember]
        public bool? Origen_huella { get { return _origen_huella; } set { if (_origen_huella != value) { _origen_huella = value; OnPropertyChanged("Origen_huella"); } } }
        private bool? _origen_huella;
        [DataMember]
        public string Fk_concepto { get { return _fk_concepto; } set { if (_fk_concepto != value) { ChangeTracker.RecordOriginalValue("Fk_concepto", _fk_concepto); _fk_concepto = value; OnPropertyChanged("Fk_concepto"); } } }
        private string _fk_concepto;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps this reference out of XmlSerializer output, while DataMember still
        /// includes it for data contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference comparison is used, so assigning a different Centro object with the
                // same data still runs fixup.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is written before fixup so that FixupCentro reads the new Centro
                    // through the property and receives the old one as an argument.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Going through the Centro setter rather than clearing the field makes the fixup run,
        /// which removes this visit from its centre's Visitas and sets Fk_centro to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization the collections and keys are being restored as they are, so
            // no fixup or change recording takes place.
            if (IsDeserializing)
            {
                return;
            }
            // The containment check prevents a Remove call when this visit was never in the old
            // centre's collection.
            if (previousValue != null && previousValue.Visitas.Contains(this))
            {
                previousValue.Visitas.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Visitas.Add(this);
                // For example, assigning a Centro whose Codigo is 3 sets Fk_centro to 3 through
                // its setter, which records the previous Fk_centro first.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // The reference change is recorded only after the collections and the foreign key are
            // updated.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
