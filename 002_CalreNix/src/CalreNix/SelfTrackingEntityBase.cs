using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// The change-tracking part shared by the model's self-tracking entities (the same rules the
    /// entity classes written one by one, such as Accion, carry in their own ChangeTracking
    /// region): a property change marks the entity Modified unless it is Added or Deleted, a
    /// deserialized entity comes back tracked, and deleting it unlinks its relations.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public abstract partial class SelfTrackingEntityBase : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Hooked to the owner's tracker: deleting the owner deletes this entity too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        [NonSerialized]
        private bool _isDeserializing;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        /// <summary>
        /// A key may change only while the entity is untracked or still Added.
        /// </summary>
        protected void CheckKeyChange(string propertyName)
        {
            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
            {
                throw new InvalidOperationException("The property '" + propertyName + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
            }
        }

        /// <summary>
        /// Replaces a whole collection (only while tracking is off), moving its fixup handler.
        /// </summary>
        protected void SetCollection<T>(ref TrackableCollection<T> field, TrackableCollection<T> value, NotifyCollectionChangedEventHandler fixup, string propertyName)
        {
            if (ReferenceEquals(field, value))
            {
                return;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
            }
            if (field != null)
            {
                field.CollectionChanged -= fixup;
            }
            field = value;
            if (field != null)
            {
                field.CollectionChanged += fixup;
            }
            OnNavigationPropertyChanged(propertyName);
        }

        /// <summary>
        /// Tracking part of a reference fixup: going back to the original reference forgets the
        /// change, otherwise the previous one is recorded; the new reference starts tracking.
        /// </summary>
        protected void RecordReferenceChange(string propertyName, IObjectWithChangeTracker previousValue, IObjectWithChangeTracker newValue)
        {
            if (!ChangeTracker.ChangeTrackingEnabled)
            {
                return;
            }
            if (ChangeTracker.OriginalValues.ContainsKey(propertyName) && ReferenceEquals(ChangeTracker.OriginalValues[propertyName], newValue))
            {
                ChangeTracker.OriginalValues.Remove(propertyName);
            }
            else
            {
                ChangeTracker.RecordOriginalValue(propertyName, previousValue);
            }
            if (newValue != null && !newValue.ChangeTracker.ChangeTrackingEnabled)
            {
                newValue.StartTracking();
            }
        }

        /// <summary>
        /// Tracking part of a collection fixup: additions and removals are recorded and added
        /// items start tracking.
        /// </summary>
        protected void RecordCollectionChange(string propertyName, NotifyCollectionChangedEventArgs e)
        {
            if (!ChangeTracker.ChangeTrackingEnabled)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (IObjectWithChangeTracker item in e.NewItems)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties(propertyName, item);
                }
            }
            if (e.OldItems != null)
            {
                foreach (IObjectWithChangeTracker item in e.OldItems)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties(propertyName, item);
                }
            }
        }
    }
}
