using VelvoVik.Core.Component;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Sound
{
    /// <summary>
    /// Use this class to easily play music
    /// Interactions with the sound service are
    /// dispatched and not called directly.
    /// </summary>
    public sealed class MusicPlayer : UnityCoreBehaviour
    {
        [SerializeField]
        private MusicDefinition definition;

        [SerializeField]
        private bool playOnAwake;

        [Inject]
        private IEventService eventService;

        [Inject]
        private IAsyncService async;

        public void Start()
        {
            // Waits for app initialization, and Play then defers one more frame.
            if (playOnAwake) WhenAppIsInitialized(Play);
        }

        /// <summary>
        /// Launch the music.
        /// </summary>
        public void Play()
        {
            // Injecting a sequence of events before the SoundPlayer construction
            // would break the sequence of events, because subscribing to events
            // wouldn't happen immediately
            async.OnNextFrame(DispatchPlayEvent);
        }

        private void DispatchPlayEvent()
        {
            // definition is read at dispatch time, a frame after Play, so a change in between is
            // used.
            eventService.Dispatch<PlayMusicEvent>(e => { e.Definition = definition; });
        }
    }
}
