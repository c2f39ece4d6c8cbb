// Stand-in for the Entitas ECS library (Entitas): contexts. A working replacement written from the
// game's callers (the generated contexts, Contexts.cs, ContextsExtensions.cs and the systems): a
// context creates, reuses and destroys entities, keeps one group per matcher up to date with every
// component change, and holds the named entity indexes.
using System;
using System.Collections.Generic;

namespace Entitas
{
    public delegate void ContextEntityChanged(IContext context, IEntity entity);
    public delegate void ContextGroupChanged(IContext context, IGroup group);

    public class ContextInfo
    {
        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes)
        {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }

    public interface IContexts
    {
    }

    public interface IContext
    {
        event ContextEntityChanged OnEntityCreated;

        ContextInfo contextInfo { get; }

        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity
    {
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity, new()
    {
        public event ContextEntityChanged OnEntityCreated;
        public event ContextEntityChanged OnEntityWillBeDestroyed;
        public event ContextEntityChanged OnEntityDestroyed;
        public event ContextGroupChanged OnGroupCreated;

        readonly int _totalComponents;
        readonly int _startCreationIndex;
        readonly Stack<IComponent>[] _componentPools;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Func<TEntity> _entityFactory;

        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        readonly Stack<TEntity> _reusableEntities = new Stack<TEntity>();
        readonly HashSet<TEntity> _retainedEntities = new HashSet<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();

        int _creationIndex;
        TEntity[] _entitiesCache;

        readonly EntityComponentChanged _cachedComponentAddedOrRemoved;
        readonly EntityComponentReplaced _cachedComponentReplaced;
        readonly EntityEvent _cachedEntityReleased;
        readonly EntityEvent _cachedDestroyEntity;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory)
            : this(totalComponents, startCreationIndex, contextInfo, aercFactory, null)
        {
        }

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory, Func<TEntity> entityFactory)
        {
            _totalComponents = totalComponents;
            _startCreationIndex = startCreationIndex;
            _creationIndex = startCreationIndex;

            if (contextInfo != null)
            {
                if (contextInfo.componentNames != null && contextInfo.componentNames.Length != totalComponents)
                {
                    throw new EntitasException("Invalid ContextInfo for '" + contextInfo.name + "'!",
                        "The number of component names (" + contextInfo.componentNames.Length + ") must equal totalComponents (" + totalComponents + ").");
                }
                _contextInfo = contextInfo;
            }
            else
            {
                var names = new string[totalComponents];
                for (int i = 0; i < totalComponents; i++)
                {
                    names[i] = "Index " + i;
                }
                _contextInfo = new ContextInfo("Unnamed Context", names, null);
            }

            _aercFactory = aercFactory ?? (entity => new SafeAERC(entity));
            _entityFactory = entityFactory ?? (() => new TEntity());
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];

            _cachedComponentAddedOrRemoved = UpdateGroupsComponentAddedOrRemoved;
            _cachedComponentReplaced = UpdateGroupsComponentReplaced;
            _cachedEntityReleased = OnEntityReleasedHandler;
            _cachedDestroyEntity = OnDestroyEntityHandler;
        }

        public ContextInfo contextInfo { get { return _contextInfo; } }
        public int count { get { return _entities.Count; } }

        public TEntity CreateEntity()
        {
            TEntity entity;
            if (_reusableEntities.Count > 0)
            {
                entity = _reusableEntities.Pop();
                entity.Reactivate(_creationIndex++);
            }
            else
            {
                entity = _entityFactory();
                entity.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            }

            _entities.Add(entity);
            entity.Retain(this);
            _entitiesCache = null;
            entity.OnComponentAdded += _cachedComponentAddedOrRemoved;
            entity.OnComponentRemoved += _cachedComponentAddedOrRemoved;
            entity.OnComponentReplaced += _cachedComponentReplaced;
            entity.OnEntityReleased += _cachedEntityReleased;
            entity.OnDestroyEntity += _cachedDestroyEntity;

            if (OnEntityCreated != null)
            {
                OnEntityCreated(this, entity);
            }
            return entity;
        }

        public void DestroyAllEntities()
        {
            foreach (var entity in GetEntities())
            {
                entity.Destroy();
            }
            _entities.Clear();

            if (_retainedEntities.Count != 0)
            {
                throw new EntitasException("'" + this + "' detected retained entities although all entities got destroyed!",
                    "Did you release all entities? Try calling systems.DeactivateReactiveSystems() before calling context.DestroyAllEntities() to avoid memory leaks.");
            }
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

        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            Group<TEntity> group;
            if (_groups.TryGetValue(matcher, out group))
            {
                return group;
            }

            group = new Group<TEntity>(matcher);
            var entities = GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                group.HandleEntitySilently(entities[i]);
            }
            _groups.Add(matcher, group);

