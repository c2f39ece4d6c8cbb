// Stand-in for the Zenject dependency injection library (Zenject): installers kept as
// ScriptableObject assets, and the factory interfaces.
using System;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// An installer asset: the context injects it (giving it its Container), then calls InstallBindings.
    /// </summary>
    public abstract class ScriptableObjectInstallerBase : ScriptableObject
    {
        [Inject]
        DiContainer _container;

        protected DiContainer Container
        {
            get { return _container; }
        }

        public virtual void InstallBindings()
        {
            throw new NotImplementedException(GetType().Name + " does not override InstallBindings.");
        }
    }

    public class ScriptableObjectInstaller : ScriptableObjectInstallerBase
    {
    }

    public class ScriptableObjectInstaller<TDerived> : ScriptableObjectInstaller
        where TDerived : ScriptableObjectInstaller<TDerived>
    {
    }

    public interface IFactory
    {
    }

    public interface IFactory<TParam1, TValue> : IFactory
    {
        TValue Create(TParam1 param);
    }

    public interface IFactory<TParam1, TParam2, TValue> : IFactory
    {
    }

    /// <summary>A factory that builds TValue through the container, handing the parameters to it.</summary>
    public class PlaceholderFactory<TParam1, TValue> : IFactory<TParam1, TValue>
    {
        [Inject]
        DiContainer _container;

        public virtual TValue Create(TParam1 param)
        {
            return _container.Instantiate<TValue>(new object[] { param });
        }
    }

    public class PlaceholderFactory<TParam1, TParam2, TValue> : IFactory<TParam1, TParam2, TValue>
    {
        [Inject]
        DiContainer _container;

        public virtual TValue Create(TParam1 param1, TParam2 param2)
        {
            return _container.Instantiate<TValue>(new object[] { param1, param2 });
        }
    }
}
