using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Sound {
	/// <summary>
	/// This is what the ISoundService will look for when it needs to play a simple sound.
	/// Basically just dispatch this and you'll get a sound.
	/// </summary>
	public sealed class PlaySoundEvent : IGameEvent {
		public SoundDefinition Definition { get; set; }

		public void Reset() {
			Definition = null;
		}
	}
}
