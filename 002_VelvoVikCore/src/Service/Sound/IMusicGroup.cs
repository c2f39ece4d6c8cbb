/*
 * Contract for a music channel wrapping an AudioSource, with clip, loop and mute settings, Play
 * and Stop, and Init taking the sound service.
 */
using VelvoVik.Core.Model;
using UnityEngine;

namespace VelvoVik.Core.Service.Sound
{
    public interface IMusicGroup
    {
        AudioSource Channel { get; }

        AudioClip Clip { get; set; }

        bool Loop { get; set; }

        bool IsPlaying { get; }

        bool Mute { get; set; }

        void Init(ISoundService soundService);

        void Play();

        void Stop();
    }
}
