/*
 * Declares a shared sound service with on, off and playing state, sound and music group setup,
 * play, stop and restart calls, and preloading by definition.
 */
using VelvoVik.Core.Service.Sound;

namespace VelvoVik.Core.Service
{
	public interface ISoundService : ISharedService
	{
		bool SoundOn { get; }
		bool MusicOn { get; }
		bool MusicPlaying { get; }
		int SoundsPlaying { get; }

		void AddSoundGroup(ISoundGroup group);
		void SetMusicGroup(IMusicGroup group);
		void PlaySound(SoundDefinition definition);
		void StopSounds();
		void PlayMusic(MusicDefinition definition);
		void StopMusic();
		void RestartMusic();
		void PreloadSound(SoundDefinition definition);
		void PreloadMusic(MusicDefinition definition);
	}
}
