/*
 * The central sound and music player, called directly or through PlaySoundEvent and
 * PlayMusicEvent. Sound groups and the music group register themselves. A sound goes to the group
 * whose category name matches its definition's category name, and clips come from the asset
 * service, held in a cache keyed by resource name. Once the backend future resolves, the sound and
 * music switches follow the settings object; the given blockade token is removed and setting
 * changes are watched. Each scene load stops and clears every group's channels and empties the
 * cache.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Model.Data;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;
using ILogger = VelvoVik.Core.Service.Logging.ILogger;
using SceneManager = UnityEngine.SceneManagement.SceneManager;

namespace VelvoVik.Core.Service.Sound {
	public sealed class SoundService : ISoundService, ISharedService {
		[Inject]
		private IAssetService assetService;
		/// <summary>
		/// Clip futures keyed by resource name, with LoadClip passed in as the value factory.
		/// </summary>
		private readonly DefaultDictionary<string, Future<AudioClip>> soundCache;
		private List<ISoundGroup> soundGroups;
		private IMusicGroup musicGroup;
		private gs.log.Logger logger;
		private ISoundSettings settings;

		/// <summary>
		/// SoundOn and MusicOn start false and change only once the settings are applied after the
		/// backend resolves.
		/// </summary>
		public bool SoundOn { get; private set; }

		public bool MusicOn { get; private set; }

		public bool MusicPlaying {
			// This reads musicGroup directly, so the music group must already be set.
			get { return musicGroup.IsPlaying; }
		}

		public int SoundsPlaying {
			get {
				int playing = 0;
				foreach (ISoundGroup group in soundGroups) {
					playing += group.SoundsPlaying;
				}
				return playing;
			}
		}

		// private Random rng is to randomize sounds
		private readonly System.Random rng = new System.Random();

		[Inject]
		public SoundService(Future<gs.Client> futureBackend, IEventService eventService, IBlockadeService blockadeService, BlockadeToken token, ISoundSettings settings) {
			this.settings = settings;
			soundCache = new DefaultDictionary<string, Future<AudioClip>>(LoadClip);
			soundGroups = new List<ISoundGroup>();
			eventService.Persistent.AddEventHandler<PlaySoundEvent>(OnPlaySound);
			eventService.Persistent.AddEventHandler<PlayMusicEvent>(OnPlayMusic);
			logger = gs.LoggerFactory.GetLogger(GetType());
			UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoaded;
			// Until the backend resolves, SoundOn stays false and the blockade token stays in
			// place.
			futureBackend.WithValue(backend => {
				UpdateSoundSetting();
				UpdateMusicSetting();
				blockadeService.Remove(token);
				settings.AddListener(OnSettingsChanged);
			});
		}

		public void AddSoundGroup(ISoundGroup group) {
			soundGroups.Add(group);
		}

		public void SetMusicGroup(IMusicGroup group) {
			musicGroup = group;
		}

		public void PlaySound(SoundDefinition definition) {
			// With sound off the definition is not loaded at all, and a missing group also skips
			// loading.
			if (SoundOn) {
				ISoundGroup group = GetGroupByCategory(definition.Category);
				if (group != null) {
					LoadResource(definition, sound => {
						group.PlaySound(sound, definition);
					});
				}
			}
		}

		public void StopSounds() {
			StopChannels();
		}

		public void PlayMusic(MusicDefinition definition) {
			// Music loads even with MusicOn false. The clip and loop are swapped in, but play
			// waits for RestartMusic.
			LoadResource(definition.Resource, clip => {
				musicGroup.Stop();
				musicGroup.Clip = clip;
				musicGroup.Loop = definition.Loop;

				if (MusicOn) {
					musicGroup.Play();
				}
			});
		}

		public void StopMusic() {
			if (musicGroup != null) {
				musicGroup.Stop();
			}
		}

		public void RestartMusic() {
			if (MusicOn && musicGroup != null) {
				musicGroup.Play();
			}
		}

		public void PreloadSound(SoundDefinition definition) {
			LoadResource(definition);
		}

		public void PreloadMusic(MusicDefinition definition) {
			LoadResource(definition.Resource);
		}

		private void MuteSound() {
			MuteChannels();
		}

		private void UnmuteSound() {
			UnmuteChannels();
		}

		/// <summary>
		/// Stopping before ClearChannels means the cleared channels are silent. Dropping the cached
		/// futures affects the next lookups by name.
		/// </summary>
		private void OnSceneLoaded(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode) {
			StopChannels();
			foreach (ISoundGroup group in soundGroups) {
				group.ClearChannels();
			}
			soundCache.Clear();
		}

		private Future<AudioClip> LoadClip(string name) {
			return assetService.Load<AudioClip>(name);
		}

		private void LoadResource(SoundDefinition definition, Action<AudioClip> callback = null) {
			// rng.Next(n) returns 0 to n-1; with 3 resources it picks index 0, 1 or 2.
			int randomSound = rng.Next(definition.Resources.Length);
			LoadResource(definition.Resources[randomSound].Name, callback);
		}

		private void LoadResource(string resourceName, Action<AudioClip> callback = null) {
			// The callback runs through WithValue on the cached future for this name.
			soundCache[resourceName].WithValue(callback);
		}

		private void OnPlaySound(PlaySoundEvent gameEvent) {
			PlaySound(gameEvent.Definition);
		}

		private void OnPlayMusic(PlayMusicEvent gameEvent) {
			PlayMusic(gameEvent.Definition);
		}

		private void MuteChannels() {
			foreach (ISoundGroup group in soundGroups) {
				group.MuteChannels();
			}
		}

		private void UnmuteChannels() {
			foreach (ISoundGroup group in soundGroups) {
				group.UnmuteChannels();
			}
		}

		private void StopChannels() {
			foreach (ISoundGroup group in soundGroups) {
				group.StopChannels();
			}
		}

		private ISoundGroup GetGroupByCategory(SoundCategory category) {
			ISoundGroup target = null;
			try {
				// Find returns the first group whose category name matches. Any exception while
				// comparing, such as from a null category, is logged, and null is returned.
				target = soundGroups.Find(sg => sg.Category.name.Equals(category.name));
			} catch (Exception exception) {
				logger.Error(string.Format("Exception in SoundManager.GetGroupByCategory for category {0}! info: {1}", category, exception.Message));
			}
			return target;
		}

		private void OnSettingsChanged(VelvoVik.Core.Model.Observable target) {
			UpdateSoundSetting();
			UpdateMusicSetting();
		}

		private void UpdateSoundSetting() {
			// Acts only on a change. Since SoundOn starts false, an initial sfxOn of false calls
			// neither mute nor unmute.
			if (SoundOn != settings.sfxOn) {
				SoundOn = settings.sfxOn;
				if (SoundOn) {
					UnmuteSound();
				} else {
					MuteSound();
				}
			}
		}

		private void UpdateMusicSetting() {
			if (MusicOn != settings.musicOn) {
				MusicOn = settings.musicOn;

				if (musicGroup != null) {
					// The music group may not be registered yet when the settings are first
					// applied.
					musicGroup.Mute = !MusicOn;
				}

				if (!MusicOn) {
					StopMusic();
				} else {
					RestartMusic();
				}
			}
		}
	}
}
