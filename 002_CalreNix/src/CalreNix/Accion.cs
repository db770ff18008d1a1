/*
 * Holds one action record whose scalar fields and related collections serialize with DataContract
 * and track their own changes. Scalar setters go through OnPropertyChanged, which marks the
 * tracker Modified and clears PuedeCerrar. Navigation setters and collection events go through
 * Fixup methods, which keep both ends of each relation in step and record original values,
 * additions and removals in the ObjectChangeTracker. The foreign key
 * Fk_expediente_seccion_habitual and the Expediente_seccion reference update each other. During
 * DataContract deserialization IsDeserializing turns the fixups off, tracking is enabled once
 * reading ends, and a move to Deleted clears every navigation property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, so the two-way links
    /// built here (this Accion inside Expediente_seccion.Accions, each child's Accion pointing
    /// back) serialize as shared references and not as endless copies. The KnownType list names the
    /// related types that the navigation properties carry.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion_opciones))]
    [KnownType(typeof(Expediente_seccion))]
    [KnownType(typeof(Tipo_expediente_accion))]
    [KnownType(typeof(Expediente_accion))]
    [KnownType(typeof(Denom_origen_acciones))]
    public class Accion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// A flag that only this class clears: every scalar change through OnPropertyChanged sets
        /// it false, and navigation changes leave it alone. It has no DataMember and its setter
        /// raises no notification.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// DataContractSerializer creates objects without running constructors or field
        /// initializers, so a deserialized instance starts with this false, not true.
        /// </summary>
        private bool _PuedeCerrar = true;


        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: once tracking is on, the key may change only while the object is
                    // in Added state. For example, 0 to 5 on a new, Added object passes, but the
                    // same change on an Unchanged or Modified tracked object throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public byte Formato_datos_accion
        {
            get { return _formato_datos_accion; }
            set
            {
                if (_formato_datos_accion != value)
                {
                    _formato_datos_accion = value;
                    OnPropertyChanged("Formato_datos_accion");
                }
            }
        }
        private byte _formato_datos_accion;

        [DataMember]
        public string Desc_corta
        {
            get { return _desc_corta; }
            set
            {
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
        private string _desc_corta;

        [DataMember]
        public short? Fk_expediente_seccion_habitual
        {
            get { return _fk_expediente_seccion_habitual; }
            set
            {
                if (_fk_expediente_seccion_habitual != value)
                {
                    // The old key is recorded before anything else changes, so the tracker holds
                    // the value from before both this setter and any fixup it sets off.
                    ChangeTracker.RecordOriginalValue("Fk_expediente_seccion_habitual", _fk_expediente_seccion_habitual);
                    // Skipped during deserialization, because the reference and the key arrive in
                    // whatever order the serializer reads them and must not undo each other.
                    if (!IsDeserializing)
                    {
                        if (this.Expediente_seccion != null && this.Expediente_seccion.Codigo != value)
                        {
                            this.Expediente_seccion = null;
                        }
                    }
                    _fk_expediente_seccion_habitual = value;
                    OnPropertyChanged("Fk_expediente_seccion_habitual");
                }
            }
        }
        private short? _fk_expediente_seccion_habitual;

        [DataMember]
        public int? Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private int? _orden;

        [DataMember]
        public int? Fk_expediente_tareas_generales
        {
            get { return _fk_expediente_tareas_generales; }
            set
            {
                if (_fk_expediente_tareas_generales != value)
                {
                    _fk_expediente_tareas_generales = value;
                    OnPropertyChanged("Fk_expediente_tareas_generales");
                }
            }
        }
        private int? _fk_expediente_tareas_generales;

        [DataMember]
        public string Respuesta_si
        {
            get { return _respuesta_si; }
            set
            {
                if (_respuesta_si != value)
                {
                    _respuesta_si = value;
                    OnPropertyChanged("Respuesta_si");
                }
            }
        }
        private string _respuesta_si;

        [DataMember]
        public string Respuesta_no
        {
            get { return _respuesta_no; }
            set
            {
                if (_respuesta_no != value)
                {
                    _respuesta_no = value;
                    OnPropertyChanged("Respuesta_no");
                }
            }
        }
        private string _respuesta_no;

        [DataMember]
        public string Respuesta_na
        {
            get { return _respuesta_na; }
            set
            {
                if (_respuesta_na != value)
                {
                    _respuesta_na = value;
                    OnPropertyChanged("Respuesta_na");
                }
            }
        }
        private string _respuesta_na;

        [DataMember]
        public string Info_valoracion
        {
            get { return _info_valoracion; }
            set
            {
                if (_info_valoracion != value)
                {
                    _info_valoracion = value;
                    OnPropertyChanged("Info_valoracion");
                }
            }
        }
        private string _info_valoracion;

        [DataMember]
        public string Info_tipificacion
        {
            get { return _info_tipificacion; }
            set
            {
                if (_info_tipificacion != value)
                {
                    _info_tipificacion = value;
                    OnPropertyChanged("Info_tipificacion");
                }
            }
        }
        private string _info_tipificacion;

        [DataMember]
        public string Info_accion_correctora
        {
            get { return _info_accion_correctora; }
            set
            {
                if (_info_accion_correctora != value)
                {
                    _info_accion_correctora = value;
                    OnPropertyChanged("Info_accion_correctora");
                }
            }
        }
        private string _info_accion_correctora;

        [DataMember]
        public string Info_analisis_desviacion
        {
            get { return _info_analisis_desviacion; }
            set
            {
                if (_info_analisis_desviacion != value)
                {
                    _info_analisis_desviacion = value;
                    OnPropertyChanged("Info_analisis_desviacion");
                }
            }
        }
        private string _info_analisis_desviacion;

        #endregion
        #region Navigation Properties
        /// <summary>
        /// Lazily created on first get, and FixupAccion_opciones is attached at the same time, so
        /// items added to a collection built here are always fixed up.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Accion_opciones> Accion_opciones
        {
            get
            {
                if (_accion_opciones == null)
                {
                    _accion_opciones = new TrackableCollection<Accion_opciones>();
                    _accion_opciones.CollectionChanged += FixupAccion_opciones;
                }
                return _accion_opciones;
            }
            set
            {
                // Replacing the whole collection is refused while tracking is on. Otherwise the
                // handler and each item's HandleCascadeDelete subscription move from the old
                // collection to the new one, so the old items stop receiving this object's state
                // changes.
                if (!ReferenceEquals(_accion_opciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_accion_opciones != null)
                    {
                        _accion_opciones.CollectionChanged -= FixupAccion_opciones;
                        foreach (var item in _accion_opciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _accion_opciones = value;
                    if (_accion_opciones != null)
                    {
                        _accion_opciones.CollectionChanged += FixupAccion_opciones;
                        foreach (var item in _accion_opciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Accion_opciones");
                }
            }
        }
        private TrackableCollection<Accion_opciones> _accion_opciones;

        [DataMember]
        [XmlIgnore]
        public Expediente_seccion Expediente_seccion
        {
            get { return _expediente_seccion; }
            set
            {
                // The old reference is captured before assignment so that FixupExpediente_seccion
                // can detach this object from the previous section's Accions.
                if (!ReferenceEquals(_expediente_seccion, value))
                {
                    var previousValue = _expediente_seccion;
                    _expediente_seccion = value;
                    FixupExpediente_seccion(previousValue);
                    OnNavigationPropertyChanged("Expediente_seccion");
                }
            }
        }
        private Expediente_seccion _expediente_seccion;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Tipo_expediente_accion> Tipo_expediente_accion
        {
            get
            {
                if (_tipo_expediente_accion == null)
                {
                    _tipo_expediente_accion = new TrackableCollection<Tipo_expediente_accion>();
                    _tipo_expediente_accion.CollectionChanged += FixupTipo_expediente_accion;
                }
                return _tipo_expediente_accion;
            }
            set
            {
                if (!ReferenceEquals(_tipo_expediente_accion, value))
                {
                    // Same swap rules as Accion_opciones: no replacement while tracking, and
                    // HandleCascadeDelete subscriptions follow the items into the new collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tipo_expediente_accion != null)
                    {
                        _tipo_expediente_accion.CollectionChanged -= FixupTipo_expediente_accion;
                        foreach (var item in _tipo_expediente_accion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _tipo_expediente_accion = value;
                    if (_tipo_expediente_accion != null)
                    {
                        _tipo_expediente_accion.CollectionChanged += FixupTipo_expediente_accion;
                        foreach (var item in _tipo_expediente_accion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Tipo_expediente_accion");
                }
            }
        }
        private TrackableCollection<Tipo_expediente_accion> _tipo_expediente_accion;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_accion> Expediente_accion
        {
            get
            {
                if (_expediente_accion == null)
                {
                    _expediente_accion = new TrackableCollection<Expediente_accion>();
                    _expediente_accion.CollectionChanged += FixupExpediente_accion;
                }
                return _expediente_accion;
            }
            set
            {
                // Unlike Accion_opciones and Tipo_expediente_accion, only the CollectionChanged
                // handler is moved here, because items of this collection are never subscribed to
                // HandleCascadeDelete.
                if (!ReferenceEquals(_expediente_accion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expediente_accion != null)
                    {
                        _expediente_accion.CollectionChanged -= FixupExpediente_accion;
                    }
                    _expediente_accion = value;
                    if (_expediente_accion != null)
                    {
                        _expediente_accion.CollectionChanged += FixupExpediente_accion;
                    }
                    OnNavigationPropertyChanged("Expediente_accion");
                }
            }
        }
        private TrackableCollection<Expediente_accion> _expediente_accion;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_acciones> Denom_origen_acciones
        {
            get
            {
                if (_denom_origen_acciones == null)
                {
                    _denom_origen_acciones = new TrackableCollection<Denom_origen_acciones>();
                    _denom_origen_acciones.CollectionChanged += FixupDenom_origen_acciones;
                }
                return _denom_origen_acciones;
            }
            set
            {
                // Like Expediente_accion, this swap moves only the CollectionChanged handler, with
                // no HandleCascadeDelete subscriptions.
                if (!ReferenceEquals(_denom_origen_acciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_denom_origen_acciones != null)
                    {
                        _denom_origen_acciones.CollectionChanged -= FixupDenom_origen_acciones;
                    }
                    _denom_origen_acciones = value;
                    if (_denom_origen_acciones != null)
                    {
                        _denom_origen_acciones.CollectionChanged += FixupDenom_origen_acciones;
                    }
                    OnNavigationPropertyChanged("Denom_origen_acciones");
                }
            }
        }
        private TrackableCollection<Denom_origen_acciones> _denom_origen_acciones;
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter after the value has changed. Unchanged or Modified becomes
        /// Modified, while Added and Deleted are kept so that a new or deleted object is not
        /// downgraded to an update. It then raises PropertyChanged and clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used for references and collections. It only raises PropertyChanged and leaves the
        /// tracker state and PuedeCerrar untouched, since relation changes are recorded by the
        /// fixups.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through INotifyPropertyChanged; the
        /// private field behind it lets the class raise the event itself.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access and wired to HandleObjectStateChanging. Any access,
            // including the first scalar setter call, therefore creates a tracker.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the HandleObjectStateChanging subscription from the old tracker to the new
                // one. Setting null leaves the field null, and the next get builds a fresh
                // tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// When this object is about to become Deleted, all its relations are cleared, so the
        /// fixups remove it from the section's Accions and detach the child collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. The Fk setter and every
        /// Fixup method check it to avoid rewiring a graph that is still being read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after all members are read, so loading values does not itself
            // count as modifications.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Goes through the property getters, so a null collection is first created (with its
        /// handler) and then cleared. Setting Expediente_seccion to null runs its fixup as usual.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Accion_opciones.Clear();
            Expediente_seccion = null;
            Tipo_expediente_accion.Clear();
            Expediente_accion.Clear();
            Denom_origen_acciones.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// skipKeys lets a caller detach the reference without nulling the foreign key; the setter
        /// in this class always passes the default false.
        /// </summary>
        private void FixupExpediente_seccion(Expediente_seccion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps removal from a collection that no longer holds this object
            // from raising events for nothing.
            if (previousValue != null && previousValue.Accions.Contains(this))
            {
                previousValue.Accions.Remove(this);
            }

            if (Expediente_seccion != null)
            {
                Expediente_seccion.Accions.Add(this);
                // Copies the key from the new reference. For a section with Codigo 3, the Fk
                // setter then sees Expediente_seccion.Codigo == 3, so it keeps the reference and
                // just stores 3.
                Fk_expediente_seccion_habitual = Expediente_seccion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_expediente_seccion_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference has been set back to the recorded original, the entry is
                // removed, so the relation no longer counts as changed. Otherwise the previous
                // reference is recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_seccion") && ChangeTracker.OriginalValues["Expediente_seccion"] == (object)Expediente_seccion)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_seccion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_seccion", previousValue);
                }
                // A newly linked section that is not yet tracking is started, so changes on both
                // ends of a tracked relation are recorded.
                if (Expediente_seccion != null && !Expediente_seccion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_seccion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs for each change to Accion_opciones. Added items get their back-reference set to
        /// this, and when this object is tracking they are started and the addition is recorded.
        /// Each added item is subscribed to this tracker's state changes through
        /// HandleCascadeDelete.
        /// </summary>
        private void FixupAccion_opciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Accion_opciones item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Accion_opciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Accion_opciones item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; an item already
                    // moved to another Accion keeps its new owner.
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Accion_opciones", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupAccion_opciones, with one extra step on removal while tracking.
        /// </summary>
        private void FixupTipo_expediente_accion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Tipo_expediente_accion item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tipo_expediente_accion", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Tipo_expediente_accion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tipo_expediente_accion", item);
                        // A removed item that is not in Added state is marked deleted. An Added
                        // item only has its removal recorded.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same add and remove fixup as the other collections, but without HandleCascadeDelete
        /// subscriptions and without marking removed items deleted.
        /// </summary>
        private void FixupExpediente_accion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Expediente_accion item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_accion", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Expediente_accion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_accion", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupExpediente_accion: back-reference, tracking start and addition or
        /// removal records, with no cascade subscription.
        /// </summary>
        private void FixupDenom_origen_acciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_acciones item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_acciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_acciones item in e.OldItems)
                {
                    // Cleared only when the item still refers to this Accion, so reassigning the
                    // item elsewhere first is not undone.
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_acciones", item);
                    }
                }
            }
        }

        #endregion
    }
}
