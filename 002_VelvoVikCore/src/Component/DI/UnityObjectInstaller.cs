/*
 * Installer asset that exposes serialized Unity objects or weak references to injection, each only
 * into the type named by its binding's target string. The object is bound under its runtime type
 * and all of that type's interfaces.
 */
using System;
using UnityEngine;
using VelvoVik.Core.Utilities;
using Zenject;
using VelvoVik.Core.Utilities.Attributes;

namespace VelvoVik.Core.Component.DI
{
    [CreateAssetMenu(fileName = "UnityObjectInstaller", menuName = "UC/Installers/UnityObjectInstaller")]
    public partial class UnityObjectInstaller : ScriptableObjectInstaller
    {
        [Serializable]
        private class Binding
        {
            public UnityEngine.Object unityObject;
            public VelvoVik.Core.Utilities.WeakReference weakReference;

            /// <summary>
            /// The editor attribute limits choices to ITarget types; the stored string is later
            /// resolved with Type.GetType, so it must be a name that call can find.
            /// </summary>
            [SelectType(typeof(ITarget))]
            public string target;
        }

        [SerializeField]
        private Binding[] bindings;

        public override void InstallBindings()
        {
            foreach (var binding in bindings)
            {
                // The Unity object wins when set; otherwise the weak reference is bound, and the
                // binding's type follows whichever one is used.
                var bindingObject = binding.unityObject != null ? (object)binding.unityObject : binding.weakReference;
                Container.BindInterfacesAndSelfTo(bindingObject.GetType())
                    .FromMethodUntyped(context =>
                     {
                         // The method runs on each resolve, so the same instance is injected again
                         // every time it is handed out.
                         Container.Inject(bindingObject);
                         return bindingObject;
                     })
                    .WhenInjectedInto(Type.GetType(binding.target));
            }
        }
    }
}
