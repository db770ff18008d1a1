/*
 * Holds one operator calendar record with its day lines: owner key, year, audit users and dates,
 * theoretical hour totals and notes. DataContractSerializer with IsReference writes the two-way
 * header and line links as shared references rather than cycles. Every property setter compares
 * first, and changes state and raises OnPropertyChanged only when the value differs. The line
 * collection is created on first use and wired to FixupCalendarios_operarios_lineas, which points
 * each added line back at this header, detaches removed lines and then records the collection
 * change on the base class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Calendarios_operarios_lineas))]
    public partial class Calendarios_operarios : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public int? Anyo { get { return _anyo; } set { if (_anyo != value) { _anyo = value; OnPropertyChanged("Anyo"); } } }
        private int? _anyo;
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
        public int? Horas_laborables_teoricas { get { return _horas_laborables_teoricas; } set { if (_horas_laborables_teoricas != value) { _horas_laborables_teoricas = value; OnPropertyChanged("Horas_laborables_teoricas"); } } }
        private int? _horas_laborables_teoricas;
        [DataMember]
        public int? Horas_vacaciones_teoricas { get { return _horas_vacaciones_teoricas; } set { if (_horas_vacaciones_teoricas != value) { _horas_vacaciones_teoricas = value; OnPropertyChanged("Horas_vacaciones_teoricas"); } } }
        private int? _horas_vacaciones_teoricas;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember keeps the collection in DataContract payloads, while XmlIgnore drops it from
        /// XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calendarios_operarios_lineas> Calendarios_operarios_lineas
        {
            get
            {
                // The collection is created on first read and subscribed to the fixup handler in
                // the same step, so any collection obtained through the getter already maintains
                // line back-references.
                if (_calendarios_operarios_lineas == null)
                {
                    _calendarios_operarios_lineas = new TrackableCollection<Calendarios_operarios_lineas>();
                    _calendarios_operarios_lineas.CollectionChanged += FixupCalendarios_operarios_lineas;
                }
                return _calendarios_operarios_lineas;
            }
            // Assignment passes the same fixup handler and the property name to SetCollection.
            set { SetCollection(ref _calendarios_operarios_lineas, value, FixupCalendarios_operarios_lineas, "Calendarios_operarios_lineas"); }
        }
        private TrackableCollection<Calendarios_operarios_lineas> _calendarios_operarios_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Clearing goes through the getter, so the call works even when no collection existed
            // yet.
            Calendarios_operarios_lineas.Clear();
        }

        private void FixupCalendarios_operarios_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the graph is deserializing, the handler does nothing, not even recording the
            // change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Calendarios_operarios_lineas item in e.NewItems)
                {
                    // Setting the line's navigation property runs the line's own fixup, which adds
                    // it to this collection again. Any event that raises assigns the same header,
                    // which the line's setter ignores because its field already holds this
                    // instance.
                    item.Calendarios_operarios = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Calendarios_operarios_lineas item in e.OldItems)
                {
                    // Only a line still pointing here is cleared; a line already moved to another
                    // header keeps its new parent.
                    if (ReferenceEquals(item.Calendarios_operarios, this))
                    {
                        item.Calendarios_operarios = null;
                    }
                }
            }
            // The change is recorded last, after both sides of every link agree.
            RecordCollectionChange("Calendarios_operarios_lineas", e);
        }

        #endregion
    }
}
