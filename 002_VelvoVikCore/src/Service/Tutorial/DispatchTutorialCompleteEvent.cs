/*
 * Offers two parameterless methods: one dispatches a TutorialCompleteEvent with no payload, and
 * the other destroys the whole GameObject carrying this component.
 */
using VelvoVik.Core.Component;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Tutorial
{
    public class DispatchTutorialCompleteEvent : UnityCoreBehaviour
    {
        [Inject]
        private IEventService eventService;

        public void Dispatch()
        {
            eventService.Dispatch<TutorialCompleteEvent>();
        }

        public void Destroy()
        {
            Destroy(gameObject);
        }
    }
}
