/*
 * Holds one article-group record as a self-tracking entity. Primitive setters raise change
 * notifications and move the object to Modified through its ObjectChangeTracker. Each navigation
 * collection carries a CollectionChanged handler that keeps both ends of the relationship in step
 * and logs additions and removals. Setting the parent class reference runs a fixup that updates
 * the other side, the foreign key Fk_clase and the tracker's original values. Fixups pause during
 * data-contract deserialization, and tracking switches on once it ends. Moving the tracker to
 * Deleted clears every navigation property.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    /// <summary>
    /// IsReference = true makes the data-contract serializer keep shared references and cycles,
    /// such as a parent that lists this group in its own Articulos_grupos collection. The KnownType
    /// attributes name every related type that can appear in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulos_grupos_desc_idioma))]
    [KnownType(typeof(Articulos_grupos))]
    [KnownType(typeof(Clases_grupos_articulos))]
    [KnownType(typeof(Personas_grupos_articulos))]
    [Serializable()]
    public class Articulos_grupos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false, including calls from
        /// Fk_clase changes made by fixups. Navigation changes go through
        /// OnNavigationPropertyChanged and leave it alone. Nothing in this class sets it back to
        /// true, and it has no DataMember attribute, so it is not part of the data contract.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #region Primitive Properties
    
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is part of the key, so it can change freely only while tracking is
                    // off or the object is still Added. For example, with tracking on and state
                    // Unchanged, changing 5 to 6 throws, while the same change in state Added is
                    // allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String inequality compares by value, so assigning an equal string raises no
                // notification and does not mark the object Modified.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public bool No_mostrar_en_abc
        {
            get { return _no_mostrar_en_abc; }
            set
            {
                if (_no_mostrar_en_abc != value)
                {
                    _no_mostrar_en_abc = value;
                    OnPropertyChanged("No_mostrar_en_abc");
                }
            }
        }
        private bool _no_mostrar_en_abc;
    
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        public string Fk_clase
        {
            get { return _fk_clase; }
            set
            {
                if (_fk_clase != value)
                {
                    // The old key is recorded before the change so the tracker can report what
                    // Fk_clase was originally.
                    ChangeTracker.RecordOriginalValue("Fk_clase", _fk_clase);
                    // While deserializing, the reference and the key arrive as separate members
                    // and must not undo each other, so the consistency check is skipped.
                    if (!IsDeserializing)
                    {
                        if (Clases_grupos_articulos != null && Clases_grupos_articulos.Codigo != value)
                        {
                            // This drops a parent reference whose Codigo no longer matches the new
                            // key. It runs FixupClases_grupos_articulos, which first sets Fk_clase
                            // to null. The assignment below then stores the requested value, so
                            // the key ends up as the value passed in.
                            Clases_grupos_articulos = null;
                        }
                    }
                    _fk_clase = value;
                    OnPropertyChanged("Fk_clase");
                }
            }
        }
        private string _fk_clase;
    
        [DataMember]
        public Nullable<bool> Estadistica_powerbi
        {
            get { return _estadistica_powerbi; }
            set
            {
                // Nullable comparison is lifted: null to null raises nothing, while null to false
                // counts as a change and raises a notification.
                if (_estadistica_powerbi != value)
                {
                    _estadistica_powerbi = value;
                    OnPropertyChanged("Estadistica_powerbi");
                }
            }
        }
        private Nullable<bool> _estadistica_powerbi;
    
        [DataMember]
        public Nullable<byte> Num_clase_agrup
        {
            get { return _num_clase_agrup; }
            set
            {
                if (_num_clase_agrup != value)
                {
                    _num_clase_agrup = value;
                    OnPropertyChanged("Num_clase_agrup");
                }
            }
        }
        private Nullable<byte> _num_clase_agrup;
    
        [DataMember]
        public Nullable<decimal> Pc_incremento_pell
        {
            get { return _pc_incremento_pell; }
            set
            {
                if (_pc_incremento_pell != value)
                {
                    _pc_incremento_pell = value;
                    OnPropertyChanged("Pc_incremento_pell");
                }
            }
        }
        private Nullable<decimal> _pc_incremento_pell;
    
        [DataMember]
        public Nullable<decimal> Pc_subproducto_generado
        {
            get { return _pc_subproducto_generado; }
            set
            {
                if (_pc_subproducto_generado != value)
                {
                    _pc_subproducto_generado = value;
                    OnPropertyChanged("Pc_subproducto_generado");
                }
            }
        }
        private Nullable<decimal> _pc_subproducto_generado;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_agrupaciones> Articulos_agrupaciones
        {
            get
            {
                // Created on first read, so the getter never returns null. The fixup handler is
                // attached at once, so edits made through the new collection are mirrored.
                if (_articulos_agrupaciones == null)
                {
                    _articulos_agrupaciones = new TrackableCollection<Articulos_agrupaciones>();
                    _articulos_agrupaciones.CollectionChanged += FixupArticulos_agrupaciones;
                }
                return _articulos_agrupaciones;
            }
            set
            {
                if (!ReferenceEquals(_articulos_agrupaciones, value))
                {
                    // A collection can be replaced only while tracking is off. With tracking on,
                    // changes must go through Add and Remove so the fixups can log them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Cascade-delete subscriptions move with the items. Children of the old
                    // collection stop listening to this group's state changes, and children of the
                    // new one start, matching what FixupArticulos_agrupaciones does for single
                    // items.
                    if (_articulos_agrupaciones != null)
                    {
                        _articulos_agrupaciones.CollectionChanged -= FixupArticulos_agrupaciones;
                        foreach (var item in _articulos_agrupaciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _articulos_agrupaciones = value;
                    if (_articulos_agrupaciones != null)
                    {
                        _articulos_agrupaciones.CollectionChanged += FixupArticulos_agrupaciones;
                        foreach (var item in _articulos_agrupaciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Articulos_agrupaciones");
                }
            }
        }
        private TrackableCollection<Articulos_agrupaciones> _articulos_agrupaciones;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_grupos_desc_idioma> Articulos_grupos_desc_idioma
        {
            get
            {
                if (_articulos_grupos_desc_idioma == null)
                {
                    _articulos_grupos_desc_idioma = new TrackableCollection<Articulos_grupos_desc_idioma>();
                    _articulos_grupos_desc_idioma.CollectionChanged += FixupArticulos_grupos_desc_idioma;
                }
                return _articulos_grupos_desc_idioma;
            }
            set
            {
                if (!ReferenceEquals(_articulos_grupos_desc_idioma, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_grupos_desc_idioma != null)
                    {
                        // The handler is moved from the old collection to the new one so that only
                        // the collection currently held drives the fixups.
                        _articulos_grupos_desc_idioma.CollectionChanged -= FixupArticulos_grupos_desc_idioma;
                    }
                    _articulos_grupos_desc_idioma = value;
                    if (_articulos_grupos_desc_idioma != null)
                    {
                        _articulos_grupos_desc_idioma.CollectionChanged += FixupArticulos_grupos_desc_idioma;
                    }
                    OnNavigationPropertyChanged("Articulos_grupos_desc_idioma");
                }
            }
        }
        private TrackableCollection<Articulos_grupos_desc_idioma> _articulos_grupos_desc_idioma;
    
        /// <summary>
        /// Articulos_grupos1 and Articulos_grupos2 are the two sides of a relation between groups.
        /// Adding item to this group's Articulos_grupos1 puts this group into item's
        /// Articulos_grupos2, and the reverse holds for Articulos_grupos2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_grupos> Articulos_grupos1
        {
            get
            {
                if (_articulos_grupos1 == null)
                {
                    _articulos_grupos1 = new TrackableCollection<Articulos_grupos>();
                    _articulos_grupos1.CollectionChanged += FixupArticulos_grupos1;
                }
                return _articulos_grupos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos_grupos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_grupos1 != null)
                    {
                        _articulos_grupos1.CollectionChanged -= FixupArticulos_grupos1;
                    }
                    _articulos_grupos1 = value;
                    if (_articulos_grupos1 != null)
                    {
                        _articulos_grupos1.CollectionChanged += FixupArticulos_grupos1;
                    }
                    OnNavigationPropertyChanged("Articulos_grupos1");
                }
            }
        }
        private TrackableCollection<Articulos_grupos> _articulos_grupos1;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_grupos> Articulos_grupos2
        {
            get
            {
                if (_articulos_grupos2 == null)
                {
                    _articulos_grupos2 = new TrackableCollection<Articulos_grupos>();
                    _articulos_grupos2.CollectionChanged += FixupArticulos_grupos2;
                }
                return _articulos_grupos2;
            }
            set
            {
                if (!ReferenceEquals(_articulos_grupos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_grupos2 != null)
                    {
                        _articulos_grupos2.CollectionChanged -= FixupArticulos_grupos2;
                    }
                    _articulos_grupos2 = value;
                    if (_articulos_grupos2 != null)
                    {
                        _articulos_grupos2.CollectionChanged += FixupArticulos_grupos2;
                    }
                    OnNavigationPropertyChanged("Articulos_grupos2");
                }
            }
        }
        private TrackableCollection<Articulos_grupos> _articulos_grupos2;
    
        [DataMember]
        [XmlIgnore]
        public Clases_grupos_articulos Clases_grupos_articulos
        {
            get { return _clases_grupos_articulos; }
            set
            {
                if (!ReferenceEquals(_clases_grupos_articulos, value))
                {
                    // The old parent is captured before the field is overwritten so the fixup can
                    // remove this group from the old parent's Articulos_grupos.
                    var previousValue = _clases_grupos_articulos;
                    _clases_grupos_articulos = value;
                    FixupClases_grupos_articulos(previousValue);
                    OnNavigationPropertyChanged("Clases_grupos_articulos");
                }
            }
        }
        private Clases_grupos_articulos _clases_grupos_articulos;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_grupos_articulos> Personas_grupos_articulos
        {
            get
            {
                if (_personas_grupos_articulos == null)
                {
                    _personas_grupos_articulos = new TrackableCollection<Personas_grupos_articulos>();
                    _personas_grupos_articulos.CollectionChanged += FixupPersonas_grupos_articulos;
                }
                return _personas_grupos_articulos;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_grupos_articulos != null)
                    {
                        _personas_grupos_articulos.CollectionChanged -= FixupPersonas_grupos_articulos;
                    }
                    _personas_grupos_articulos = value;
                    if (_personas_grupos_articulos != null)
                    {
                        _personas_grupos_articulos.CollectionChanged += FixupPersonas_grupos_articulos;
                    }
                    OnNavigationPropertyChanged("Personas_grupos_articulos");
                }
            }
        }
        private TrackableCollection<Personas_grupos_articulos> _personas_grupos_articulos;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted objects keep their state; any other state becomes Modified. A new
            // object therefore stays an insert, and a deleted one stays a delete, however its
            // fields change afterwards.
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
        /// Explicit interface implementation: subscribers added through INotifyPropertyChanged are
        /// stored in the private _propertyChanged event used by both notification methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Only raises the notification. Unlike OnPropertyChanged, it changes neither the tracker
        /// state nor PuedeCerrar, because the fixups record relationship changes separately.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily with HandleObjectStateChanging attached, so every tracker this
                // object uses can trigger navigation clearing on delete.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before the swap so that a replaced
                // tracker can no longer clear this object's navigation properties.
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this object is about to become Deleted, its relationships are cleared so that
            // no other object in the graph still points to it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every fixup checks
        /// it and returns early, so relationships rebuilt member by member are not mirrored twice
        /// or logged as changes.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
	        IsDeserializing = false;
            // Tracking is turned on only after the whole object has been filled, so the values set
            // during deserialization are not recorded as modifications.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each collection is emptied through Clear, so removal runs through its
            // CollectionChanged handler. Setting the parent to null runs
            // FixupClases_grupos_articulos, which detaches this group from the parent's
            // Articulos_grupos.
            Articulos_agrupaciones.Clear();
            Articulos_grupos_desc_idioma.Clear();
            Articulos_grupos1.Clear();
            Articulos_grupos2.Clear();
            Clases_grupos_articulos = null;
            Personas_grupos_articulos.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps the many-to-one link to the class consistent. It detaches this group from
        /// previousValue, attaches it to the current parent and copies that parent's Codigo into
        /// Fk_clase. With skipKeys true and no parent, Fk_clase is left unchanged instead of being
        /// set to null.
        /// </summary>
        private void FixupClases_grupos_articulos(Clases_grupos_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check avoids a Remove call, and the collection event it raises, when
            // the old parent no longer lists this group.
            if (previousValue != null && previousValue.Articulos_grupos.Contains(this))
            {
                previousValue.Articulos_grupos.Remove(this);
            }
            if (Clases_grupos_articulos != null)
            {
                Clases_grupos_articulos.Articulos_grupos.Add(this);
                // Writing Fk_clase goes through its setter, so the key change is logged as an
                // original value and marks this object Modified. It does not clear the parent
                // again, because the new Codigo matches.
                Fk_clase = Clases_grupos_articulos.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_clase = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original values track net change. If the reference is set back to the value
                // already recorded as original, the record is dropped. Otherwise the previous
                // parent is recorded. For example, changing A to B records A, and changing B back
                // to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Clases_grupos_articulos")
                    && ChangeTracker.OriginalValues["Clases_grupos_articulos"] == Clases_grupos_articulos)
                {
                    ChangeTracker.OriginalValues.Remove("Clases_grupos_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Clases_grupos_articulos", previousValue);
                }
                // A parent attached to a tracked group starts tracking too, so later edits on it
                // are also recorded.
                if (Clases_grupos_articulos != null && !Clases_grupos_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Clases_grupos_articulos.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors edits to Articulos_agrupaciones. Each added child points back to this group,
        /// starts tracking if needed and is logged as an addition. Each removed child is unlinked
        /// and logged as a removal, and if it was not newly added it is marked deleted.
        /// </summary>
        private void FixupArticulos_agrupaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_agrupaciones item in e.NewItems)
                {
                    // Setting the child's back-reference keeps both ends of the relationship in
                    // agreement whichever side was edited.
                    item.Articulos_grupos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_agrupaciones", item);
                    }
                    // Each child listens to this group's state changes so that its
                    // HandleCascadeDelete runs whenever this group's state changes.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_agrupaciones item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another group keeps its new parent.
                    if (ReferenceEquals(item.Articulos_grupos, this))
                    {
                        item.Articulos_grupos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_agrupaciones", item);
                        // Removing a previously persisted child from a tracked group deletes it. A
                        // child still in the Added state is only dropped from the graph, because
                        // it was never stored.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // The cascade subscription is removed so that a detached child no longer
                    // reacts to this group's deletion.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same back-reference and tracking steps as FixupArticulos_agrupaciones, but removed items
        /// are only unlinked and logged: they are not marked deleted and have no cascade
        /// subscription.
        /// </summary>
        private void FixupArticulos_grupos_desc_idioma(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_grupos_desc_idioma item in e.NewItems)
                {
                    item.Articulos_grupos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_grupos_desc_idioma", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_grupos_desc_idioma item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulos_grupos, this))
                    {
                        item.Articulos_grupos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_grupos_desc_idioma", item);
                    }
                }
            }
        }
    
        private void FixupArticulos_grupos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_grupos item in e.NewItems)
                {
                    // Adding item to this group's Articulos_grupos1 puts this group into item's
                    // Articulos_grupos2, so the relation reads the same from both groups.
                    item.Articulos_grupos2.Add(this);
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_grupos1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_grupos item in e.OldItems)
                {
                    // The reverse entry is removed only when present, so a removal never runs
                    // Remove on the other side for an entry that is already gone.
                    if (item.Articulos_grupos2.Contains(this))
                    {
                        item.Articulos_grupos2.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_grupos1", item);
                    }
                }
            }
        }
    
        private void FixupArticulos_grupos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_grupos item in e.NewItems)
                {
                    // Mirror of FixupArticulos_grupos1: adding item here puts this group into
                    // item's Articulos_grupos1.
                    item.Articulos_grupos1.Add(this);
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_grupos2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_grupos item in e.OldItems)
                {
                    if (item.Articulos_grupos1.Contains(this))
                    {
                        item.Articulos_grupos1.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_grupos2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern as the description collection. Added items point back to this
        /// group and are logged. Removed items lose the back-reference only if it still points
        /// here, and they are logged without being marked deleted.
        /// </summary>
        private void FixupPersonas_grupos_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Personas_grupos_articulos item in e.NewItems)
                {
                    item.Articulos_grupos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_grupos_articulos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_grupos_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulos_grupos, this))
                    {
                        item.Articulos_grupos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_grupos_articulos", item);
                    }
                }
            }
        }

        #endregion
    }
}
