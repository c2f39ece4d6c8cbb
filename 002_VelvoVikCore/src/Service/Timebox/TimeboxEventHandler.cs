/*
 * Fires a pair of UnityEvents as one named timebox event becomes active or finishes. Handlers for
 * start and finish notifications are added while the component is enabled. Start also checks the
 * service once, so an event already running when the object appears gets enabled too.
 */
using UnityEngine;
using UnityEngine.Events;

using VelvoVik.Core.Component;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Timebox;
using VelvoVik.Core.Service.Timebox.Events;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities.Attributes;

namespace VelvoVik.Core.Service.Timebox
{
    public sealed class TimeboxEventHandler : UnityCoreBehaviour
    {
        // Dependencies

        [Zenject.Inject]
        private IEventService eventService;
        [Zenject.Inject]
        private ITimeboxService timeboxService;


        [SerializeField, ConstantList(typeof(TimeboxEventType))]
        private string eventName;

        [SerializeField]
        private UnityEvent onEventEnabled;
        [SerializeField]
        private UnityEvent onEventDisabled;

        /// <summary>
        /// Records which callback ran last, so repeated start or finish notifications for the same
        /// name invoke the UnityEvents only once per change.
        /// </summary>
        private bool eventEnabled;


        public TimeboxEventHandler()
        {
        }


        public void Start()
        {
            // OnEnable runs before Start, so later notifications reach the handlers, and this
            // check covers events started earlier.
            if (timeboxService.GetEvent(eventName) != null)
            {
                EnableEvent();
            }
        }

        public void OnEnable()
        {
            eventService.Persistent.AddEventHandler<TimeboxEventStartedEvent>(OnTimeboxEventStarted);
            eventService.Persistent.AddEventHandler<TimeboxEventFinishedEvent>(OnTimeboxEventFinished);
        }

        public void OnDisable()
        {
            eventService.RemoveEventHandler<TimeboxEventStartedEvent>(OnTimeboxEventStarted);
            eventService.RemoveEventHandler<TimeboxEventFinishedEvent>(OnTimeboxEventFinished);
        }

        private void OnTimeboxEventStarted(TimeboxEventStartedEvent gameEvent)
        {
            // Notifications for other event names are ignored, since matching is by exact name.
            if (!eventEnabled && gameEvent.Name == eventName)
            {
                EnableEvent();
            }
        }

        private void OnTimeboxEventFinished(TimeboxEventFinishedEvent gameEvent)
        {
            if (eventEnabled && gameEvent.Name == eventName)
            {
                DisableEvent();
            }
        }


        private void EnableEvent()
        {
            eventEnabled = true;
            onEventEnabled.Invoke();
        }

        private void DisableEvent()
        {
            eventEnabled = false;
            onEventDisabled.Invoke();
        }
    }
}
