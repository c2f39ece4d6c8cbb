// Stand-in for the Entitas ECS library (Entitas): systems. A working replacement written from the
// game's callers (the scene controllers, the Feature classes and the systems): Systems runs its
// children in the order they were added; a reactive system executes only on the entities that its
// collector caught since its last run and that pass its filter.
using System.Collections.Generic;

namespace Entitas
{
    public interface ISystem
    {
    }

    public interface IInitializeSystem : ISystem
    {
        void Initialize();
    }

    public interface IExecuteSystem : ISystem
    {
        void Execute();
    }

    public interface ICleanupSystem : ISystem
    {
        void Cleanup();
    }

    public interface ITearDownSystem : ISystem
    {
        void TearDown();
    }

    public interface IReactiveSystem : IExecuteSystem
    {
        void Activate();
        void Deactivate();
        void Clear();
    }

    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity
    {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();
        string _toStringCache;

        /// <summary>
        /// Entitas also offers a constructor that takes a ready ICollector&lt;TEntity&gt;; this
        /// stub has only this one, so every reactive system here must build its collector in
        /// GetTrigger, which runs before the derived class's constructor body.
        /// </summary>
        protected ReactiveSystem(IContext<TEntity> context)
        {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Activate()
        {
            _collector.Activate();
        }

        public void Deactivate()
        {
            _collector.Deactivate();
        }

        public void Clear()
        {
            _collector.ClearCollectedEntities();
        }

        public void Execute()
        {
            if (_collector.count == 0)
            {
                return;
            }

            // The caught entities are taken over first, so the collector may catch new ones while
            // the filter and Execute run.
            foreach (var entity in _collector.collectedEntities)
            {
                entity.Retain(this);
                _buffer.Add(entity);
            }
            _collector.ClearCollectedEntities();

            // In Entitas, Filter is applied while the collector is walked, and only passing
            // entities are retained; here every caught entity is retained and the collector is
            // cleared before Filter runs, and rejected entities are released again.
            try
            {
                for (int i = _buffer.Count - 1; i >= 0; i--)
                {
                    if (!Filter(_buffer[i]))
                    {
                        _buffer[i].Release(this);
                        _buffer.RemoveAt(i);
                    }
                }
                if (_buffer.Count != 0)
                {
                    Execute(_buffer);
                }
            }
            finally
            {
                for (int i = 0; i < _buffer.Count; i++)
                {
                    _buffer[i].Release(this);
                }
                _buffer.Clear();
            }
        }

        public override string ToString()
        {
            if (_toStringCache == null)
            {
                _toStringCache = "ReactiveSystem(" + GetType().Name + ")";
            }
            return _toStringCache;
        }
    }

    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem
    {
        protected readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        protected readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        protected readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();
        protected readonly List<ITearDownSystem> _tearDownSystems = new List<ITearDownSystem>();

        public virtual Systems Add(ISystem system)
        {
            var initializeSystem = system as IInitializeSystem;
            if (initializeSystem != null)
            {
                _initializeSystems.Add(initializeSystem);
            }
            var executeSystem = system as IExecuteSystem;
            if (executeSystem != null)
            {
                _executeSystems.Add(executeSystem);
            }
            var cleanupSystem = system as ICleanupSystem;
            if (cleanupSystem != null)
            {
                _cleanupSystems.Add(cleanupSystem);
            }
            var tearDownSystem = system as ITearDownSystem;
            if (tearDownSystem != null)
            {
                _tearDownSystems.Add(tearDownSystem);
            }
            return this;
        }

        public virtual void Initialize()
        {
            for (int i = 0; i < _initializeSystems.Count; i++)
            {
                _initializeSystems[i].Initialize();
            }
        }

        public virtual void Execute()
        {
            for (int i = 0; i < _executeSystems.Count; i++)
            {
                _executeSystems[i].Execute();
            }
        }

        public virtual void Cleanup()
        {
            for (int i = 0; i < _cleanupSystems.Count; i++)
            {
                _cleanupSystems[i].Cleanup();
            }
        }

        public virtual void TearDown()
        {
            for (int i = 0; i < _tearDownSystems.Count; i++)
            {
                _tearDownSystems[i].TearDown();
            }
        }

        public void ActivateReactiveSystems()
        {
            for (int i = 0; i < _executeSystems.Count; i++)
            {
                var system = _executeSystems[i];
                var reactiveSystem = system as IReactiveSystem;
                if (reactiveSystem != null)
                {
                    reactiveSystem.Activate();
                }
                var nested = system as Systems;
                if (nested != null)
                {
                    nested.ActivateReactiveSystems();
                }
            }
        }

        public void DeactivateReactiveSystems()
        {
            for (int i = 0; i < _executeSystems.Count; i++)
            {
                var system = _executeSystems[i];
                var reactiveSystem = system as IReactiveSystem;
                if (reactiveSystem != null)
                {
                    reactiveSystem.Deactivate();
                }
                var nested = system as Systems;
                if (nested != null)
                {
                    nested.DeactivateReactiveSystems();
                }
            }
        }

        public void ClearReactiveSystems()
        {
            for (int i = 0; i < _executeSystems.Count; i++)
            {
                var system = _executeSystems[i];
                var reactiveSystem = system as IReactiveSystem;
                if (reactiveSystem != null)
                {
                    reactiveSystem.Clear();
                }
                var nested = system as Systems;
                if (nested != null)
                {
                    nested.ClearReactiveSystems();
                }
            }
        }
    }
}

/// <summary>
/// Stand-in for Entitas' Feature: a named group of systems (in the editor it shows in the
/// visual debugger; here it is plain Systems).
/// </summary>
public class Feature : Entitas.Systems
{
    readonly string _name;

    public Feature()
    {
        _name = GetType().Name;
    }

    public Feature(string name)
    {
        _name = name;
    }

    public override string ToString()
    {
        return _name;
    }
}
