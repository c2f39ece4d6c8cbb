// Stand-in for the Entitas ECS library (Entitas): entity indexes. A working replacement written from
// the game's callers (Contexts.InitializeEntityIndices and ContextsExtensions): an index follows a
// group and maps the key taken from each entity's component to the entities (or, for a primary
// index, the single entity) that hold it.
using System;
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// Unlike the Entitas IEntityIndex, which also declares Activate and Deactivate, this interface
    /// has only name, and no index here can be deactivated: once built, an index stays subscribed
    /// to its group's events and keeps retaining the entities it holds.
    /// </summary>
    public interface IEntityIndex
    {
        string name { get; }
    }

    public abstract class AbstractEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity
    {
        protected readonly string _name;
        protected readonly IGroup<TEntity> _group;
        protected readonly Func<TEntity, IComponent, TKey> _getKey;

        protected AbstractEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
        {
            _name = name;
            _group = group;
            _getKey = getKey;
        }

        public string name { get { return _name; } }

        public virtual void Activate()
        {
            _group.OnEntityAdded += OnEntityAdded;
            _group.OnEntityRemoved += OnEntityRemoved;
        }

        /// <summary>Indexes the entities already in the group, keyed by the component of the group's index.</summary>
        protected void IndexEntities(IGroup<TEntity> group)
        {
            var indices = group.matcher.indices;
            foreach (var entity in group.GetEntities())
            {
                var component = indices.Length == 1 ? entity.GetComponent(indices[0]) : null;
                AddEntity(_getKey(entity, component), entity);
            }
        }

        void OnEntityAdded(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            AddEntity(_getKey(entity, component), entity);
        }

        void OnEntityRemoved(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            RemoveEntity(_getKey(entity, component), entity);
        }

        /// <summary>An entity is retained once by the index, however many keys it was filed under.</summary>
        protected void RetainOnce(TEntity entity)
        {
            var safeAerc = entity.aerc as SafeAERC;
            if (safeAerc == null || !safeAerc.owners.Contains(this))
            {
                entity.Retain(this);
            }
        }

        protected void ReleaseIfRetained(TEntity entity)
        {
            var safeAerc = entity.aerc as SafeAERC;
            if (safeAerc == null || safeAerc.owners.Contains(this))
            {
                entity.Release(this);
            }
        }

        protected abstract void AddEntity(TKey key, TEntity entity);
        protected abstract void RemoveEntity(TKey key, TEntity entity);

        public override string ToString()
        {
            return _name;
        }
    }

    public class EntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, HashSet<TEntity>> _index = new Dictionary<TKey, HashSet<TEntity>>();

        public EntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : base(name, group, getKey)
        {
            Activate();
        }

        public override void Activate()
        {
            base.Activate();
            IndexEntities(_group);
        }

        /// <summary>Never null: a key nobody holds gives an empty set.</summary>
        public HashSet<TEntity> GetEntities(TKey key)
        {
            HashSet<TEntity> entities;
            if (!_index.TryGetValue(key, out entities))
            {
                entities = new HashSet<TEntity>();
                _index.Add(key, entities);
            }
            return entities;
        }

        protected override void AddEntity(TKey key, TEntity entity)
        {
            if (GetEntities(key).Add(entity))
            {
                RetainOnce(entity);
            }
        }

        protected override void RemoveEntity(TKey key, TEntity entity)
        {
            if (GetEntities(key).Remove(entity))
            {
                ReleaseIfRetained(entity);
            }
        }
    }

    public class PrimaryEntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : base(name, group, getKey)
        {
            Activate();
        }

        public override void Activate()
        {
            base.Activate();
            IndexEntities(_group);
        }

        /// <summary>Null when no entity holds the key.</summary>
        public TEntity GetEntity(TKey key)
        {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        protected override void AddEntity(TKey key, TEntity entity)
        {
            if (_index.ContainsKey(key))
            {
                throw new EntitasException("Entity for key '" + key + "' already exists!",
                    "Only one entity for a primary key is allowed.");
            }
            _index.Add(key, entity);
            RetainOnce(entity);
        }

        protected override void RemoveEntity(TKey key, TEntity entity)
        {
            TEntity held;
            if (_index.TryGetValue(key, out held) && held == entity)
            {
                _index.Remove(key);
                ReleaseIfRetained(entity);
            }
        }
    }
}
