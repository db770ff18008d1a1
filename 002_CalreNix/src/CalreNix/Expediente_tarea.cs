/*
 * Holds one task record inside a larger tracked object graph, with scalar fields (keys, foreign
 * keys, status flags, order and dates) and links to a parent Expediente, to an
 * Expediente_tareas_generales and to five child collections. Scalar setters report through
 * OnPropertyChanged, which moves the ChangeTracker to Modified, raises PropertyChanged and clears
 * PuedeCerrar. Navigation setters and collection events run Fixup methods that keep both ends of
 * each relation in step, copy parent Ids into the foreign keys and record original values or added
 * and removed items. When this object's tracker moves to Deleted, its navigation properties are
 * cleared, and children subscribed through HandleCascadeDelete are marked deleted. While
 * data-contract deserialization runs, IsDeserializing suppresses all fixup, and
 * OnDeserializedMethod turns tracking on afterwards.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, so the back
    /// references between this task, its parents and its children can round-trip as a cyclic graph
    /// rather than failing or being duplicated; the KnownType list names every related type that
    /// can appear in that graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea_seccion_especifica))]
    [KnownType(typeof(Expediente_tarea_comentario))]
    [KnownType(typeof(Expediente_tarea_documento))]
    [KnownType(typeof(Expediente_tareas_generales))]
    [KnownType(typeof(Expediente_no_conformidad))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Expediente_tarea_fechas))]
    public class Expediente_tarea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true for a newly constructed object and is not a DataMember, so it is not carried
        /// through data-contract serialization; OnPropertyChanged sets it to false whenever any
        /// scalar property setter below reports a change.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set { this._PuedeCerrar = value; }
        } // PuedeCerrar
        #region Primitive Properties
    
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key may only change while tracking is off or the object is still Added.
                    // For example, with tracking enabled and state Unchanged, setting Id from 5 to
                    // 6 throws; with state Added the same assignment is accepted. No original
                    // value is recorded for the key.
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
        public System.Guid Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    // The old foreign key is recorded before anything else, so the tracker can
                    // later report what the database row held, even if the steps below drop the
                    // navigation reference.
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    // During deserialization the related objects may be only partly built, so no
                    // consistency check against the Expediente reference is attempted.
                    if (!IsDeserializing)
                    {
                        // If the loaded parent no longer matches the new key, the reference is
                        // dropped, which runs FixupExpediente and removes this task from that
                        // parent's Expediente_tarea collection. Example: Expediente.Id is G1 and
                        // Fk_expediente is set to G2, so Expediente becomes null; when
                        // FixupExpediente itself assigns the parent's own Id, the values match and
                        // the reference stays.
                        if (this.Expediente != null && this.Expediente.Id != value)
                        {
                            this.Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private System.Guid _fk_expediente;
    
        [DataMember]
        public long Fk_tarea
        {
            get { return _fk_tarea; }
            set
            {
                if (_fk_tarea != value)
                {
                    // Same pattern as Fk_expediente: record the old value first, then detach the
                    // Expediente_tareas_generales reference only when its Id differs from the new
                    // key, and skip that check while deserializing.
                    ChangeTracker.RecordOriginalValue("Fk_tarea", _fk_tarea);
                    if (!IsDeserializing)
                    {
                        if (this.Expediente_tareas_generales != null && this.Expediente_tareas_generales.Id != value)
                        {
                            this.Expediente_tareas_generales = null;
                        }
                    }
                    _fk_tarea = value;
                    OnPropertyChanged("Fk_tarea");
                }
            }
        }
        private long _fk_tarea;
    
        /// <summary>
        /// Cerrada, Validada, Respuesta_cliente and Abierta are independent flags; nothing in this
        /// class links them to one another or to the date fields, so keeping them consistent is
        /// left to the callers.
        /// </summary>
        [DataMember]
        public bool Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private bool _cerrada;
    
        [DataMember]
        public bool Validada
        {
            get { return _validada; }
            set
            {
                if (_validada != value)
                {
                    _validada = value;
                    OnPropertyChanged("Validada");
                }
            }
        }
        private bool _validada;
    
        [DataMember]
        public bool Respuesta_cliente
        {
            get { return _respuesta_cliente; }
            set
            {
                if (_respuesta_cliente != value)
                {
                    _respuesta_cliente = value;
                    OnPropertyChanged("Respuesta_cliente");
                }
            }
        }
        private bool _respuesta_cliente;
    
        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                // The lifted comparison on Nullable<short> treats null against a value as a change
                // and null against null as no change, so assigning null twice raises only one
                // notification.
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
        [DataMember]
        public bool Abierta
        {
            get { return _abierta; }
            set
            {
                if (_abierta != value)
                {
                    _abierta = value;
                    OnPropertyChanged("Abierta");
                }
            }
        }
        private bool _abierta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_apertura
        {
            get { return _fecha_apertura; }
            set
            {
                // The same lifted comparison applies to every nullable date here: moving from null
                // to a date, from a date to null or between two different instants counts as a
                // change, while reassigning an equal value leaves the state and PuedeCerrar
                // untouched.
                if (_fecha_apertura != value)
                {
                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_apertura;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get { return _fecha_cierre; }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_limite_cierre
        {
            get { return _fecha_limite_cierre; }
            set
            {
                if (_fecha_limite_cierre != value)
                {
                    _fecha_limite_cierre = value;
                    OnPropertyChanged("Fecha_limite_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_cierre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get { return _fecha_validacion; }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_apertura_sistema
        {
            get { return _fecha_apertura_sistema; }
            set
            {
                if (_fecha_apertura_sistema != value)
                {
                    _fecha_apertura_sistema = value;
                    OnPropertyChanged("Fecha_apertura_sistema");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_apertura_sistema;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea_seccion_especifica> Expediente_tarea_seccion_especifica
        {
            // The collection is created on first read and wired to its fixup handler at once, so
            // an Add on a fresh object still sets the item's back reference and cascade-delete
            // subscription.
            get
            {
                if (_expediente_tarea_seccion_especifica == null)
                {
                    _expediente_tarea_seccion_especifica = new TrackableCollection<Expediente_tarea_seccion_especifica>();
                    _expediente_tarea_seccion_especifica.CollectionChanged += FixupExpediente_tarea_seccion_especifica;
                }
                return _expediente_tarea_seccion_especifica;
            }
            set
            {
                // Replacing a whole collection is allowed only while tracking is off, as during
                // deserialization before OnDeserializedMethod runs. The fixup handler and each
                // item's cascade-delete subscription are moved from the old collection to the new
                // one, but the items' back references are not set here, because the fixup handler
                // sees no add events for them.
                if (!ReferenceEquals(_expediente_tarea_seccion_especifica, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expediente_tarea_seccion_especifica != null)
                    {
                        _expediente_tarea_seccion_especifica.CollectionChanged -= FixupExpediente_tarea_seccion_especifica;
                        foreach (var item in _expediente_tarea_seccion_especifica)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tarea_seccion_especifica = value;
                    if (_expediente_tarea_seccion_especifica != null)
                    {
                        _expediente_tarea_seccion_especifica.CollectionChanged += FixupExpediente_tarea_seccion_especifica;
                        foreach (var item in _expediente_tarea_seccion_especifica)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_tarea_seccion_especifica");
                }
            }
        }
        private TrackableCollection<Expediente_tarea_seccion_especifica> _expediente_tarea_seccion_especifica;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea_comentario> Expediente_tarea_comentario
        {
            get
            {
                if (_expediente_tarea_comentario == null)
                {
                    _expediente_tarea_comentario = new TrackableCollection<Expediente_tarea_comentario>();
                    _expediente_tarea_comentario.CollectionChanged += FixupExpediente_tarea_comentario;
                }
                return _expediente_tarea_comentario;
            }
            set
            {
                if (!ReferenceEquals(_expediente_tarea_comentario, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expediente_tarea_comentario != null)
                    {
                        _expediente_tarea_comentario.CollectionChanged -= FixupExpediente_tarea_comentario;
                        foreach (var item in _expediente_tarea_comentario)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tarea_comentario = value;
                    if (_expediente_tarea_comentario != null)
                    {
                        _expediente_tarea_comentario.CollectionChanged += FixupExpediente_tarea_comentario;
                        foreach (var item in _expediente_tarea_comentario)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_tarea_comentario");
                }
            }
        }
        private TrackableCollection<Expediente_tarea_comentario> _expediente_tarea_comentario;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea_documento> Expediente_tarea_documento
        {
            get
            {
                if (_expediente_tarea_documento == null)
                {
                    _expediente_tarea_documento = new TrackableCollection<Expediente_tarea_documento>();
                    _expediente_tarea_documento.CollectionChanged += FixupExpediente_tarea_documento;
                }
                return _expediente_tarea_documento;
            }
            set
            {
                if (!ReferenceEquals(_expediente_tarea_documento, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expediente_tarea_documento != null)
                    {
                        _expediente_tarea_documento.CollectionChanged -= FixupExpediente_tarea_documento;
                        foreach (var item in _expediente_tarea_documento)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tarea_documento = value;
                    if (_expediente_tarea_documento != null)
                    {
                        _expediente_tarea_documento.CollectionChanged += FixupExpediente_tarea_documento;
                        foreach (var item in _expediente_tarea_documento)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_tarea_documento");
                }
            }
        }
        private TrackableCollection<Expediente_tarea_documento> _expediente_tarea_documento;
    
        [DataMember]
        [XmlIgnore]
        public Expediente_tareas_generales Expediente_tareas_generales
        {
            get { return _expediente_tareas_generales; }
            set
            {
                // The new value is stored before the fixup runs, so
                // FixupExpediente_tareas_generales reads the new parent through the property while
                // it receives the old one as previousValue; the ReferenceEquals guard also ends
                // any call that comes back here from the parent's side with the same object.
                if (!ReferenceEquals(_expediente_tareas_generales, value))
                {
                    var previousValue = _expediente_tareas_generales;
                    _expediente_tareas_generales = value;
                    FixupExpediente_tareas_generales(previousValue);
                    OnNavigationPropertyChanged("Expediente_tareas_generales");
                }
            }
        }
        private Expediente_tareas_generales _expediente_tareas_generales;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
                if (_expediente_no_conformidad == null)
                {
                    _expediente_no_conformidad = new TrackableCollection<Expediente_no_conformidad>();
                    _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                }
                return _expediente_no_conformidad;
            }
            set
            {
                // Unlike the other collection setters, this one moves only the CollectionChanged
                // handler, since FixupExpediente_no_conformidad does not subscribe its items to
                // cascade delete.
                if (!ReferenceEquals(_expediente_no_conformidad, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged -= FixupExpediente_no_conformidad;
                    }
                    _expediente_no_conformidad = value;
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                    }
                    OnNavigationPropertyChanged("Expediente_no_conformidad");
                }
            }
        }
        private TrackableCollection<Expediente_no_conformidad> _expediente_no_conformidad;
    
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get { return _expediente; }
            set
            {
                // Same order as Expediente_tareas_generales: store the new parent, then run
                // FixupExpediente with the old one, then notify.
                if (!ReferenceEquals(_expediente, value))
                {
                    var previousValue = _expediente;
                    _expediente = value;
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }
        private Expediente _expediente;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea_fechas> Expediente_tarea_fechas
        {
            get
            {
                if (_expediente_tarea_fechas == null)
                {
                    _expediente_tarea_fechas = new TrackableCollection<Expediente_tarea_fechas>();
                    _expediente_tarea_fechas.CollectionChanged += FixupExpediente_tarea_fechas;
                }
                return _expediente_tarea_fechas;
            }
            set
            {
                if (!ReferenceEquals(_expediente_tarea_fechas, value))
                {
                    // Same swap as the other collection setters: refuse while tracking is on, and
                    // move the fixup handler and the cascade-delete subscriptions to the new
                    // collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expediente_tarea_fechas != null)
                    {
                        _expediente_tarea_fechas.CollectionChanged -= FixupExpediente_tarea_fechas;
                        foreach (var item in _expediente_tarea_fechas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tarea_fechas = value;
                    if (_expediente_tarea_fechas != null)
                    {
                        _expediente_tarea_fechas.CollectionChanged += FixupExpediente_tarea_fechas;
                        foreach (var item in _expediente_tarea_fechas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_tarea_fechas");
                }
            }
        }
        private TrackableCollection<Expediente_tarea_fechas> _expediente_tarea_fechas;
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are preserved so that a new or removed row keeps its pending
        /// operation; any other state becomes Modified. Every scalar setter funnels through here,
        /// including key and foreign-key changes, so any such change also sets PuedeCerrar to
        /// false.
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
            this.PuedeCerrar = false;
        }
        /// <summary>
        /// Navigation changes only notify listeners and leave the object state alone; their effect
        /// on the tracker comes from the original values and collection changes recorded by the
        /// fixup methods.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so listeners must subscribe through an
        /// INotifyPropertyChanged reference.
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
            // The tracker is created on first use and this object subscribes to its state changes
            // at once, so a deletion always reaches HandleObjectStateChanging even if no tracker
            // was ever assigned.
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
                // Only this object's own handler is moved to the new tracker; cascade-delete
                // handlers that children attached to the previous tracker's ObjectStateChanging
                // event stay on that old instance.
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
        /// When this object is moving to Deleted, its links to parents and children are broken so
        /// that the removed object no longer appears in the related objects' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Set only by the two serialization callbacks below; every Fk setter and Fixup method
        /// checks it so that the half-built graph is not rewired while members are still being
        /// read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members are in place, so the collection
            // setters (which refuse while tracking is on) could be used by the serializer first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Attached to a parent's tracker event by the parent's collection fixup; when that parent
        /// moves to Deleted, this object calls MarkAsDeleted on itself, so a deletion spreads down
        /// the graph.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Each link is cleared through its public property, so the matching fixup logic runs for
        /// every collection and reference, removing back references and recording the changes in
        /// the tracker.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Expediente_tarea_seccion_especifica.Clear();
            this.Expediente_tarea_comentario.Clear();
            this.Expediente_tarea_documento.Clear();
            this.Expediente_tareas_generales = null;
            this.Expediente_no_conformidad.Clear();
            this.Expediente = null;
            this.Expediente_tarea_fechas.Clear();
        }
        private void FixupExpediente_tareas_generales(Expediente_tareas_generales previousValue)
        {
            // Skipped during deserialization because the serializer fills both sides of the
            // relation itself.
            if (IsDeserializing)
            {
                return;
            }
        
            // The Contains check keeps the removal from running twice when the old parent's own
            // collection fixup has already taken this task out.
            if (previousValue != null && previousValue.Expediente_tarea.Contains(this))
            {
                previousValue.Expediente_tarea.Remove(this);
            }
        
            if (Expediente_tareas_generales != null)
            {
                // Adding to the new parent's collection runs that parent's collection fixup, which
                // assigns this task's reference again; the ReferenceEquals guard in the setter
                // ends that round trip. Copying the Id then keeps the foreign key equal to the
                // parent's key, so the Fk_tarea setter does not drop the reference.
                Expediente_tareas_generales.Expediente_tarea.Add(this);
                Fk_tarea = Expediente_tareas_generales.Id;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original-value bookkeeping: if the parent is set back to the value recorded as
                // original, the entry is removed; otherwise the previous parent is recorded.
                // Example: original A, set to B records A; setting back to A finds A stored, so
                // the entry is removed and no relation change remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_tareas_generales")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Expediente_tareas_generales"], Expediente_tareas_generales))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_tareas_generales");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_tareas_generales", previousValue);
                }
                // A parent linked to a tracked task is made to track too, so changes on both ends
                // of the relation are recorded.
                if (Expediente_tareas_generales != null && !Expediente_tareas_generales.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_tareas_generales.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupExpediente_tareas_generales for the Expediente parent: leave the old
        /// parent's collection, join the new one, copy its Guid Id into Fk_expediente and record or
        /// cancel the original value.
        /// </summary>
        private void FixupExpediente(Expediente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Expediente_tarea.Contains(this))
            {
                previousValue.Expediente_tarea.Remove(this);
            }
        
            if (Expediente != null)
            {
                Expediente.Expediente_tarea.Add(this);
                Fk_expediente = Expediente.Id;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Expediente"], Expediente))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                if (Expediente != null && !Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente.StartTracking();
                }
            }
        }
        /// <summary>
        /// Handles both halves of a collection change. Each added item gets this task as its
        /// parent, starts tracking if this task is tracked, is recorded as an addition and
        /// subscribes to this task's tracker for cascade delete; each removed item loses the back
        /// reference, is recorded as a removal and is unsubscribed.
        /// </summary>
        private void FixupExpediente_tarea_seccion_especifica(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea_seccion_especifica item in e.NewItems)
                {
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tarea_seccion_especifica", item);
                    }
                    // Subscription happens whether or not tracking is on, so cascade delete also
                    // works for items added before tracking started.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea_seccion_especifica item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here; an item already
                    // moved to another task keeps its new parent.
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tarea_seccion_especifica", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same add and remove handling as FixupExpediente_tarea_seccion_especifica, applied to the
        /// comment collection under its own property name in the tracker.
        /// </summary>
        private void FixupExpediente_tarea_comentario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea_comentario item in e.NewItems)
                {
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tarea_comentario", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea_comentario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tarea_comentario", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same add and remove handling, applied to the document collection.
        /// </summary>
        private void FixupExpediente_tarea_documento(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea_documento item in e.NewItems)
                {
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tarea_documento", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea_documento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tarea_documento", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same back-reference and tracking steps as the other collection fixups, but items are
        /// never subscribed to or unsubscribed from this task's cascade-delete event, so deleting
        /// this task does not mark its non-conformities deleted through this class.
        /// </summary>
        private void FixupExpediente_no_conformidad(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Expediente_no_conformidad item in e.NewItems)
                {
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Expediente_no_conformidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same add and remove handling with cascade-delete subscription, applied to the dates
        /// collection.
        /// </summary>
        private void FixupExpediente_tarea_fechas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea_fechas item in e.NewItems)
                {
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tarea_fechas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea_fechas item in e.OldItems)
                {
                    // As above, a dates item already reassigned to another task keeps that link
                    // when this collection removes it.
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tarea_fechas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        #endregion
    }
}
