/*
 * Holds a short codigo sent through CheckKeyChange, an Activo flag, text fields, and three
 * nullable foreign keys that record their original value. The Asientos_tipo_reparto reference only
 * records its change. The lazily created Incidencias collection runs FixupIncidencias, which sets
 * or clears each item's Asientos_codigos_reparto back-reference and records the collection change.
 * Both fixups do nothing while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_tipo_reparto))]
    [KnownType(typeof(Incidencia))]
    public partial class Asientos_codigos_reparto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("codigo"); _codigo = value; OnPropertyChanged("codigo"); } } }
        private short _codigo;
        [DataMember]
        public bool Activo { get { return _activo; } set { if (_activo != value) { _activo = value; OnPropertyChanged("Activo"); } } }
        private bool _activo;
        [DataMember]
        public string Codigo_alralia { get { return _codigo_alralia; } set { if (_codigo_alralia != value) { _codigo_alralia = value; OnPropertyChanged("Codigo_alralia"); } } }
        private string _codigo_alralia;
        /// <summary>
        /// Nullable link: its old value, possibly null, is recorded before the field changes, and
        /// assigning null over null raises nothing.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// fk_tipo_reparto is not updated by FixupAsientos_tipo_reparto, so it and the
        /// Asientos_tipo_reparto reference are set independently.
        /// </summary>
        [DataMember]
        public short? fk_tipo_reparto { get { return _fk_tipo_reparto; } set { if (_fk_tipo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_tipo_reparto", _fk_tipo_reparto); _fk_tipo_reparto = value; OnPropertyChanged("fk_tipo_reparto"); } } }
        private short? _fk_tipo_reparto;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Asientos_tipo_reparto Asientos_tipo_reparto
        {
            get { return _asientos_tipo_reparto; }
            set
            {
                // Reference comparison: reassigning the same instance does not rerun the fixup or
                // raise OnNavigationPropertyChanged.
                if (!ReferenceEquals(_asientos_tipo_reparto, value))
                {
                    var previousValue = _asientos_tipo_reparto;
                    _asientos_tipo_reparto = value;
                    FixupAsientos_tipo_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_tipo_reparto");
                }
            }
        }
        private Asientos_tipo_reparto _asientos_tipo_reparto;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                // Built on first read with FixupIncidencias attached, so callers never see a null
                // collection.
                if (_incidencias == null)
                {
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
        /// Nulls the reference and empties Incidencias through the same setter and collection, so
        /// each one that was set goes through its fixup handler.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Asientos_tipo_reparto = null;
            Incidencias.Clear();
        }

        /// <summary>
        /// Only records the reference change: no collection on the other side is touched, and
        /// fk_tipo_reparto is left as it was.
        /// </summary>
        private void FixupAsientos_tipo_reparto(Asientos_tipo_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Asientos_tipo_reparto", previousValue, Asientos_tipo_reparto);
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
                    // Each added Incidencia gets this code as its Asientos_codigos_reparto.
                    item.Asientos_codigos_reparto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // An item whose Asientos_codigos_reparto already points elsewhere keeps that
                    // link; only items still pointing here are cleared to null.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                }
            }
            // The collection change is recorded only after the back-references are updated.
            RecordCollectionChange("Incidencias", e);
        }

        #endregion
    }
}
