/*
 * A quality record header holding a document series and number, timestamps, movement and
 * external-document references and many foreign keys. It also owns a Calidad_lineas collection and
 * references to a Centro and a Marca. Foreign-key setters record the prior value through
 * ChangeTracker before changing, while plain fields only raise OnPropertyChanged. The lines and
 * the Centro link are kept two-way by fixups that add or remove this record on the other side and
 * copy keys, whereas the Marca fixup only fills Fk_marca. Fixups are skipped while IsDeserializing
 * is set, and each fixup ends by recording the change on the base class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Marca))]
    public partial class Calidad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string SerieTipoMov { get { return _serieTipoMov; } set { if (_serieTipoMov != value) { _serieTipoMov = value; OnPropertyChanged("SerieTipoMov"); } } }
        private string _serieTipoMov;
        [DataMember]
        public long? NumeroMov { get { return _numeroMov; } set { if (_numeroMov != value) { _numeroMov = value; OnPropertyChanged("NumeroMov"); } } }
        private long? _numeroMov;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_modif { get { return _fecha_modif; } set { if (_fecha_modif != value) { _fecha_modif = value; OnPropertyChanged("Fecha_modif"); } } }
        private DateTime? _fecha_modif;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Fk_tercero { get { return _fk_tercero; } set { if (_fk_tercero != value) { ChangeTracker.RecordOriginalValue("Fk_tercero", _fk_tercero); _fk_tercero = value; OnPropertyChanged("Fk_tercero"); } } }
        private string _fk_tercero;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public Guid? Id_lin_mov { get { return _id_lin_mov; } set { if (_id_lin_mov != value) { _id_lin_mov = value; OnPropertyChanged("Id_lin_mov"); } } }
        private Guid? _id_lin_mov;
        [DataMember]
        public short? Num_lin_mov { get { return _num_lin_mov; } set { if (_num_lin_mov != value) { _num_lin_mov = value; OnPropertyChanged("Num_lin_mov"); } } }
        private short? _num_lin_mov;
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public int? Fk_marca { get { return _fk_marca; } set { if (_fk_marca != value) { ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca); _fk_marca = value; OnPropertyChanged("Fk_marca"); } } }
        private int? _fk_marca;
        [DataMember]
        public string Id_referencia { get { return _id_referencia; } set { if (_id_referencia != value) { _id_referencia = value; OnPropertyChanged("Id_referencia"); } } }
        private string _id_referencia;
        [DataMember]
        public string Serie_doc_ext { get { return _serie_doc_ext; } set { if (_serie_doc_ext != value) { _serie_doc_ext = value; OnPropertyChanged("Serie_doc_ext"); } } }
        private string _serie_doc_ext;
        [DataMember]
        public long? Numero_doc_ext { get { return _numero_doc_ext; } set { if (_numero_doc_ext != value) { _numero_doc_ext = value; OnPropertyChanged("Numero_doc_ext"); } } }
        private long? _numero_doc_ext;
        [DataMember]
        public DateTime? Fecha_doc_ext { get { return _fecha_doc_ext; } set { if (_fecha_doc_ext != value) { _fecha_doc_ext = value; OnPropertyChanged("Fecha_doc_ext"); } } }
        private DateTime? _fecha_doc_ext;
        [DataMember]
        public string Codigo_persona_doc_ext { get { return _codigo_persona_doc_ext; } set { if (_codigo_persona_doc_ext != value) { _codigo_persona_doc_ext = value; OnPropertyChanged("Codigo_persona_doc_ext"); } } }
        private string _codigo_persona_doc_ext;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized through DataContract but skipped by XmlSerializer, like the other navigation
        /// properties.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad_lineas> Calidad_lineas
        {
            get
            {
                // Creation and handler subscription happen together, so lines added through a
                // collection from the getter get their back-reference set.
                if (_calidad_lineas == null)
                {
                    _calidad_lineas = new TrackableCollection<Calidad_lineas>();
                    _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                }
                return _calidad_lineas;
            }
            // A replacement collection is handed to SetCollection together with the same fixup
            // handler.
            set { SetCollection(ref _calidad_lineas, value, FixupCalidad_lineas, "Calidad_lineas"); }
        }
        private TrackableCollection<Calidad_lineas> _calidad_lineas;

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reassigning the same instance does nothing, so no fixup and no notification
                // runs.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is set before FixupCentro, so the fixup reads the new Centro
                    // through the property, and previousValue lets it leave the old Centro's
                    // Calidads.
                    _centro = value;
                    FixupCentro(previousValue);
                    // Raised only after keys and collections are synced, so listeners see a
                    // consistent record.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Marca Marca
        {
            get { return _marca; }
            set
            {
                if (!ReferenceEquals(_marca, value))
                {
                    var previousValue = _marca;
                    _marca = value;
                    FixupMarca(previousValue);
                    OnNavigationPropertyChanged("Marca");
                }
            }
        }
        private Marca _marca;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // The lines are cleared through the getter. Centro and Marca are cleared through their
            // setters, so, unless deserializing, this record leaves the old Centro's Calidads and
            // Fk_centro and Fk_marca both become null.
            Calidad_lineas.Clear();
            Centro = null;
            Marca = null;
        }

        private void FixupCalidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the handler neither sets back-references nor records the
            // change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Calidad_lineas item in e.NewItems)
                {
                    // Each added line is pointed at this header. The line's own FixupCalidad then
                    // copies this Id into its Fk_cabecera.
                    item.Calidad = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Calidad_lineas item in e.OldItems)
                {
                    // Removed lines are detached only if they still reference this header; a line
                    // already moved elsewhere is left alone.
                    if (ReferenceEquals(item.Calidad, this))
                    {
                        item.Calidad = null;
                    }
                }
            }
            RecordCollectionChange("Calidad_lineas", e);
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal is attempted only while this record is still listed in the old Centro's
            // Calidads.
            if (previousValue != null && previousValue.Calidads.Contains(this))
            {
                previousValue.Calidads.Remove(this);
            }
            if (Centro != null)
            {
                // Adding here keeps Centro.Calidads consistent with this reference.
                Centro.Calidads.Add(this);
                // Example: a Centro with Codigo 12 sets Fk_centro to 12, and the Fk_centro setter
                // records the previous key first.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                // With no Centro, the nullable key is cleared, so the key and the reference agree.
                Fk_centro = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupMarca(Marca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Only the key is synced, and no collection on Marca is touched. Example: Codigo 3
            // gives Fk_marca 3, and no Marca gives null.
            if (Marca != null)
            {
                Fk_marca = Marca.Codigo;
            }
            else
            {
                Fk_marca = null;
            }
            // The reference change is recorded even though no collection was modified.
            RecordReferenceChange("Marca", previousValue, Marca);
        }

        #endregion
    }
}
