/*
 * Central per-frame loop for plain objects. The proxy's Update, LateUpdate and FixedUpdate events
 * drive three receiver lists, which callers fill through the exposed properties. Every scene load
 * empties all three lists, so receivers must register again after a load.
 */
namespace VelvoVik.Core.Service.Update {
    using VelvoVik.Core.Service.Scene;
    using Zenject;
    using System.Collections.Generic;

    public class UpdateDispatcher : IUpdateService {
        private readonly ReceiverList<IUpdateReceiver> updates = new ReceiverList<IUpdateReceiver>();
        private readonly ReceiverList<ILateUpdateReceiver> lateUpdates = new ReceiverList<ILateUpdateReceiver>();
        private readonly ReceiverList<IFixedUpdateReceiver> fixedUpdates = new ReceiverList<IFixedUpdateReceiver>();

        public IUpdateReceiverList<IUpdateReceiver> Updates {
            get { return updates; }
        }

        public IUpdateReceiverList<ILateUpdateReceiver> LateUpdates {
            get { return lateUpdates; }
        }

        public IUpdateReceiverList<IFixedUpdateReceiver> FixedUpdates {
            get { return fixedUpdates; }
        }

        [Inject]
        public UpdateDispatcher(IEventService eventService, IUpdateProxy proxy) {
            eventService.Persistent.AddEventHandler<SceneEventUnitySceneLoaded>(OnSceneLoaded);

            proxy.OnUpdate += Update;
            proxy.OnLateUpdate += LateUpdate;
            proxy.OnFixedUpdate += FixedUpdate;
        }

        private void Update() {
            List<IUpdateReceiver> receivers = updates.Receivers;
            // Walking from the end means a receiver that removes itself during its own call
            // doesn't shift the ones still to run. Receivers added during the loop land past the
            // starting index and first run on the next tick.
            for (int i = receivers.Count - 1; i >= 0; --i) {
                receivers[i].OnUpdate();
            }
        }

        private void LateUpdate() {
            List<ILateUpdateReceiver> receivers = lateUpdates.Receivers;
            for (int i = receivers.Count - 1; i >= 0; --i) {
                receivers[i].OnLateUpdate();
            }
        }

        private void FixedUpdate() {
            List<IFixedUpdateReceiver> receivers = fixedUpdates.Receivers;
            for (int i = receivers.Count - 1; i >= 0; --i) {
                receivers[i].OnFixedUpdate();
            }
        }

        /// <summary>
        /// Clears the lists in place, so the same list objects stay behind the exposed properties.
        /// </summary>
        private void OnSceneLoaded() {
            updates.Receivers.Clear();
            lateUpdates.Receivers.Clear();
            fixedUpdates.Receivers.Clear();
        }
    }
}
