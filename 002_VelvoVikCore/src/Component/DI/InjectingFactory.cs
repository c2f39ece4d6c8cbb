/*
 * Creates objects through the Zenject container so their [Inject] members are filled. Prefabs are
 * instantiated by the container, Unity objects are cloned with Object.Instantiate and then
 * injected, and plain types are constructed by the container with the given extra arguments.
 */
using System;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component.DI
{
    public class InjectingFactory : IInjectingFactory
    {
        [Inject]
        private DiContainer diContainer;

        public GameObject Create(GameObject prefab)
        {
            return diContainer.InstantiatePrefab(prefab);
        }

        public T CreateInstance<T>(T original) where T : ScriptableObject
        {
            var ret = UnityEngine.Object.Instantiate(original);
            diContainer.Inject(ret);
            return ret;
        }

        public T Create<T>(T original, Transform parentTransform) where T : UnityEngine.Object
        {
            // Injection happens only after Unity has cloned the object, so for a component its
            // Awake runs before the injected fields are set.
            var ret = UnityEngine.Object.Instantiate(original, parentTransform);
            diContainer.Inject(ret);
            return ret;
        }

        public GameObject Create(GameObject prefab, Transform parentTransform)
        {
            return diContainer.InstantiatePrefab(prefab, parentTransform);
        }

        /// <summary>
        /// The extra parameters supply constructor or inject arguments that the container cannot
        /// resolve from its bindings.
        /// </summary>
        public T Create<T>(params object[] parameters)
        {
            return diContainer.Instantiate<T>(parameters);
        }

        public object Create(Type type, params object[] parameters)
        {
            return diContainer.Instantiate(type, parameters);
        }
    }
}
