/*
 * Contract for a per-category channel group that plays clips by SoundDefinition, counts active
 * sounds, and clears, mutes, unmutes or stops its channels.
 */
using VelvoVik.Core.Model;
using UnityEngine;

namespace VelvoVik.Core.Service.Sound
{
    public interface ISoundGroup
    {
        SoundCategory Category { get; }

        int SoundsPlaying { get; }

        void Init(ISoundService soundService, IAssetService assetService);

        void PlaySound(AudioClip clip, SoundDefinition definition);

        void ClearChannels();

        void MuteChannels();

        void UnmuteChannels();

        void StopChannels();
    }
}
