/*
 * Moves a graph of tracked entities into an ObjectContext so that SaveChanges applies what their
 * trackers recorded. ApplyChanges first collects the root and every entity reachable through
 * navigation properties or listed as removed from a collection. It then adds or attaches each
 * entity not yet in the ObjectStateManager, and finally sets each entry's state from its tracker.
 * Entity set names come from the context metadata by type name, navigation properties are found by
 * reflection and cached per type, and visited entities are compared by reference.
 * StoreReferenceKeyValues copies reference keys into the tracker's ExtendedProperties.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace CalreNix
{
    /// <summary>
    /// Context side of the self-tracking entities: ApplyChanges takes an entity and every entity
    /// reachable from it through its navigation properties (and the items removed from its
    /// collections) into the context, each in the state its ChangeTracker records, so SaveChanges
    /// inserts, updates and deletes them.
    /// </summary>
    public static class SelfTrackingEntitiesContextExtensions
    {
        public static void ApplyChanges<TEntity>(this ObjectSet<TEntity> objectSet, TEntity entity) where TEntity : class, IObjectWithChangeTracker
        {
            if (objectSet == null)
            {
                throw new ArgumentNullException("objectSet");
            }
            // Builds the qualified name Container.Set, the form that AddObject and AttachTo
            // accept.
            objectSet.Context.ApplyChanges(objectSet.EntitySet.EntityContainer.Name + "." + objectSet.EntitySet.Name, entity);
        }

        public static void ApplyChanges<TEntity>(this ObjectContext context, string entitySetName, TEntity entity) where TEntity : IObjectWithChangeTracker
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (string.IsNullOrEmpty(entitySetName))
            {
                throw new ArgumentException("entitySetName");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            // The whole graph is collected before the context changes, so later steps work on a
            // fixed list.
            List<IObjectWithChangeTracker> graph = Graph(entity);
            // New entities go in first: AddObject gives them temporary keys, so several new
            // entities with the same default key do not collide with each other when the rest is
            // attached.
            foreach (IObjectWithChangeTracker item in graph.OrderBy(i => i.ChangeTracker.State == ObjectState.Added ? 0 : 1))
            {
                ObjectStateEntry entry;
                // Skipped when already in the context, either from before the call or brought in
                // by adding or attaching an entity met earlier in this loop.
                if (context.ObjectStateManager.TryGetObjectStateEntry(item, out entry))
                {
                    continue;
                }
                // The caller's set name applies only to the root; every other entity is looked up
                // by its type.
                string setName = ReferenceEquals(item, entity) ? entitySetName : EntitySetNameOf(context, item.GetType());
                if (setName == null)
                {
                    // A type the model has no set for is not stored.
                    continue;
                }
                if (item.ChangeTracker.State == ObjectState.Added)
                {
                    context.AddObject(setName, item);
                }
                else
                {
                    context.AttachTo(setName, item);
                }
            }
            // Adding or attaching takes in the related entities the model knows as well, each in
            // the state of the one it came with; every entity then gets the state it records.
            foreach (IObjectWithChangeTracker item in graph)
            {
                ObjectStateEntry entry;
                if (!context.ObjectStateManager.TryGetObjectStateEntry(item, out entry))
                {
                    continue;
                }
                // For example, an entity attached as Unchanged but recorded as Modified becomes
                // Modified here, so SaveChanges updates it.
                EntityState state = ToEntityState(item.ChangeTracker.State);
                if (entry.State != state)
                {
                    context.ObjectStateManager.ChangeObjectState(item, state);
                }
            }
        }

        /// <summary>
        /// Added, Modified and Deleted map one to one; Unchanged and any combination of flags
        /// become Unchanged.
        /// </summary>
        private static EntityState ToEntityState(ObjectState state)
        {
            switch (state)
            {
                case ObjectState.Added:
                    return EntityState.Added;
                case ObjectState.Modified:
                    return EntityState.Modified;
                case ObjectState.Deleted:
                    return EntityState.Deleted;
                default:
                    return EntityState.Unchanged;
            }
        }

        /// <summary>
        /// Keeps, in the entity's ExtendedProperties, the key values of the entities its references
        /// point to, so they travel with the entity when the reference itself is not loaded.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            ObjectStateEntry entry;
            // An entity the context does not track has no relationship entries to read, so nothing
            // is stored.
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
            {
                return;
            }
            foreach (IRelatedEnd relatedEnd in context.ObjectStateManager.GetRelationshipManager(entity).GetAllRelatedEnds())
            {
                // Only single-valued ends carry a key; collection ends, and references with no key
                // or key values, are skipped.
                var reference = relatedEnd as EntityReference;
                if (reference == null || reference.EntityKey == null || reference.EntityKey.EntityKeyValues == null)
                {
                    continue;
                }
                foreach (EntityKeyMember keyMember in reference.EntityKey.EntityKeyValues)
                {
                    // Each key is named RelationshipName.TargetRoleName.KeyMemberName, one entry
                    // per key member, and overwrites any earlier value under that name.
                    entity.ChangeTracker.ExtendedProperties[relatedEnd.RelationshipName + "." + relatedEnd.TargetRoleName + "." + keyMember.Key] = keyMember.Value;
                }
            }
        }

        private static string EntitySetNameOf(ObjectContext context, Type type)
        {
            EntityContainer container = context.MetadataWorkspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
            // Walks up the base types. For Derived : Base with a set for Base, the first pass
            // finds nothing and the second returns Container.Set. Matching uses the simple type
            // name only.
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                EntitySet set = container.BaseEntitySets.OfType<EntitySet>().FirstOrDefault(s => s.ElementType.Name == t.Name);
                if (set != null)
                {
                    return container.Name + "." + set.Name;
                }
            }
            // Neither the type nor any of its base types has an entity set.
            return null;
        }

        /// <summary>
        /// The entity and everything reachable from it, each once.
        /// </summary>
        private static List<IObjectWithChangeTracker> Graph(IObjectWithChangeTracker root)
        {
            var result = new List<IObjectWithChangeTracker>();
            // Uses reference identity rather than Equals, so two entities that compare equal stay
            // separate and a cycle ends when an entity comes back.
            var seen = new HashSet<object>(new ReferenceComparer());
            var pending = new Stack<IObjectWithChangeTracker>();
            // Depth-first with an explicit stack, so a deep graph does not grow the call stack.
            pending.Push(root);
            while (pending.Count > 0)
            {
                IObjectWithChangeTracker item = pending.Pop();
                if (!seen.Add(item))
                {
                    continue;
                }
                result.Add(item);
                foreach (PropertyInfo property in NavigationProperties(item.GetType()))
                {
                    object value = property.GetValue(item, null);
                    // A reference property pushes its entity and a collection pushes each tracked
                    // item; a null value matches neither test and is skipped.
                    if (value is IObjectWithChangeTracker)
                    {
                        pending.Push((IObjectWithChangeTracker)value);
                    }
                    else if (value is IEnumerable)
                    {
                        foreach (object related in (IEnumerable)value)
                        {
                            if (related is IObjectWithChangeTracker)
                            {
                                pending.Push((IObjectWithChangeTracker)related);
                            }
                        }
                    }
                }
                // Items removed from a collection can no longer be reached through it, so they are
                // pushed from the tracker's removal lists to have their recorded state applied
                // too.
                foreach (ObjectList removed in item.ChangeTracker.ObjectsRemovedFromCollectionProperties.Values)
                {
                    foreach (object related in removed)
                    {
                        if (related is IObjectWithChangeTracker)
                        {
                            pending.Push((IObjectWithChangeTracker)related);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reflected navigation properties per entity type, shared by every caller and thread.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> navigationProperties = new ConcurrentDictionary<Type, PropertyInfo[]>();

        private static PropertyInfo[] NavigationProperties(Type type)
        {
            // Picks public, readable, non-indexed instance properties whose type is a tracked
            // entity or a TrackableCollection of one; other collection types are not followed.
            return navigationProperties.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                    && (typeof(IObjectWithChangeTracker).IsAssignableFrom(p.PropertyType)
                        || (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(TrackableCollection<>)
                            && typeof(IObjectWithChangeTracker).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0]))))
                .ToArray());
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y) { return ReferenceEquals(x, y); }
            /// <summary>
            /// Identity hash that ignores any GetHashCode override, matching the ReferenceEquals
            /// test.
            /// </summary>
            int IEqualityComparer<object>.GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
