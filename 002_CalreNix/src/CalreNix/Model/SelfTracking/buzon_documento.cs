/*
 * Holds one document record as a serializable entity. Each scalar setter ignores a value equal to
 * the stored one and otherwise stores it and raises a change notification under the property's
 * name. The id setter, fk_persona and fk_tipo_documento also call change-tracking hooks before the
 * new value is stored. The Liquidaciones collection is created on first read and wired to
 * FixupLiquidaciones. Each add or remove then repoints the child's buzon_documento back reference
 * and is recorded under the collection's name, except while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    public partial class buzon_documento : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key setter calls CheckKeyChange before storing, so that call still sees the old id.
        /// An equal value skips the call, the store and the notification alike.
        /// </summary>
        [DataMember]
        public int id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private int _id;
        [DataMember]
        public string nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("nombre"); } } }
        private string _nombre;
        [DataMember]
        public DateTime fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// fk_persona and fk_tipo_documento hand their current value to
        /// ChangeTracker.RecordOriginalValue before overwriting it. The other scalar fields here
        /// only raise the notification. Assigning null to a field that is already null counts as no
        /// change.
        /// </summary>
        [DataMember]
        public string fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string extension { get { return _extension; } set { if (_extension != value) { _extension = value; OnPropertyChanged("extension"); } } }
        private string _extension;
        [DataMember]
        public int fk_tipo_documento { get { return _fk_tipo_documento; } set { if (_fk_tipo_documento != value) { ChangeTracker.RecordOriginalValue("fk_tipo_documento", _fk_tipo_documento); _fk_tipo_documento = value; OnPropertyChanged("fk_tipo_documento"); } } }
        private int _fk_tipo_documento;
        /// <summary>
        /// Nullable comparisons are lifted. Null to null is no change, while null to a date, or a
        /// date to null, is a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_ultima_descarga { get { return _fecha_ultima_descarga; } set { if (_fecha_ultima_descarga != value) { _fecha_ultima_descarga = value; OnPropertyChanged("Fecha_ultima_descarga"); } } }
        private DateTime? _fecha_ultima_descarga;
        [DataMember]
        public int? id_exportacion { get { return _id_exportacion; } set { if (_id_exportacion != value) { _id_exportacion = value; OnPropertyChanged("id_exportacion"); } } }
        private int? _id_exportacion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_descarga { get { return _usuario_descarga; } set { if (_usuario_descarga != value) { _usuario_descarga = value; OnPropertyChanged("Usuario_descarga"); } } }
        private string _usuario_descarga;
        [DataMember]
        public DateTime? Fecha_importacion { get { return _fecha_importacion; } set { if (_fecha_importacion != value) { _fecha_importacion = value; OnPropertyChanged("Fecha_importacion"); } } }
        private DateTime? _fecha_importacion;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember keeps the collection in data contract serialization, while XmlIgnore leaves
        /// it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // Because of this lazy creation the getter never returns null, which
                // ClearNavigationProperties relies on when it calls Clear. The handler is attached
                // once, when the collection is created.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            // A replacement collection goes through SetCollection together with the same
            // FixupLiquidaciones handler that the getter attaches.
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Empties Liquidaciones through Clear, reading the property so that a collection exists
        /// even if none had been created yet.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidaciones.Clear();
        }

        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, back references arrive already set, so no item is repointed and
            // nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.buzon_documento = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // Only an item that still points at this document is cleared. If it was
                    // already given another buzon_documento, that link is left alone.
                    if (ReferenceEquals(item.buzon_documento, this))
                    {
                        item.buzon_documento = null;
                    }
                }
            }
            // Recording follows the back-reference updates. A replace event carries both NewItems
            // and OldItems and is handled in this single pass.
            RecordCollectionChange("Liquidaciones", e);
        }

        #endregion
    }
}
