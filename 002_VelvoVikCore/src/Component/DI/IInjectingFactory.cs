/*
 * Declares a Zenject factory that makes a GameObject from a prefab GameObject, with overloads for
 * a parent transform, ScriptableObject copies, generic types and creation from a runtime Type.
 */
using System;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component.DI
{
    public interface IInjectingFactory : IFactory<GameObject, GameObject>
    {
        GameObject Create(GameObject prefab, Transform parentTransform);

        T Create<T>(params object[] parameters);

        T CreateInstance<T>(T original) where T : ScriptableObject;

        T Create<T>(T original, Transform parentTransform) where T : UnityEngine.Object;

        object Create(Type type, params object[] parameters);
    }
}
