// Stand-in for the Zenject dependency injection library (Zenject): the container. A working
// replacement written from the game's installers and services: bindings are looked up by contract
// type and id, filtered by their WhenInjectedInto condition (a binding with a condition wins over one
// without), and searched in the parent container when none matches here. Objects are built through
// their constructor, then their [Inject] fields, properties and methods are filled. A List<T>,
// IEnumerable<T> or T[] with no binding of its own gets every matching binding of T.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// Each Bind statement records one BindInfo. Resolve picks a single binding through the
    /// container chain, and GetInstances runs that binding's source, caching the result on the
    /// binding for the Single and Cached scopes. CreateNew builds plain types through Construct and
    /// then fills their members with InjectMembers. ResolveRoots and Initialize each run once, in
    /// binding order, as the contexts start.
    /// </summary>
    public class ZenjectException : Exception
    {
        public ZenjectException(string message) : base(message)
        {
        }

        public ZenjectException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>What is being resolved, and for whom.</summary>
    public class InjectContext
    {
        public DiContainer Container { get; set; }
        /// <summary>The type of the object receiving the value (null for a direct Resolve).</summary>
        public Type ObjectType { get; set; }
        public object ObjectInstance { get; set; }
        public Type MemberType { get; set; }
        public string MemberName { get; set; }
        public object Identifier { get; set; }
        public bool Optional { get; set; }
    }

    internal enum ScopeKind
    {
        Unset,
        Transient,
        Single,
        Cached
    }

    internal enum SourceKind
    {
        New,
        Instance,
        Method,
        MethodMultiple,
        Resolve,
        ResolveGetter,
        NewComponentOn,
        NewComponentOnNewGameObject
    }

    /// <summary>One Bind statement: its contracts and everything the binder chain set on it.</summary>
    internal sealed class BindInfo
    {
        public DiContainer Container;
        public List<Type> Contracts = new List<Type>();
        public object Identifier;
        public List<Type> ToTypes;
        public SourceKind Source = SourceKind.New;
        public object Instance;
        public Func<InjectContext, object> Method;
        public Func<InjectContext, IEnumerable> MethodMultiple;
        public Type GetterSourceType;
        public Func<object, object> Getter;
        public Func<InjectContext, GameObject> GameObjectGetter;
        public ScopeKind Scope = ScopeKind.Unset;
        public bool NonLazy;
        public Func<InjectContext, bool> Condition;
        public readonly Dictionary<Type, List<object>> Cached = new Dictionary<Type, List<object>>();
        public bool InstanceInjected;

        public IEnumerable<Type> ConcreteTypes(Type contract)
        {
            return ToTypes ?? new List<Type> { contract };
        }
    }

    public class DiContainer
    {
        readonly DiContainer _parent;
        readonly List<BindInfo> _bindings = new List<BindInfo>();
        readonly Dictionary<Type, object> _singletons = new Dictionary<Type, object>();
        readonly HashSet<Type> _underConstruction = new HashSet<Type>();
        bool _rootsResolved;
        bool _initialized;

        public DiContainer()
        {
        }

        public DiContainer(DiContainer parent)
        {
            _parent = parent;
        }

        // ---- Binding ----

        BindInfo NewBinding(IEnumerable<Type> contracts)
        {
            var info = new BindInfo { Container = this };
            info.Contracts.AddRange(contracts);
            _bindings.Add(info);
            return info;
        }

        public ConcreteIdBinderGeneric<TContract> Bind<TContract>()
        {
            return new ConcreteIdBinderGeneric<TContract>(NewBinding(new[] { typeof(TContract) }));
        }

        public ConcreteIdBinderNonGeneric Bind(params Type[] contractTypes)
        {
            return new ConcreteIdBinderNonGeneric(NewBinding(contractTypes));
        }

        public ConcreteIdBinderNonGeneric Bind(IEnumerable<Type> contractTypes)
        {
            return new ConcreteIdBinderNonGeneric(NewBinding(contractTypes));
        }

        public ConcreteIdBinderGeneric<TContract> BindInstance<TContract>(TContract instance)
        {
            return Bind<TContract>().FromInstance(instance);
        }

        public ConcreteIdBinderNonGeneric BindInterfacesTo(Type type)
        {
            return Bind(type.GetInterfaces()).To(type);
        }

        public ConcreteIdBinderNonGeneric BindInterfacesAndSelfTo<T>()
        {
            return BindInterfacesAndSelfTo(typeof(T));
        }

        public ConcreteIdBinderNonGeneric BindInterfacesAndSelfTo(Type type)
        {
            return Bind(type.GetInterfaces().Concat(new[] { type })).To(type);
        }

        // ---- Resolving ----

        public TContract Resolve<TContract>()
        {
            return (TContract)Resolve(typeof(TContract));
        }

        public object Resolve(Type contractType)
        {
            return Resolve(new InjectContext { Container = this, MemberType = contractType });
        }

        public object Resolve(InjectContext context)
        {
            var type = context.MemberType;
            if (type == typeof(DiContainer) && context.Identifier == null)
            {
                return this;
            }

            BindInfo info = FindUniqueBinding(context);
            if (info != null)
            {
                var instances = info.Container.GetInstances(info, type, context);
                if (instances.Count == 0)
                {
                    throw new ZenjectException("The binding of '" + type + "' gave no instance while building '" + context.ObjectType + "'.");
                }
                return instances[0];
            }

            Type elementType = CollectionElementType(type);
            if (elementType != null)
            {
                var elementContext = CopyFor(context, elementType);
                return MakeCollection(type, elementType, ResolveAll(elementContext));
            }

            if (context.Optional)
            {
                return null;
            }
            throw new ZenjectException("Unable to resolve '" + type + "'" + (context.Identifier != null ? " with id '" + context.Identifier + "'" : "")
                + (context.ObjectType != null ? " while building '" + context.ObjectType + "'" : "") + ".");
        }

        /// <summary>Every matching binding's instances, from this container and then its parents.</summary>
        internal List<object> ResolveAll(InjectContext context)
        {
            var result = new List<object>();
            for (var container = this; container != null; container = container._parent)
            {
                foreach (var info in container.Matching(context))
                {
                    result.AddRange(container.GetInstances(info, context.MemberType, context));
                }
            }
            return result;
        }

        IEnumerable<BindInfo> Matching(InjectContext context)
        {
            foreach (var info in _bindings.ToArray())
            {
                if (info.Contracts.Contains(context.MemberType)
                    && Equals(info.Identifier, context.Identifier)
                    && (info.Condition == null || info.Condition(context)))
                {
                    yield return info;
                }
            }
        }

        BindInfo FindUniqueBinding(InjectContext context)
        {
            for (var container = this; container != null; container = container._parent)
            {
                var matches = container.Matching(context).ToList();
                if (matches.Count == 0)
                {
                    continue;
                }
                if (matches.Count > 1)
                {
                    // A binding made for this target is more specific than a general one.
                    var conditioned = matches.Where(m => m.Condition != null).ToList();
                    if (conditioned.Count == 1)
                    {
                        return conditioned[0];
                    }
                    throw new ZenjectException("Found multiple matches when only one was expected for type '" + context.MemberType + "'"
                        + (context.ObjectType != null ? " while building '" + context.ObjectType + "'" : "") + ".");
                }
                return matches[0];
            }
            return null;
        }

        static InjectContext CopyFor(InjectContext context, Type memberType)
        {
            return new InjectContext
            {
                Container = context.Container,
                ObjectType = context.ObjectType,
                ObjectInstance = context.ObjectInstance,
                MemberType = memberType,
                MemberName = context.MemberName,
                Identifier = context.Identifier,
                Optional = context.Optional
            };
        }

        static Type CollectionElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            if (type.IsGenericType)
            {
                var definition = type.GetGenericTypeDefinition();
                if (definition == typeof(List<>) || definition == typeof(IList<>) || definition == typeof(IEnumerable<>)
                    || definition == typeof(ICollection<>) || definition == typeof(IReadOnlyList<>) || definition == typeof(IReadOnlyCollection<>))
                {
                    return type.GetGenericArguments()[0];
                }
            }
            return null;
        }

        static object MakeCollection(Type collectionType, Type elementType, List<object> items)
        {
            if (collectionType.IsArray)
            {
                var array = Array.CreateInstance(elementType, items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    array.SetValue(items[i], i);
                }
                return array;
            }
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
            foreach (var item in items)
            {
                list.Add(item);
            }
            return list;
        }

        /// <summary>Runs the binding's source (once, for AsSingle/AsCached).</summary>
        internal List<object> GetInstances(BindInfo info, Type contract, InjectContext context)
        {
            // Without To(...), each contract is its own concrete type and keeps its own instance.
            var perContract = info.ToTypes == null && info.Source != SourceKind.Instance && info.Source != SourceKind.Method
                && info.Source != SourceKind.MethodMultiple && info.Source != SourceKind.ResolveGetter;
            var cacheKey = perContract ? contract : typeof(void);
            List<object> cached;
            if (info.Cached.TryGetValue(cacheKey, out cached))
            {
                return cached;
            }

            var results = new List<object>();
            switch (info.Source)
            {
                case SourceKind.Instance:
                    // An instance is injected on its first resolve, so one that is never resolved
                    // is never injected, unlike Zenject, which queues FromInstance objects for
                    // injection when the container starts.
                    if (!info.InstanceInjected)
                    {
                        info.InstanceInjected = true;
                        Inject(info.Instance);
                    }
                    results.Add(info.Instance);
                    break;
                case SourceKind.Method:
                    results.Add(info.Method(WithContainer(context)));
                    break;
                case SourceKind.MethodMultiple:
                    foreach (var item in info.MethodMultiple(WithContainer(context)))
                    {
                        results.Add(item);
                    }
                    break;
                case SourceKind.Resolve:
                    foreach (var type in info.ConcreteTypes(contract))
                    {
                        results.Add(Resolve(new InjectContext { Container = this, ObjectType = context.ObjectType, ObjectInstance = context.ObjectInstance, MemberType = type }));
                    }
                    break;
                case SourceKind.ResolveGetter:
                    var source = Resolve(new InjectContext { Container = this, ObjectType = context.ObjectType, ObjectInstance = context.ObjectInstance, MemberType = info.GetterSourceType });
                    results.Add(info.Getter(source));
                    break;
                case SourceKind.NewComponentOn:
                    foreach (var type in info.ConcreteTypes(contract))
                    {
                        results.Add(InstantiateComponent(type, info.GameObjectGetter(WithContainer(context))));
                    }
                    break;
                case SourceKind.NewComponentOnNewGameObject:
                    foreach (var type in info.ConcreteTypes(contract))
                    {
                        results.Add(InstantiateComponent(type, new GameObject(type.Name)));
                    }
                    break;
                default:
                    foreach (var type in info.ConcreteTypes(contract))
                    {
                        results.Add(CreateNew(type, null, info.Scope == ScopeKind.Single));
                    }
                    break;
            }

            if (info.Scope == ScopeKind.Single || info.Scope == ScopeKind.Cached)
            {
                info.Cached[cacheKey] = results;
            }
            return results;
        }

        InjectContext WithContainer(InjectContext context)
        {
            var copy = CopyFor(context, context.MemberType);
            copy.Container = this;
            return copy;
        }

        /// <summary>
        /// Builds the type; a singleton is registered before its members are injected, so two
        /// singletons may refer to each other through [Inject] fields.
        /// </summary>
        object CreateNew(Type type, object[] extraArgs, bool singleton)
        {
            if (type == null)
            {
                throw new ZenjectException("Cannot bind to a null type (a type name that did not resolve?).");
            }
            object existing;
            if (singleton && _singletons.TryGetValue(type, out existing))
            {
                return existing;
            }

            var args = extraArgs != null ? new List<object>(extraArgs) : new List<object>();
            var instance = Construct(type, args);
            if (singleton)
            {
                _singletons[type] = instance;
            }
            // Extra arguments that no constructor parameter or [Inject] member took are dropped
            // silently here, unlike Zenject, which throws when given unnecessary arguments.
            InjectMembers(instance, args);
            return instance;
        }

        object Construct(Type type, List<object> args)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                throw new ZenjectException("Cannot instantiate abstract type '" + type + "'.");
            }
            if (typeof(UnityEngine.Component).IsAssignableFrom(type))
            {
                throw new ZenjectException("Cannot instantiate component '" + type + "' without a GameObject.");
            }
            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                return ScriptableObject.CreateInstance(type);
            }

            var constructor = ChooseConstructor(type);
            if (constructor == null)
            {
                if (type.IsValueType)
                {
                    return Activator.CreateInstance(type);
                }
                throw new ZenjectException("Type '" + type + "' has no usable constructor.");
            }

            if (!_underConstruction.Add(type))
            {
                throw new ZenjectException("Circular dependency found while constructing '" + type + "'.");
            }
            try
            {
                var parameters = constructor.GetParameters();
                var values = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    values[i] = ResolveParameter(type, parameters[i], args);
                }
                return constructor.Invoke(values);
            }
            catch (TargetInvocationException e)
            {
                throw new ZenjectException("Error while constructing '" + type + "': " + e.InnerException.Message, e.InnerException);
            }
            finally
            {
                _underConstruction.Remove(type);
            }
        }

        static ConstructorInfo ChooseConstructor(Type type)
        {
            var all = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var marked = all.FirstOrDefault(c => c.IsDefined(typeof(InjectAttributeBase), true));
            if (marked != null)
            {
                return marked;
            }
            var publicOnes = all.Where(c => c.IsPublic).ToArray();
            var candidates = publicOnes.Length > 0 ? publicOnes : all;
            return candidates.OrderBy(c => c.GetParameters().Length).FirstOrDefault();
        }

        object ResolveParameter(Type objectType, ParameterInfo parameter, List<object> args)
        {
            object value;
            if (TakeArg(args, parameter.ParameterType, out value))
            {
                return value;
            }
            var attribute = parameter.GetCustomAttributes(typeof(InjectAttributeBase), true).FirstOrDefault() as InjectAttributeBase;
            var context = new InjectContext
            {
                Container = this,
                ObjectType = objectType,
                MemberType = parameter.ParameterType,
                MemberName = parameter.Name,
                Identifier = attribute != null ? attribute.Id : null,
                Optional = (attribute != null && attribute.Optional) || parameter.IsOptional
            };
            var resolved = Resolve(context);
            if (resolved == null && parameter.IsOptional)
            {
                return parameter.DefaultValue;
            }
            return resolved;
        }

        static bool TakeArg(List<object> args, Type type, out object value)
        {
            for (int i = 0; i < args.Count; i++)
            {
                if (args[i] != null ? type.IsInstanceOfType(args[i]) : !type.IsValueType)
                {
                    value = args[i];
                    args.RemoveAt(i);
                    return true;
                }
            }
            value = null;
            return false;
        }

        // ---- Injecting ----

        public void Inject(object injectable)
        {
            InjectMembers(injectable, new List<object>());
        }

        void InjectMembers(object instance, List<object> args)
        {
            if (instance == null || instance is string || instance.GetType().IsPrimitive)
            {
                return;
            }

            // Base classes first, so a subclass sees its base already filled.
            var hierarchy = new List<Type>();
            for (var type = instance.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                hierarchy.Insert(0, type);
            }

            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var methods = new List<MethodInfo>();
            foreach (var type in hierarchy)
            {
                foreach (var field in type.GetFields(flags))
                {
                    var attribute = field.GetCustomAttributes(typeof(InjectAttributeBase), true).FirstOrDefault() as InjectAttributeBase;
                    if (attribute != null)
                    {
                        var value = ResolveMember(instance, field.FieldType, field.Name, attribute, args);
                        if (value != null || !attribute.Optional)
                        {
                            field.SetValue(instance, value);
                        }
                    }
                }
                foreach (var property in type.GetProperties(flags))
                {
                    var attribute = property.GetCustomAttributes(typeof(InjectAttributeBase), true).FirstOrDefault() as InjectAttributeBase;
                    if (attribute != null && property.CanWrite)
                    {
                        var value = ResolveMember(instance, property.PropertyType, property.Name, attribute, args);
                        if (value != null || !attribute.Optional)
                        {
                            property.SetValue(instance, value, null);
                        }
                    }
                }
                methods.AddRange(type.GetMethods(flags).Where(m => m.IsDefined(typeof(InjectAttributeBase), true)));
            }

            foreach (var method in methods)
            {
                var parameters = method.GetParameters();
                var values = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    values[i] = ResolveParameter(instance.GetType(), parameters[i], args);
                }
                try
                {
                    method.Invoke(instance, values);
                }
                catch (TargetInvocationException e)
                {
                    throw new ZenjectException("Error in inject method '" + method.Name + "' of '" + instance.GetType() + "': " + e.InnerException.Message, e.InnerException);
                }
            }
        }

        object ResolveMember(object instance, Type memberType, string memberName, InjectAttributeBase attribute, List<object> args)
        {
            object value;
            if (TakeArg(args, memberType, out value))
            {
                return value;
            }
            return Resolve(new InjectContext
            {
                Container = this,
                ObjectType = instance.GetType(),
                ObjectInstance = instance,
                MemberType = memberType,
                MemberName = memberName,
                Identifier = attribute.Id,
                Optional = attribute.Optional
            });
        }

        /// <summary>Injects every MonoBehaviour on the GameObject and its children (inactive ones too).</summary>
        public void InjectGameObject(GameObject gameObject)
        {
            foreach (var behaviour in gameObject.GetComponentsInChildren<MonoBehaviour>(true))
            {
                if (behaviour != null)
                {
                    Inject(behaviour);
                }
            }
        }

        // ---- Instantiating ----

        public T Instantiate<T>()
        {
            return (T)Instantiate(typeof(T), new object[0]);
        }

        public T Instantiate<T>(IEnumerable<object> extraArgs)
        {
            return (T)Instantiate(typeof(T), extraArgs);
        }

        public object Instantiate(Type type)
        {
            return Instantiate(type, new object[0]);
        }

        public object Instantiate(Type type, IEnumerable<object> extraArgs)
        {
            return CreateNew(type, extraArgs != null ? extraArgs.ToArray() : null, false);
        }

        /// <summary>Adds the component to the GameObject and injects it before it wakes.</summary>
        public object InstantiateComponent(Type componentType, GameObject gameObject)
        {
            var wasActive = gameObject.activeSelf;
            if (wasActive)
            {
                gameObject.SetActive(false);
            }
            var component = gameObject.AddComponent(componentType);
            Inject(component);
            if (wasActive)
            {
                gameObject.SetActive(true);
            }
            return component;
        }

        public GameObject InstantiatePrefab(UnityEngine.Object prefab)
        {
            return InstantiatePrefab(prefab, null);
        }

        /// <summary>
        /// Clones the prefab and injects every MonoBehaviour of the clone before any of them wakes.
        /// </summary>
        public GameObject InstantiatePrefab(UnityEngine.Object prefab, Transform parentTransform)
        {
            var prefabObject = prefab as GameObject;
            if (prefabObject == null)
            {
                var prefabComponent = prefab as UnityEngine.Component;
                if (prefabComponent == null)
                {
                    throw new ZenjectException("Cannot instantiate prefab '" + prefab + "': it is not a GameObject.");
                }
                prefabObject = prefabComponent.gameObject;
            }

            var wasActive = prefabObject.activeSelf;
            if (wasActive)
            {
                prefabObject.SetActive(false);
            }
            GameObject clone;
            try
            {
                clone = parentTransform != null
                    ? (GameObject)UnityEngine.Object.Instantiate(prefabObject, parentTransform)
                    : (GameObject)UnityEngine.Object.Instantiate(prefabObject);
            }
            finally
            {
                if (wasActive)
                {
                    prefabObject.SetActive(true);
                }
            }
            InjectGameObject(clone);
            if (wasActive)
            {
                clone.SetActive(true);
            }
            return clone;
        }

        public T InstantiatePrefabForComponent<T>(UnityEngine.Object prefab)
        {
            return InstantiatePrefab(prefab).GetComponentInChildren<T>(true);
        }

        // ---- Start ----

        /// <summary>Creates the NonLazy bindings, in binding order. Runs once.</summary>
        public void ResolveRoots()
        {
            if (_rootsResolved)
            {
                return;
            }
            _rootsResolved = true;

            foreach (var info in _bindings.ToArray())
            {
                if (info.NonLazy && info.Contracts.Count > 0)
                {
                    var contract = info.Contracts[0];
                    GetInstances(info, contract, new InjectContext { Container = this, MemberType = contract, Identifier = info.Identifier });
                }
            }
        }

        /// <summary>
        /// Calls Initialize on every IInitializable bound in this container (not its parents), in
        /// binding order. Runs once.
        /// </summary>
        public void Initialize()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;

            var initializables = new List<IInitializable>();
            var context = new InjectContext { Container = this, MemberType = typeof(IInitializable) };
            foreach (var info in Matching(context).ToList())
            {
                foreach (var instance in GetInstances(info, typeof(IInitializable), context))
                {
                    var initializable = (IInitializable)instance;
                    if (!initializables.Contains(initializable))
                    {
                        initializables.Add(initializable);
                    }
                }
            }
            // The order is binding order only; Zenject also sorts initializables by
            // execution-order priority, which this container does not keep.
            foreach (var initializable in initializables)
            {
                initializable.Initialize();
            }
        }
    }
}
