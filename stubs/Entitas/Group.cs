// Stand-in for the Entitas ECS library (Entitas): groups and collectors. A working replacement
// written from the game's callers: a group holds every entity of its context that its matcher
// accepts and is updated by the context on each component change; a collector gathers the
// entities that entered (or left) its groups until a reactive system takes them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Entitas
{
    public enum GroupEvent : byte
    {
        Added,
        Removed,
        AddedOrRemoved
    }

    public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity
    {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent)
        {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }

    public static class TriggerOnEventMatcherExtension
    {
        public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added);
        }

        public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Removed);
        }

        public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.AddedOrRemoved);
        }
    }

    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component) where TEntity : class, IEntity;
    public delegate void GroupUpdated<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent) where TEntity : class, IEntity;

    public interface IGroup
    {
        int count { get; }
    }

    /// <summary>
    /// Unlike the Entitas IGroup&lt;TEntity&gt;, this interface declares neither OnEntityUpdated
    /// nor ContainsEntity, so code typed against the interface can use only the members listed
    /// here; the update event exists only on Group&lt;TEntity&gt;.
    /// </summary>
    public interface IGroup<TEntity> : IGroup, IEnumerable<TEntity> where TEntity : class, IEntity
    {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;

        IMatcher<TEntity> matcher { get; }
        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    internal enum GroupChange
    {
        None,
        Added,
        Removed
    }

    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;
        public event GroupUpdated<TEntity> OnEntityUpdated;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;
        TEntity _singleEntityCache;

        public Group(IMatcher<TEntity> matcher)
        {
            _matcher = matcher;
        }

        public int count { get { return _entities.Count; } }
        public IMatcher<TEntity> matcher { get { return _matcher; } }

        /// <summary>Adds or removes the entity without raising events (used when the group is built).</summary>
        public void HandleEntitySilently(TEntity entity)
        {
            HandleEntity(entity);
        }

        internal GroupChange HandleEntity(TEntity entity)
        {
            if (_matcher.Matches(entity))
            {
                if (entity.isEnabled && _entities.Add(entity))
                {
                    Changed();
                    entity.Retain(this);
                    return GroupChange.Added;
                }
            }
            else if (_entities.Remove(entity))
            {
                Changed();
                return GroupChange.Removed;
            }
            return GroupChange.None;
        }

        internal void RaiseChange(GroupChange change, TEntity entity, int index, IComponent component)
        {
            if (change == GroupChange.Added)
            {
                if (OnEntityAdded != null)
                {
                    OnEntityAdded(this, entity, index, component);
                }
            }
            else if (change == GroupChange.Removed)
            {
                if (OnEntityRemoved != null)
                {
                    OnEntityRemoved(this, entity, index, component);
                }
                entity.Release(this);
            }
        }

        /// <summary>
        /// A replaced component is seen as removed and added again, then as updated.
        /// </summary>
        internal void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            if (_entities.Contains(entity))
            {
                if (OnEntityRemoved != null)
                {
                    OnEntityRemoved(this, entity, index, previousComponent);
                }
                if (OnEntityAdded != null)
                {
                    OnEntityAdded(this, entity, index, newComponent);
                }
                if (OnEntityUpdated != null)
                {
                    OnEntityUpdated(this, entity, index, previousComponent, newComponent);
                }
            }
        }

        void Changed()
        {
            _entitiesCache = null;
            _singleEntityCache = null;
        }

        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null)
            {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        public List<TEntity> GetEntities(List<TEntity> buffer)
        {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        public TEntity GetSingleEntity()
        {
            if (_singleEntityCache == null)
            {
                var c = _entities.Count;
                if (c == 1)
                {
                    foreach (var entity in _entities)
                    {
                        _singleEntityCache = entity;
                    }
                }
                else if (c == 0)
                {
                    return null;
                }
                else
                {
                    throw new EntitasException("Cannot get the single entity from " + this + "!\nGroup contains " + c + " entities:",
                        string.Join("\n", Array.ConvertAll(GetEntities(), e => e.ToString())));
                }
            }
            return _singleEntityCache;
        }

        /// <summary>Walks a snapshot, so the group may change while it is enumerated.</summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            return ((IEnumerable<TEntity>)GetEntities()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return "Group(" + _matcher + ")";
        }
    }

    public interface ICollector
    {
        int count { get; }
        void Activate();
        void Deactivate();
        void ClearCollectedEntities();
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity
    {
        HashSet<TEntity> collectedEntities { get; }
    }

    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity
    {
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();
        readonly IGroup<TEntity>[] _groups;
        readonly GroupEvent[] _groupEvents;
        readonly GroupChanged<TEntity> _addEntityCache;

        public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents)
        {
            if (groups.Length != groupEvents.Length)
            {
                throw new EntitasException("Unbalanced count with groups (" + groups.Length + ") and group events (" + groupEvents.Length + ").",
                    "Group and group events count must be equal.");
            }
            _groups = groups;
            _groupEvents = groupEvents;
            _addEntityCache = AddEntity;
            Activate();
        }

        public HashSet<TEntity> collectedEntities { get { return _collectedEntities; } }
        public int count { get { return _collectedEntities.Count; } }

        public void Activate()
        {
            for (int i = 0; i < _groups.Length; i++)
            {
                var group = _groups[i];
                var groupEvent = _groupEvents[i];
                // Removed first so that activating twice does not subscribe twice.
                group.OnEntityAdded -= _addEntityCache;
                group.OnEntityRemoved -= _addEntityCache;
                if (groupEvent == GroupEvent.Added || groupEvent == GroupEvent.AddedOrRemoved)
                {
                    group.OnEntityAdded += _addEntityCache;
                }
                if (groupEvent == GroupEvent.Removed || groupEvent == GroupEvent.AddedOrRemoved)
                {
                    group.OnEntityRemoved += _addEntityCache;
                }
            }
        }

        public void Deactivate()
        {
            for (int i = 0; i < _groups.Length; i++)
            {
                _groups[i].OnEntityAdded -= _addEntityCache;
                _groups[i].OnEntityRemoved -= _addEntityCache;
            }
            ClearCollectedEntities();
        }

        public void ClearCollectedEntities()
        {
            if (_collectedEntities.Count == 0)
            {
                return;
            }
            var entities = new TEntity[_collectedEntities.Count];
            _collectedEntities.CopyTo(entities);
            _collectedEntities.Clear();
            for (int i = 0; i < entities.Length; i++)
            {
                entities[i].Release(this);
            }
        }

        void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            if (_collectedEntities.Add(entity))
            {
                entity.Retain(this);
            }
        }

        public override string ToString()
        {
            return "Collector(" + string.Join(", ", Array.ConvertAll(_groups, g => g.ToString())) + ")";
        }
    }
}
