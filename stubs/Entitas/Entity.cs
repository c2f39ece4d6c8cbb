// Stand-in for the Entitas ECS library (Entitas): components, entities and their reference counting.
// A working replacement written from the game's callers: an entity holds one slot per component
// index, reuses removed components through the context's pools and tells its context about every
// change, which keeps groups, collectors and entity indexes up to date.
using System;
using System.Collections.Generic;
using System.Text;

namespace Entitas
{
    public interface IComponent
    {
    }

    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
    public delegate void EntityEvent(IEntity entity);

    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message)
        {
        }
    }

    /// <summary>Automatic entity reference counting: who keeps an entity from being reused.</summary>
    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    /// <summary>Counts owners and checks each release against a matching retain.</summary>
    public sealed class SafeAERC : IAERC
    {
        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>();

        public SafeAERC(IEntity entity)
        {
            _entity = entity;
        }

        public int retainCount { get { return _owners.Count; } }

        public HashSet<object> owners { get { return _owners; } }

        public void Retain(object owner)
        {
            if (!_owners.Add(owner))
            {
                throw new EntitasException("Entity " + _entity + " is already retained by " + owner + "!",
                    "The owner may retain an entity only once.");
            }
        }

        public void Release(object owner)
        {
            if (!_owners.Remove(owner))
            {
                throw new EntitasException("Entity " + _entity + " is not retained by " + owner + "!",
                    "An owner can only release an entity it retained.");
            }
        }
    }

    public interface IEntity
    {
        event EntityComponentChanged OnComponentAdded;
        event EntityComponentChanged OnComponentRemoved;
        event EntityComponentReplaced OnComponentReplaced;
        event EntityEvent OnEntityReleased;
        event EntityEvent OnDestroyEntity;

        int creationIndex { get; }
        bool isEnabled { get; }
        IAERC aerc { get; }
        int retainCount { get; }

        void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc);
        void Reactivate(int creationIndex);

        IComponent GetComponent(int index);
        bool HasComponents(int[] indices);
        bool HasAnyComponent(int[] indices);

        void Retain(object owner);
        void Release(object owner);
        void Destroy();
        void InternalDestroy();
        void RemoveAllOnEntityReleasedHandlers();
    }

    public class Entity : IEntity
    {
        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        public event EntityEvent OnEntityReleased;
        public event EntityEvent OnDestroyEntity;

        int _creationIndex;
        int _totalComponents;
        bool _isEnabled;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IAERC _aerc;

        IComponent[] _componentsCache;
        int[] _componentIndicesCache;
        string _toStringCache;

        public int creationIndex { get { return _creationIndex; } }
        public bool isEnabled { get { return _isEnabled; } }
        public IAERC aerc { get { return _aerc; } }
        public int retainCount { get { return _aerc.retainCount; } }

        public void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc)
        {
            _totalComponents = totalComponents;
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo ?? new ContextInfo("No Context", DefaultNames(totalComponents), null);
            _aerc = aerc ?? new SafeAERC(this);
            Reactivate(creationIndex);
        }

        public void Reactivate(int creationIndex)
        {
            _creationIndex = creationIndex;
            _isEnabled = true;
            ClearCaches();
        }

        static string[] DefaultNames(int count)
        {
            var names = new string[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = i.ToString();
            }
            return names;
        }

        void ClearCaches()
        {
            _componentsCache = null;
            _componentIndicesCache = null;
            _toStringCache = null;
        }

        string ComponentName(int index)
        {
            var names = _contextInfo.componentNames;
            return names != null && index >= 0 && index < names.Length ? names[index] : index.ToString();
        }

        public void AddComponent(int index, IComponent component)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot add component '" + ComponentName(index) + "' to " + this + "!",
                    "The entity is not enabled (it was destroyed).");
            }
            if (HasComponent(index))
            {
                throw new EntitasException("Cannot add component '" + ComponentName(index) + "' to " + this + "!",
                    "You should check if an entity already has the component before adding it or use entity.ReplaceComponent().");
            }

            _components[index] = component;
            ClearCaches();
            if (OnComponentAdded != null)
            {
                OnComponentAdded(this, index, component);
            }
        }

        public void RemoveComponent(int index)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot remove component '" + ComponentName(index) + "' from " + this + "!",
                    "The entity is not enabled (it was destroyed).");
            }
            if (!HasComponent(index))
            {
                throw new EntitasException("Cannot remove component '" + ComponentName(index) + "' from " + this + "!",
                    "You should check if an entity has the component before removing it.");
            }

            Swap(index, null);
        }

        public void ReplaceComponent(int index, IComponent component)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot replace component '" + ComponentName(index) + "' on " + this + "!",
                    "The entity is not enabled (it was destroyed).");
            }

            if (HasComponent(index))
            {
                Swap(index, component);
            }
            else if (component != null)
            {
                AddComponent(index, component);
            }
        }

        /// <summary>
        /// Puts a new component (or none) in a filled slot, raises the matching event and returns the
        /// old component to its pool once everyone has seen it.
        /// </summary>
        void Swap(int index, IComponent replacement)
        {
            var previous = _components[index];
            if (replacement == previous)
            {
                if (OnComponentReplaced != null)
                {
                    OnComponentReplaced(this, index, previous, replacement);
                }
                return;
            }

            _components[index] = replacement;
            ClearCaches();
            if (replacement != null)
            {
                if (OnComponentReplaced != null)
                {
                    OnComponentReplaced(this, index, previous, replacement);
                }
            }
            else if (OnComponentRemoved != null)
            {
                OnComponentRemoved(this, index, previous);
            }

            GetComponentPool(index).Push(previous);
        }

        public IComponent GetComponent(int index)
        {
            if (!HasComponent(index))
            {
                throw new EntitasException("Cannot get component '" + ComponentName(index) + "' from " + this + "!",
                    "You should check if an entity has the component before getting it.");
            }
            return _components[index];
        }

        public int[] GetComponentIndices()
        {
            if (_componentIndicesCache == null)
            {
                var list = new List<int>();
                for (int i = 0; i < _components.Length; i++)
                {
                    if (_components[i] != null)
                    {
                        list.Add(i);
                    }
                }
                _componentIndicesCache = list.ToArray();
            }
            return _componentIndicesCache;
        }

        public bool HasComponent(int index)
        {
            return _components[index] != null;
        }

        public bool HasComponents(int[] indices)
        {
            for (int i = 0; i < indices.Length; i++)
            {
                if (_components[indices[i]] == null)
                {
                    return false;
                }
            }
            return true;
        }

        public bool HasAnyComponent(int[] indices)
        {
            for (int i = 0; i < indices.Length; i++)
            {
                if (_components[indices[i]] != null)
                {
                    return true;
                }
            }
            return false;
        }

        public void RemoveAllComponents()
        {
            _toStringCache = null;
            for (int i = 0; i < _components.Length; i++)
            {
                if (_components[i] != null)
                {
                    Swap(i, null);
                }
            }
        }

        public Stack<IComponent> GetComponentPool(int index)
        {
            var pool = _componentPools[index];
            if (pool == null)
            {
                pool = new Stack<IComponent>();
                _componentPools[index] = pool;
            }
            return pool;
        }

        public T CreateComponent<T>(int index) where T : new()
        {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? (T)pool.Pop() : new T();
        }

        public void Retain(object owner)
        {
            _aerc.Retain(owner);
            _toStringCache = null;
        }

        public void Release(object owner)
        {
            _aerc.Release(owner);
            _toStringCache = null;
            if (_aerc.retainCount == 0 && OnEntityReleased != null)
            {
                OnEntityReleased(this);
            }
        }

        public void Destroy()
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot destroy " + this + "!", "The entity is already destroyed.");
            }
            if (OnDestroyEntity != null)
            {
                OnDestroyEntity(this);
            }
        }

        public void InternalDestroy()
        {
            _isEnabled = false;
            RemoveAllComponents();
            OnComponentAdded = null;
            OnComponentReplaced = null;
            OnComponentRemoved = null;
            OnDestroyEntity = null;
        }

        public void RemoveAllOnEntityReleasedHandlers()
        {
            OnEntityReleased = null;
        }

        /// <summary>
        /// Components are named here from the context's componentNames, or by their index when no
        /// name is set. Entitas names each component by its own ToString override or by its type
        /// name without the "Component" suffix.
        /// </summary>
        public override string ToString()
        {
            if (_toStringCache == null)
            {
                var sb = new StringBuilder();
                sb.Append("Entity_").Append(_creationIndex).Append("(");
                var indices = GetComponentIndices();
                for (int i = 0; i < indices.Length; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(ComponentName(indices[i]));
                }
                sb.Append(")");
                _toStringCache = sb.ToString();
            }
            return _toStringCache;
        }
    }
}
