using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Sound {
	/// <summary>
	/// This is what the ISoundService will look for when it needs to play music.
	/// Basically just dispatch this and you'll get music.
	/// </summary>
	public sealed class PlayMusicEvent : IGameEvent {
		public MusicDefinition Definition { get; set; }

		public void Reset() {
			Definition = null;
		}
	}
}