            var indices = matcher.indices;
            for (int i = 0; i < indices.Length; i++)
            {
                var index = indices[i];
                if (_groupsForIndex[index] == null)
                {
                    _groupsForIndex[index] = new List<Group<TEntity>>();
                }
                _groupsForIndex[index].Add(group);
            }

            if (OnGroupCreated != null)
            {
                OnGroupCreated(this, group);
            }
            return group;
        }

        public void AddEntityIndex(IEntityIndex entityIndex)
        {
            if (_entityIndices.ContainsKey(entityIndex.name))
            {
                throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + this + "'!",
                    "An EntityIndex with this name has already been added.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name)
        {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex))
            {
                throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + this + "'!",
                    "No EntityIndex with this name has been added.");
            }
            return entityIndex;
        }

        public void ResetCreationIndex()
        {
            _creationIndex = _startCreationIndex;
        }

        public void Reset()
        {
            DestroyAllEntities();
            ResetCreationIndex();
        }

        public override string ToString()
        {
            return _contextInfo.name;
        }

        void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component)
        {
            var groups = _groupsForIndex[index];
            if (groups == null)
            {
                return;
            }

            // Membership of every group is settled first; the events follow, so a listener sees
            // all groups already in their new state.
            var tEntity = (TEntity)entity;
            var changes = new GroupChange[groups.Count];
            for (int i = 0; i < changes.Length; i++)
            {
                changes[i] = groups[i].HandleEntity(tEntity);
            }
            for (int i = 0; i < changes.Length; i++)
            {
                groups[i].RaiseChange(changes[i], tEntity, index, component);
            }
        }

        void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            var groups = _groupsForIndex[index];
            if (groups == null)
            {
                return;
            }

            var tEntity = (TEntity)entity;
            // The groups are copied before the loop, so a group created by a listener during this
            // pass gets no update for this replace. Entitas walks the live list instead.
            var snapshot = groups.ToArray();
            for (int i = 0; i < snapshot.Length; i++)
            {
                snapshot[i].UpdateEntity(tEntity, index, previousComponent, newComponent);
            }
        }

        void OnEntityReleasedHandler(IEntity entity)
        {
            if (entity.isEnabled)
            {
                throw new EntitasException("Cannot release " + entity + "!",
                    "The entity is released although it was not destroyed.");
            }
            var tEntity = (TEntity)entity;
            entity.RemoveAllOnEntityReleasedHandlers();
            _retainedEntities.Remove(tEntity);
            _reusableEntities.Push(tEntity);
        }

        void OnDestroyEntityHandler(IEntity entity)
        {
            var tEntity = (TEntity)entity;
            if (!_entities.Remove(tEntity))
            {
                throw new EntitasException("'" + this + "' cannot destroy " + entity + "!",
                    "This entity does not belong to this context.");
            }
            _entitiesCache = null;

            if (OnEntityWillBeDestroyed != null)
            {
                OnEntityWillBeDestroyed(this, entity);
            }

            entity.InternalDestroy();

            if (OnEntityDestroyed != null)
            {
                OnEntityDestroyed(this, entity);
            }

            if (entity.retainCount == 1)
            {
                // Only the context holds it: it goes straight back for reuse.
                entity.OnEntityReleased -= _cachedEntityReleased;
                _reusableEntities.Push(tEntity);
                entity.Release(this);
                entity.RemoveAllOnEntityReleasedHandlers();
            }
            else
            {
                // Someone else (a collector, a view link...) still holds it; it is reused once
                // they let go.
                _retainedEntities.Add(tEntity);
                entity.Release(this);
            }
        }
    }

    public static class ContextExtension
    {
        public static TEntity[] GetEntities<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return context.GetGroup(matcher).GetEntities();
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return context.CreateCollector(new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added));
        }

        /// <summary>Collects the entities that enter any of the matchers' groups.</summary>
        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params IMatcher<TEntity>[] matchers) where TEntity : class, IEntity
        {
            var triggers = new TriggerOnEvent<TEntity>[matchers.Length];
            for (int i = 0; i < matchers.Length; i++)
            {
                triggers[i] = new TriggerOnEvent<TEntity>(matchers[i], GroupEvent.Added);
            }
            return context.CreateCollector(triggers);
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers) where TEntity : class, IEntity
        {
            var groups = new IGroup<TEntity>[triggers.Length];
            var groupEvents = new GroupEvent[triggers.Length];
            for (int i = 0; i < triggers.Length; i++)
            {
                groups[i] = context.GetGroup(triggers[i].matcher);
                groupEvents[i] = triggers[i].groupEvent;
            }
            return new Collector<TEntity>(groups, groupEvents);
        }
    }
}
