/*
 * Relays Unity's OnApplicationPause callback as an ApplicationPauseEvent through the event
 * service, carrying whether the app was paused or resumed.
 */
using VelvoVik.Core.Service;
using UnityEngine;
using Zenject;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Component
{
    public class PauseDispatcher : UnityCoreBehaviour
    {
        [Inject]
        private IEventService eventService;

        private void OnApplicationPause(bool paused)
        {
            eventService.Dispatch<ApplicationPauseEvent>(gameEvent =>
            {
                gameEvent.paused = paused;
            });
        }
    }
}
