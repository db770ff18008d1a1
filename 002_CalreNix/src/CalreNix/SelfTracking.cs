/*
 * Keeps the change record that each entity carries with it. It defines the ObjectState flags and a
 * TrackableCollection for navigation collections. It also defines the serializable dictionaries
 * for original values, extended properties and collection changes, and the ObjectChangeTracker
 * that fills them. The tracker records only while ChangeTrackingEnabled is true, and its State
 * setter ignores assignments otherwise, except during deserialization. The Mark extension methods
 * turn tracking on before setting a state. AcceptChanges clears what was recorded and leaves the
 * entity Unchanged with tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// State of a self-tracking entity, as kept by its ObjectChangeTracker.
    /// </summary>
    [Flags]
    public enum ObjectState
    {
        /// <summary>
        /// Each state is a separate bit. ToEntityState compares single values only, so any
        /// combination of flags is treated there as Unchanged.
        /// </summary>
        Unchanged = 0x1,
        Added = 0x2,
        Modified = 0x4,
        Deleted = 0x8
    }

    /// <summary>
    /// Raised by ObjectChangeTracker before the entity's state changes.
    /// </summary>
    public class ObjectStateChangingEventArgs : EventArgs
    {
        /// <summary>
        /// The state about to be taken; the tracker still holds the old one while handlers run.
        /// </summary>
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// Collection of a navigation property: adding an item twice keeps one, and Clear removes the
    /// items one at a time so each removal runs the owner's fixup.
    /// </summary>
    [Serializable]
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        public TrackableCollection() { }

        public TrackableCollection(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        /// Removes over a copy, because removing from the collection while enumerating it would
        /// throw. Each Remove raises its own Remove notification instead of a single Reset, so the
        /// owner can react item by item.
        /// </summary>
        protected override void ClearItems()
        {
            new List<T>(this).ForEach(t => Remove(t));
        }

        protected override void InsertItem(int index, T item)
        {
            // A duplicate, judged by the items' Equals, is dropped without any CollectionChanged
            // event.
            if (!this.Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }

    /// <summary>
    /// The items recorded for one collection property, serialized with the item name ObjectValue.
    /// </summary>
    [Serializable]
    [CollectionDataContract(ItemName = "ObjectValue")]
    public class ObjectList : List<object> { }

    /// <summary>
    /// Keyed by collection property name; each value lists the items added to that collection since
    /// the last AcceptChanges.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "ObjectsAddedToCollectionProperties", ItemName = "AddedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "AddedObjects")]
    public class ObjectsAddedToCollectionProperties : Dictionary<string, ObjectList>
    {
        public ObjectsAddedToCollectionProperties() { }
        /// <summary>
        /// A Dictionary subclass needs this constructor to be rebuilt by ISerializable-based
        /// serialization.
        /// </summary>
        protected ObjectsAddedToCollectionProperties(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Counterpart of the added map, listing per property the items removed since the last
    /// AcceptChanges.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "ObjectsRemovedFromCollectionProperties", ItemName = "DeletedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "DeletedObjects")]
    public class ObjectsRemovedFromCollectionProperties : Dictionary<string, ObjectList>
    {
        public ObjectsRemovedFromCollectionProperties() { }
        protected ObjectsRemovedFromCollectionProperties(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Property name to the value it had before its first recorded change.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "OriginalValuesDictionary", ItemName = "OriginalValues", KeyName = "Name", ValueName = "OriginalValue")]
    public class OriginalValuesDictionary : Dictionary<string, object>
    {
        public OriginalValuesDictionary() { }
        protected OriginalValuesDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Free-form name/value pairs that travel with the entity, such as the reference key values
    /// written by StoreReferenceKeyValues.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "ExtendedPropertiesDictionary", ItemName = "ExtendedProperties", KeyName = "Name", ValueName = "ExtendedProperty")]
    public class ExtendedPropertiesDictionary : Dictionary<string, object>
    {
        public ExtendedPropertiesDictionary() { }
        protected ExtendedPropertiesDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Change record of one self-tracking entity: its state, the original values of changed
    /// properties and references, and the items added to or removed from its collections. Nothing
    /// is recorded while ChangeTrackingEnabled is false; a new entity starts Added.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        /// <summary>
        /// A fresh tracker starts Added, so an entity nobody marked is inserted by ApplyChanges.
        /// </summary>
        private ObjectState _objectState = ObjectState.Added;
        /// <summary>
        /// True only between OnDeserializing and OnDeserialized, letting the serialized State be
        /// restored while tracking is still off.
        /// </summary>
        private bool _isDeserializing;
        private OriginalValuesDictionary _originalValues;
        private ExtendedPropertiesDictionary _extendedProperties;
        private ObjectsAddedToCollectionProperties _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
        private ObjectsRemovedFromCollectionProperties _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();
        /// <summary>
        /// Not a DataMember, so after deserialization it is false until StartTracking, a Mark
        /// method or AcceptChanges turns it on.
        /// </summary>
        private bool _changeTrackingEnabled;

        /// <summary>
        /// Subscribers are not serialized with the tracker.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        protected virtual void OnObjectStateChanging(ObjectState newState)
        {
            if (ObjectStateChanging != null)
            {
                ObjectStateChanging(this, new ObjectStateChangingEventArgs() { NewState = newState });
            }
        }

        /// <summary>
        /// Takes a new state only while tracking is on (or while being deserialized).
        /// </summary>
        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                // With tracking off, the assignment is silently dropped and no event is raised.
                // For example, setting Modified on a new tracker leaves it Added.
                if (_isDeserializing || _changeTrackingEnabled)
                {
                    OnObjectStateChanging(value);
                    _objectState = value;
                }
            }
        }

        public bool ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }
            set { _changeTrackingEnabled = value; }
        }

        [DataMember]
        public ObjectsRemovedFromCollectionProperties ObjectsRemovedFromCollectionProperties
        {
            get
            {
                // Deserialization does not run field initializers, so these fields can come back
                // null. Each getter recreates its field, and callers never see null.
                if (_objectsRemovedFromCollections == null)
                {
                    _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();
                }
                return _objectsRemovedFromCollections;
            }
        }

        [DataMember]
        public OriginalValuesDictionary OriginalValues
        {
            get
            {
                if (_originalValues == null)
                {
                    _originalValues = new OriginalValuesDictionary();
                }
                return _originalValues;
            }
        }

        [DataMember]
        public ExtendedPropertiesDictionary ExtendedProperties
        {
            get
            {
                if (_extendedProperties == null)
                {
                    _extendedProperties = new ExtendedPropertiesDictionary();
                }
                return _extendedProperties;
            }
        }

        [DataMember]
        public ObjectsAddedToCollectionProperties ObjectsAddedToCollectionProperties
        {
            get
            {
                if (_objectsAddedToCollections == null)
                {
                    _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
                }
                return _objectsAddedToCollections;
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Lets the State setter accept the stored value while the members are being read.
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // From here on, State assignments depend on ChangeTrackingEnabled again.
            _isDeserializing = false;
        }

        /// <summary>
        /// Forgets every recorded change and leaves the entity Unchanged.
        /// </summary>
        public void AcceptChanges()
        {
            // The event is raised while the old state is still readable. The field is then written
            // directly instead of through State, so this works even when tracking was off.
            OnObjectStateChanging(ObjectState.Unchanged);
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
            // Tracking is turned on so later edits are recorded against the accepted values.
            ChangeTrackingEnabled = true;
            _objectState = ObjectState.Unchanged;
        }

        /// <summary>
        /// Keeps the first value a property had since tracking began; an Added entity has none.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            // An Added entity has no original to keep. For a tracked Unchanged entity, changing
            // Name from A to B and then to C records A only.
            if (_changeTrackingEnabled && _objectState != ObjectState.Added)
            {
                if (!OriginalValues.ContainsKey(propertyName))
                {
                    OriginalValues[propertyName] = value;
                }
            }
        }

        /// <summary>
        /// Records an item added to a collection; adding back an item recorded as removed cancels
        /// the removal instead.
        /// </summary>
        public void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled)
            {
                // Example: removing X from Lines and then adding it back leaves X in neither map,
                // and the Lines key is dropped once its list is empty.
                if (ObjectsRemovedFromCollectionProperties.ContainsKey(propertyName)
                    && ObjectsRemovedFromCollectionProperties[propertyName].Contains(value))
                {
                    ObjectsRemovedFromCollectionProperties[propertyName].Remove(value);
                    if (ObjectsRemovedFromCollectionProperties[propertyName].Count == 0)
                    {
                        ObjectsRemovedFromCollectionProperties.Remove(propertyName);
                    }
                    return;
                }

                if (!ObjectsAddedToCollectionProperties.ContainsKey(propertyName))
                {
                    // The list for a property is created on its first recorded addition.
                    ObjectsAddedToCollectionProperties[propertyName] = new ObjectList();
                }
                ObjectsAddedToCollectionProperties[propertyName].Add(value);
            }
        }

        /// <summary>
        /// Records an item removed from a collection; removing an item recorded as added cancels
        /// the addition instead.
        /// </summary>
        public void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled)
            {
                // An item added and then removed before AcceptChanges leaves no trace, so nothing
                // is recorded for an item that was never saved in that collection.
                if (ObjectsAddedToCollectionProperties.ContainsKey(propertyName)
                    && ObjectsAddedToCollectionProperties[propertyName].Contains(value))
                {
                    ObjectsAddedToCollectionProperties[propertyName].Remove(value);
                    if (ObjectsAddedToCollectionProperties[propertyName].Count == 0)
                    {
                        ObjectsAddedToCollectionProperties.Remove(propertyName);
                    }
                    return;
                }

                if (!ObjectsRemovedFromCollectionProperties.ContainsKey(propertyName))
                {
                    ObjectsRemovedFromCollectionProperties[propertyName] = new ObjectList();
                }
                // The same item is listed at most once per property.
                if (!ObjectsRemovedFromCollectionProperties[propertyName].Contains(value))
                {
                    ObjectsRemovedFromCollectionProperties[propertyName].Add(value);
                }
            }
        }
    }

    /// <summary>
    /// State changes of self-tracking entities. Each Mark turns tracking on first.
    /// </summary>
    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>
        /// Each Mark method returns the same item, so calls can be chained.
        /// </summary>
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Deleted);
        }

        public static T MarkAsAdded<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Added);
        }

        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Modified);
        }

        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Unchanged);
        }

        private static T SetState<T>(T trackingItem, ObjectState state) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            // Tracking must be on before State is set, since the setter ignores values otherwise.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = state;
            return trackingItem;
        }

        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }

        public static void StopTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            // Later property changes and State assignments are ignored until tracking is turned on
            // again.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = false;
        }

        public static void AcceptChanges(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            trackingItem.ChangeTracker.AcceptChanges();
        }
    }
}
