/*
 * Exposes a method taking a SoundDefinition, suited to animation events, that dispatches a
 * PlaySoundEvent carrying it through the event service.
 */
using VelvoVik.Core.Component;
using Zenject;

namespace VelvoVik.Core.Service.Sound
{
    public class PlaySoundAnimationEvent : UnityCoreBehaviour
    {
        [Inject]
        private IEventService eventService;

        public void PlayDefinition(SoundDefinition definition)
        {
            eventService.Dispatch<PlaySoundEvent>(gameEvent =>
            {
                gameEvent.Definition = definition;
            });
        }
    }
}
