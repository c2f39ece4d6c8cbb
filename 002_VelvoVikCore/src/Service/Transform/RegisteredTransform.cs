/*
 * Registers this object's transform in the shared registry under its serialized usage slot once
 * the app is initialized, and removes it again when the object is destroyed.
 */
using VelvoVik.Core.Component;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Transform
{
    public class RegisteredTransform : UnityCoreBehaviour
    {
        [SerializeField]
        private int usage;

        [Inject]
        private ITransformService transformRegistry;

        protected override void OnDestroy()
        {
            base.OnDestroy();
            transformRegistry.Unregister(transform, usage);
        }

        private void Start()
        {
            WhenAppIsInitialized(() =>
            {
                // Skips registering when the slot is already taken, since Register throws on a
                // duplicate. The registry's Unregister then leaves the other owner in place.
                if (transformRegistry.Get(usage) == null)
                {
                    transformRegistry.Register(transform, usage);
                }
            });
        }
    }
}
