/*
 * Serializable self-tracking entity holding quantities, dates, user names and lot strings, plus
 * two navigation links: a single Centro and a TrackableCollection of Copages_lineas. Scalar
 * setters raise OnPropertyChanged only on a real change, and each Fk_ property records its
 * previous value through ChangeTracker first. Assigning Centro runs FixupCentro, which moves this
 * entity between the Copages collections of the old and new Centro and copies Centro.Codigo into
 * Fk_centro. Editing Copages_lineas runs FixupCopages_lineas, which points each added line's
 * Copage back here. Both fixups skip all work while IsDeserializing is set, and otherwise finish
 * by reporting the change to the base class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Copages_lineas))]
    public partial class Copage : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Id goes through CheckKeyChange; Numero below is an ordinary value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public decimal? Cantidad_procesar { get { return _cantidad_procesar; } set { if (_cantidad_procesar != value) { _cantidad_procesar = value; OnPropertyChanged("Cantidad_procesar"); } } }
        private decimal? _cantidad_procesar;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_finalizacion { get { return _fecha_finalizacion; } set { if (_fecha_finalizacion != value) { _fecha_finalizacion = value; OnPropertyChanged("Fecha_finalizacion"); } } }
        private DateTime? _fecha_finalizacion;
        [DataMember]
        public DateTime? Fecha_propuesta { get { return _fecha_propuesta; } set { if (_fecha_propuesta != value) { _fecha_propuesta = value; OnPropertyChanged("Fecha_propuesta"); } } }
        private DateTime? _fecha_propuesta;
        [DataMember]
        public DateTime? Fecha_validacion { get { return _fecha_validacion; } set { if (_fecha_validacion != value) { _fecha_validacion = value; OnPropertyChanged("Fecha_validacion"); } } }
        private DateTime? _fecha_validacion;
        [DataMember]
        public string Fk_almacen_procesar { get { return _fk_almacen_procesar; } set { if (_fk_almacen_procesar != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_procesar", _fk_almacen_procesar); _fk_almacen_procesar = value; OnPropertyChanged("Fk_almacen_procesar"); } } }
        private string _fk_almacen_procesar;
        [DataMember]
        public string Fk_articulo_procesar { get { return _fk_articulo_procesar; } set { if (_fk_articulo_procesar != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_procesar", _fk_articulo_procesar); _fk_articulo_procesar = value; OnPropertyChanged("Fk_articulo_procesar"); } } }
        private string _fk_articulo_procesar;
        /// <summary>
        /// Fk_calidad is a Guid?, so the previous value passed to RecordOriginalValue may be null.
        /// </summary>
        [DataMember]
        public Guid? Fk_calidad { get { return _fk_calidad; } set { if (_fk_calidad != value) { ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad); _fk_calidad = value; OnPropertyChanged("Fk_calidad"); } } }
        private Guid? _fk_calidad;
        /// <summary>
        /// Fk_centro is a non-nullable int. Besides direct assignment, FixupCentro writes
        /// Centro.Codigo here, which also records the original value through this setter. Clearing
        /// Centro to null leaves the last code in place.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public string Fk_tipo_movimiento { get { return _fk_tipo_movimiento; } set { if (_fk_tipo_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_movimiento", _fk_tipo_movimiento); _fk_tipo_movimiento = value; OnPropertyChanged("Fk_tipo_movimiento"); } } }
        private string _fk_tipo_movimiento;
        [DataMember]
        public string Lote_etiqueta_propuesto { get { return _lote_etiqueta_propuesto; } set { if (_lote_etiqueta_propuesto != value) { _lote_etiqueta_propuesto = value; OnPropertyChanged("Lote_etiqueta_propuesto"); } } }
        private string _lote_etiqueta_propuesto;
        [DataMember]
        public string Lote_procesar { get { return _lote_procesar; } set { if (_lote_procesar != value) { _lote_procesar = value; OnPropertyChanged("Lote_procesar"); } } }
        private string _lote_procesar;
        [DataMember]
        public string Lote_propuesto { get { return _lote_propuesto; } set { if (_lote_propuesto != value) { _lote_propuesto = value; OnPropertyChanged("Lote_propuesto"); } } }
        private string _lote_propuesto;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Numero_doc_certificacion { get { return _numero_doc_certificacion; } set { if (_numero_doc_certificacion != value) { _numero_doc_certificacion = value; OnPropertyChanged("Numero_doc_certificacion"); } } }
        private string _numero_doc_certificacion;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_finalizacion { get { return _usuario_finalizacion; } set { if (_usuario_finalizacion != value) { _usuario_finalizacion = value; OnPropertyChanged("Usuario_finalizacion"); } } }
        private string _usuario_finalizacion;
        [DataMember]
        public string Usuario_propuesta { get { return _usuario_propuesta; } set { if (_usuario_propuesta != value) { _usuario_propuesta = value; OnPropertyChanged("Usuario_propuesta"); } } }
        private string _usuario_propuesta;
        [DataMember]
        public string Usuario_validacion { get { return _usuario_validacion; } set { if (_usuario_validacion != value) { _usuario_validacion = value; OnPropertyChanged("Usuario_validacion"); } } }
        private string _usuario_validacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps this link out of XmlSerializer output, while DataMember keeps it in
        /// DataContractSerializer output. There, IsReference lets Centro and this entity point at
        /// each other without endless nesting.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // This is a reference comparison, not Equals, so assigning the instance already
                // held does nothing. That keeps FixupCentro from running again if the other side
                // sets this link back to the same object.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old value is kept so FixupCentro can detach this entity from it after
                    // the field already holds the new one.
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
        public TrackableCollection<Copages_lineas> Copages_lineas
        {
            get
            {
                // The collection is created on first read and subscribed to FixupCopages_lineas at
                // once, so every collection this getter returns reports additions and removals to
                // the fixup.
                if (_copages_lineas == null)
                {
                    _copages_lineas = new TrackableCollection<Copages_lineas>();
                    _copages_lineas.CollectionChanged += FixupCopages_lineas;
                }
                return _copages_lineas;
            }
            // Replacement goes through SetCollection with FixupCopages_lineas and the property
            // name, the same handler the lazy getter attaches.
            set { SetCollection(ref _copages_lineas, value, FixupCopages_lineas, "Copages_lineas"); }
        }
        private TrackableCollection<Copages_lineas> _copages_lineas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Centro to null runs FixupCentro, which removes this entity from the old Centro's
        /// Copages. The collection is read through its getter, so it is created if it was never
        /// used before being cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Copages_lineas.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            // Returning here while IsDeserializing is true means no back-reference is added, no
            // key is copied and no reference change is recorded during deserialization.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means removal happens only when this entity is actually in the
            // old Centro's collection.
            if (previousValue != null && previousValue.Copages.Contains(this))
            {
                previousValue.Copages.Remove(this);
            }
            if (Centro != null)
            {
                // Adding to the new Centro's Copages and then copying Centro.Codigo keeps both
                // sides and the key in step. For a Centro whose Codigo is 7, Fk_centro becomes 7,
                // and its setter records the earlier code if it differed.
                Centro.Copages.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // Reported last, with both the old and the new reference, after the collections and
            // Fk_centro have been updated.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupCopages_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are null when an event carries no items of that kind, so each
            // is checked before its loop.
            if (e.NewItems != null)
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    // Assigning Copage on the line makes its back-reference point at this entity,
                    // whatever it pointed at before.
                    item.Copage = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    // Only lines that still point here are cleared; a line already moved to
                    // another Copage keeps that link.
                    if (ReferenceEquals(item.Copage, this))
                    {
                        item.Copage = null;
                    }
                }
            }
            // Called after the items' back-references are set, passing the event arguments
            // unchanged.
            RecordCollectionChange("Copages_lineas", e);
        }

        #endregion
    }
}
