/*
 * Base asset for one kind of timebox event, chosen by its EventName. TimeboxService holds one
 * instance per name and passes it to the tracker when adding an event. It invokes OnEventStarted
 * only when the tracker accepts that event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

using VelvoVik.Core.Model;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Installers;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Timebox;
using VelvoVik.Core.Service.Timebox.Config;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Algorithms;
using VelvoVik.Core.Utilities.Attributes;

namespace VelvoVik.Core.Service.Timebox
{
    [CreateAssetMenu(fileName = "EventStrategy", menuName = "UC/Service/Timebox/Event Strategy")]
    public abstract class TimeboxEventStrategy : ScriptableObject
    {
        // Dependencies

        [Zenject.Inject]
        protected IPopupService popupService;


        [SerializeField, ConstantList(typeof(TimeboxEventType))]
        private string eventName;
        [SerializeField]
        private UnityEvent onEventStarted;


        public string EventName { get { return eventName; } }
        public UnityEvent OnEventStarted { get { return onEventStarted; } }

        /// <summary>
        /// Subclasses compute an event's end time from its config and the existing event states.
        /// </summary>
        public abstract long ProcessForEndTime(ITimeboxEventConfig config, IEnumerable<ITimeboxEventState> states);

        public void ShowPopup(PopupDefinition definition)
        {
            // Only the definition's Type is copied into the popup config.
            popupService.Enqueue(new GenericPopupConfig { Type = definition.Type });
        }
    }
}
