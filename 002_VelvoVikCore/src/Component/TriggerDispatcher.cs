/*
 * Groups inspector-configured UnityEvents by trigger phase and fires them when Unity reports a 2D
 * trigger enter, exit or stay on this object. Start builds a lookup array indexed by the phase
 * enum value. Each physics callback passes its phase to InvokeTriggers, which invokes every event
 * stored in that slot. The callbacks depend on Start having filled the array, and the other
 * collider is ignored.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using VelvoVik.Core.Utilities.Extensions;
using UnityEngine;

namespace VelvoVik.Core.Component
{
    using UnityEvents = UnityEngine.Events.UnityEvent;

    public class TriggerDispatcher : UnityCoreBehaviour
    {
        /// <summary>
        /// Sized 3 to hold one slot per TriggerType value (0 to 2), indexed by casting the enum, so
        /// adding an enum member needs a larger array.
        /// </summary>
        private readonly List<UnityEvents>[] triggersByType = new List<UnityEvents>[3];

        [SerializeField]
        private Trigger[] triggers;

        private void Start()
        {
            foreach (TriggerType triggerType in Enum.GetValues(typeof(TriggerType)))
            {
                // Each slot gets the events of every Trigger whose type matches, in inspector
                // order; with no match the list is empty and that phase invokes nothing.
                triggersByType[(int) triggerType] = triggers.Where(trigger => trigger.type == triggerType)
                                                            .Select(trigger => trigger.events)
                                                            .ToList();
            }
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            InvokeTriggers(TriggerType.Enter);
        }


        private void OnTriggerExit2D(Collider2D other)
        {
            InvokeTriggers(TriggerType.Exit);
        }


        private void OnTriggerStay2D(Collider2D other)
        {
            InvokeTriggers(TriggerType.Stay);
        }


        private void InvokeTriggers(TriggerType triggerType)
        {
            triggersByType[(int) triggerType].ForEach(triggerEvents => triggerEvents.Invoke());
        }


        public enum TriggerType
        {
            Enter = 0,
            Exit = 1,
            Stay = 2
        }


        [Serializable]
        public class Trigger
        {
            [SerializeField]
            public TriggerType type;

            [SerializeField]
            public UnityEvents events;
        }
    }
}
