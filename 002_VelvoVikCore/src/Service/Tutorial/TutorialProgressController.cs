/*
 * Turns arbitrary game events into tutorial progress. At Start, each serialized mapping resolves
 * its event type by name. It then subscribes a persistent handler that dispatches a progress event
 * carrying the mapping's trigger number with level 0. The handlers are kept so that OnDestroy can
 * unsubscribe them.
 */
namespace VelvoVik.Core.Service.Tutorial {
	using VelvoVik.Core.Component;
    using UnityEngine;
    using Zenject;
	using System;
	using System.Collections.Generic;
	
    public sealed class TutorialProgressController : UnityCoreBehaviour {
        [SerializeField]
        private List<EventTriggerMapping> mappings;

        [Inject]
        private IEventService eventService;

        private readonly List<KeyValuePair<Type, Action>> handlers = new List<KeyValuePair<Type, Action>>();


        public void Start() {
            mappings.ForEach(m => RegisterMapping(m.eventName, m.trigger));
        }


        /// <summary>
        /// The handlers are persistent, so they are removed here, or a reloaded scene adds them again.
        /// </summary>
        protected override void OnDestroy() {
            base.OnDestroy();
            handlers.ForEach(h => eventService.Persistent.RemoveEventHandler(h.Key, h.Value));
        }


        private void RegisterMapping(string eventName, int trigger) {
            // Type.GetType needs an assembly-qualified name unless the type lives in the calling
            // assembly or mscorlib.
            Type eventType = Type.GetType(eventName);
            Action handler = () => DispatchTrigger(trigger);
            // The exact delegate instance is stored, since removing it later needs the same
            // reference.
            handlers.Add(new KeyValuePair<Type, Action>(eventType, handler));
            eventService.Persistent.AddEventHandler(eventType, handler);
        }


        private void DispatchTrigger(int trigger) {
            eventService.Dispatch<TutorialProgressEvent>(e => {
                e.trigger = trigger;
                e.level = 0L;
            });
        }


        [Serializable]
        public struct EventTriggerMapping {
            public string eventName;
            public int trigger;
        }
    }
}
