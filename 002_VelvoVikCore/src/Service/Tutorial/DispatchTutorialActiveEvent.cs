/*
 * Announces through TutorialActiveEvent that a tutorial is active when this object is enabled, and
 * inactive when it is destroyed.
 */
using VelvoVik.Core.Component;
using Zenject;

namespace VelvoVik.Core.Service.Tutorial
{
    public class DispatchTutorialActiveEvent : UnityCoreBehaviour
    {
        [Inject]
        private IEventService eventService;

        protected void OnEnable()
        {
            eventService.Dispatch<TutorialActiveEvent>(e => e.active = true);
        }

        protected override void OnDestroy()
        {
            eventService.Dispatch<TutorialActiveEvent>(e => e.active = false);
        }
    }
}
