/*
 * MonoBehaviour bridge that turns Unity's Update, LateUpdate and FixedUpdate callbacks into
 * events. This lets non-component services, such as the update dispatcher, receive frame ticks.
 */
namespace VelvoVik.Core.Service.Update {
    using UnityEngine;
    using System;

    public sealed class UpdateDispatcherProxy : MonoBehaviour, IUpdateProxy {
        public event Action OnUpdate;
        public event Action OnLateUpdate;
        public event Action OnFixedUpdate;

        private void Update() {
            OnUpdate.SafeInvoke();
        }

        private void LateUpdate() {
            OnLateUpdate.SafeInvoke();
        }

        private void FixedUpdate() {
            OnFixedUpdate.SafeInvoke();
        }
    }
}
