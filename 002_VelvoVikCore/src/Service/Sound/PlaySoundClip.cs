/*
 * Plays a sound by loading the SoundDefinition named by a weak reference through the asset
 * service. Once the definition is available, it dispatches a PlaySoundEvent; with playOnAwake set,
 * this happens on the frame after Start.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Sound
{
    /// <summary>
    /// Use this class to easily dispatch sound events
    /// though your own unity events. 
    /// </summary>
    public sealed class PlaySoundClip : UnityCoreBehaviour
    {
        [SerializeField]
        [WeakReferenceFilter(typeof(SoundDefinition))]
        private WeakReference definition;

        [SerializeField]
        private bool playOnAwake;

        [Inject]
        private IAsyncService asyncService;

        [Inject]
        private IEventService eventService;

        [Inject]
        private IAssetService assetService;

        private Future<SoundDefinition> futureDefinition;

        public void Start()
        {
            // Deferred by one frame through the async service rather than played directly in
            // Start.
            if (playOnAwake) asyncService.OnNextFrame(Play);
        }

        /// <summary>
        /// Launch the sound effect.
        /// </summary>
        public void Play()
        {
            // The load future is created on the first Play and cached, so later calls reuse the
            // same load.
            futureDefinition = futureDefinition ?? assetService.Load<SoundDefinition>(this.definition.Name);
            // WithValue holds back the dispatch until the definition has loaded.
            futureDefinition.WithValue(definition =>
            {
                eventService.Dispatch<PlaySoundEvent>(e => e.Definition = definition);
            });
        }
    }
}
