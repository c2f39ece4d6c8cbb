/*
 * Persisted sound preferences: music and effect flags, each true when unset, whose setters write
 * only when the value differs from the stored one.
 */
using VelvoVik.Core.Model;
using VelvoVik.Core.State;

namespace VelvoVik.Core.Service.Sound {
	public class SoundSettings : PersistableStateHandler, ISoundSettings {
		private const string SFX_ON = "sfxOn";
		private const string MUSIC_ON = "musicOn";

		public bool musicOn {
			get { return GetValue(MUSIC_ON, true); }
			set { if(value != GetValue(MUSIC_ON, true)) SetValue(MUSIC_ON, value); }
		}

		public bool sfxOn {
			get { return GetValue(SFX_ON, true); }
			set { if (value != GetValue(SFX_ON, true)) SetValue(SFX_ON, value); }
		}
	}
}
