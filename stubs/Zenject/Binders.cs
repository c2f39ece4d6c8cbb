// Stand-in for the Zenject dependency injection library (Zenject): the fluent binder chain that the
// installers call after Bind(...). Every call of a chain edits the same binding, so a chain may be
// split over several statements (as AutoInstaller does).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Zenject
{
    public abstract class BinderBase<TSelf> where TSelf : BinderBase<TSelf>
    {
        internal readonly BindInfo Info;

        internal BinderBase(BindInfo info)
        {
            Info = info;
        }

        TSelf Self { get { return (TSelf)this; } }

        public TSelf WithId(object identifier)
        {
            Info.Identifier = identifier;
            return Self;
        }

        public TSelf ToSelf()
        {
            Info.ToTypes = null;
            return Self;
        }

        public TSelf To(params Type[] concreteTypes)
        {
            Info.ToTypes = concreteTypes.ToList();
            return Self;
        }

        /// <summary>Looks the concrete type up in the container again (sharing its binding and scope).</summary>
        public TSelf FromResolve()
        {
            Info.Source = SourceKind.Resolve;
            return Self;
        }

        public TSelf FromMethodUntyped(Func<InjectContext, object> method)
        {
            Info.Source = SourceKind.Method;
            Info.Method = method;
            return Self;
        }

        public TSelf FromNewComponentOn(Func<InjectContext, GameObject> gameObjectGetter)
        {
            Info.Source = SourceKind.NewComponentOn;
            Info.GameObjectGetter = gameObjectGetter;
            return Self;
        }

        public TSelf FromNewComponentOnNewGameObject()
        {
            Info.Source = SourceKind.NewComponentOnNewGameObject;
            return Self;
        }

        /// <summary>One instance for the container (shared by every binding to the same concrete type).</summary>
        public TSelf AsSingle()
        {
            Info.Scope = ScopeKind.Single;
            return Self;
        }

        /// <summary>Created when the context starts, before IInitializable.Initialize runs.</summary>
        public TSelf NonLazy()
        {
            Info.NonLazy = true;
            return Self;
        }

        public TSelf WhenInjectedInto<T>()
        {
            return WhenInjectedInto(typeof(T));
        }

        /// <summary>
        /// The binding only serves objects of (or derived from) one of the targets; null targets are
        /// ignored, and with none left the binding has no condition.
        /// </summary>
        public TSelf WhenInjectedInto(params Type[] targets)
        {
            var valid = targets == null ? new List<Type>() : targets.Where(t => t != null).ToList();
            if (valid.Count == 0)
            {
                Info.Condition = null;
            }
            else
            {
                Info.Condition = context => context.ObjectType != null && valid.Any(t => t.IsAssignableFrom(context.ObjectType));
            }
            return Self;
        }
    }

    public class ConcreteIdBinderNonGeneric : BinderBase<ConcreteIdBinderNonGeneric>
    {
        internal ConcreteIdBinderNonGeneric(BindInfo info) : base(info)
        {
        }

        public ConcreteIdBinderNonGeneric FromInstance(object instance)
        {
            Info.Source = SourceKind.Instance;
            Info.Instance = instance;
            return this;
        }
    }

    public class ConcreteIdBinderGeneric<TContract> : BinderBase<ConcreteIdBinderGeneric<TContract>>
    {
        internal ConcreteIdBinderGeneric(BindInfo info) : base(info)
        {
        }

        public ConcreteIdBinderGeneric<TContract> To<TConcrete>() where TConcrete : TContract
        {
            return To(typeof(TConcrete));
        }

        public ConcreteIdBinderGeneric<TContract> FromInstance(TContract instance)
        {
            Info.Source = SourceKind.Instance;
            Info.Instance = instance;
            return this;
        }

        /// <summary>Calls the method for each instance the scope asks for.</summary>
        public ConcreteIdBinderGeneric<TContract> FromMethod(Func<InjectContext, TContract> method)
        {
            Info.Source = SourceKind.Method;
            Info.Method = context => method(context);
            return this;
        }

        /// <summary>The method gives several instances; they serve a List/IEnumerable of the contract.</summary>
        public ConcreteIdBinderGeneric<TContract> FromMethodMultiple(Func<InjectContext, IEnumerable<TContract>> method)
        {
            Info.Source = SourceKind.MethodMultiple;
            Info.MethodMultiple = context => method(context);
            return this;
        }

        /// <summary>Resolves TObj from the container and hands out what the getter makes of it.</summary>
        public ConcreteIdBinderGeneric<TContract> FromResolveGetter<TObj>(Func<TObj, TContract> getter)
        {
            Info.Source = SourceKind.ResolveGetter;
            Info.GetterSourceType = typeof(TObj);
            Info.Getter = source => getter((TObj)source);
            return this;
        }
    }
}
