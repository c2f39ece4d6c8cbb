/*
 * A component exposing one AudioSource as the music channel. Every property, Play and Stop pass
 * straight through to that source.
 */
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Sound {
	public class MusicGroup : MonoBehaviour, IMusicGroup {
		[SerializeField]
		private AudioSource source;

		public AudioSource Channel {
			get { return source; }
		}

		public AudioClip Clip {
			get { return source.clip; }
			set { source.clip = value; }
		}

		public bool Loop {
			get { return source.loop; }
			set { source.loop = value; }
		}

		public bool IsPlaying {
			get { return source.isPlaying; }
		}

		public bool Mute {
			get { return source.mute; }
			set { source.mute = value; }
		}

		/// <summary>
		/// When injected, the component registers itself with the sound service; SetMusicGroup
		/// there replaces any previously set group.
		/// </summary>
		[Inject]
		public void Init(ISoundService soundService) {
			soundService.SetMusicGroup(this);
		}

		public void Play() {
			source.Play();
		}

		public void Stop() {
			source.Stop();
		}
	}
} 
