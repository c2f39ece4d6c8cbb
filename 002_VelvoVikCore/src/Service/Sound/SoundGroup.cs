/*
 * Plays one category of sounds on a pool of AudioSource channels on its GameObject. Init fills the
 * free list from existing sources plus new ones up to maxChannels. If loadImmediately is set, it
 * then loads the category asset and registers with the sound service only once that asset arrives.
 * PlayClip moves a free channel to the active list and counts its clip. OnUpdate, subscribed while
 * any channel is active, returns finished channels to the free list and lowers the counts.
 */
using System.Collections;
using System.Collections.Generic;
using VelvoVik.Core.Service.Asset;
using VelvoVik.Core.Service.Update;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using UnityEngine.Audio;
using Zenject;
using ILogger = VelvoVik.Core.Service.Logging.ILogger;

namespace VelvoVik.Core.Service.Sound {
	[RequireComponent(typeof(AssetBundleLoader))]
	public class SoundGroup : MonoBehaviour, IUpdateReceiver, ISoundGroup {
		[SerializeField]
		[WeakReferenceFilter(typeof(SoundCategory))]
		private WeakReference soundCategory;

		[SerializeField]
		private int maxChannels = 5;

		[SerializeField]
		private bool loadImmediately = true;

		[SerializeField]
		private AudioMixerGroup mixerGroup;

		[Inject]
		private IUpdateService updateService;

		[Inject]
		private ILogger logger;

		/// <summary>
		/// Every pooled AudioSource sits in either activeChannels or freeChannels, never in both.
		/// </summary>
		private List<AudioSource> activeChannels;

		private List<AudioSource> freeChannels;

		/// <summary>
		/// Counts active channels per clip; entries fall back to 0 but are never removed.
		/// </summary>
		private readonly Dictionary<AudioClip, int> activeSoundCounts = new Dictionary<AudioClip, int>();

		/// <summary>
		/// Holds clips still within their repeat delay; PlaySound ignores them.
		/// </summary>
		private readonly HashSet<AudioClip> blockedSounds = new HashSet<AudioClip>();

		private ISoundService soundService;

		private IAssetService assetService;

		public SoundCategory Category { get; private set; }

		public int SoundsPlaying {
			get { return activeChannels.Count; }
		}


		[Inject]
		public void Init(ISoundService soundService, IAssetService assetService) {
			this.soundService = soundService;
			this.assetService = assetService;

			AudioSource[] sources = GetComponents<AudioSource>();
			freeChannels = new List<AudioSource>(sources);
			// Existing sources are all kept even beyond maxChannels. For example, 2 existing
			// sources with maxChannels 5 get 3 new ones added.
			while (freeChannels.Count < maxChannels) {
				freeChannels.Add(CreateChannel());
			}
			activeChannels = new List<AudioSource>(maxChannels);

			if (loadImmediately) {
				LoadCategory();
			}
		}

		public void LoadCategory() {
			// The group only becomes findable by the sound service after the category asset loads,
			// because registration happens in this callback.
			assetService.Load<SoundCategory>(soundCategory.Name).WithValue(category => {
				Category = category;
				soundService.AddSoundGroup(this);
			});
		}

		public void OnUpdate() {
			int i = 0;
			// The index advances only for kept channels, because RemoveAt shifts the next channel
			// into slot i.
			while (i < activeChannels.Count) {
				if (!activeChannels[i].isPlaying) {
					AudioSource source = activeChannels[i];
					// The count is lowered before the clip is cleared, since the count is keyed by
					// that clip.
					activeSoundCounts[source.clip]--;
					source.Stop();
					source.clip = null;
					freeChannels.Add(source);
					activeChannels.RemoveAt(i);
				} else {
					i++;
				}
			}

			// The group stops receiving updates once idle. PlayClip subscribes it again when a
			// channel becomes active.
			if (activeChannels.Count == 0) {
				updateService.Updates.Remove(this);
			}
		}

		public void PlaySound(AudioClip clip, SoundDefinition definition) {

			float timeOut = definition.RepeatDelay;
			int maxSameSounds = definition.MaxSimultaneous;
			if (clip == null) {
				logger.Error("{0} SoundGroup received null audio clip for {1}", name, definition.name);
				return;
			}
			// A blocked clip, or one already playing MaxSimultaneous times, is dropped silently.
			// With the default of 5 and five copies playing, a sixth call does nothing.
			if (!blockedSounds.Contains(clip)) {
				int a;
				activeSoundCounts.TryGetValue(clip, out a);
				if (a < maxSameSounds) {
					// PlayClip plays nothing when no channel is free, but the repeat block below
					// still starts.
					PlayClip(clip);
					if (timeOut > 0f) {
						StartCoroutine(BlockSoundRoutine(clip, timeOut));
					}
				}
			}
		}

		/// <summary>
		/// Moves active channels back to the free list and lowers activeSoundCounts for their clips.
		/// </summary>
		public void ClearChannels() {
			foreach (AudioSource activeChannel in activeChannels) {
				// The sources are not stopped here; on scene load, SoundService calls StopChannels
				// first.
				activeSoundCounts[activeChannel.clip]--;
			}
			freeChannels.AddRange(activeChannels);
			activeChannels.Clear();
		}

		public void MuteChannels() {
			ToggleChannelMute(true);
		}

		public void UnmuteChannels() {
			ToggleChannelMute(false);
		}

		/// <summary>
		/// Stopped channels stay in the active list until the next OnUpdate sees them not playing
		/// and frees them.
		/// </summary>
		public void StopChannels() {
			foreach (AudioSource activeChannel in activeChannels) {
				activeChannel.Stop();
			}
		}

		private void ToggleChannelMute(bool muted) {
			foreach (AudioSource activeChannel in activeChannels) {
				activeChannel.mute = muted;
			}
		}

		private IEnumerator BlockSoundRoutine(AudioClip clip, float blockTime) {
			blockedSounds.Add(clip);
			// WaitForSeconds counts scaled game time, so the block lasts longer while time is
			// slowed.
			yield return new WaitForSeconds(blockTime);
			blockedSounds.Remove(clip);
		}

		private AudioSource CreateChannel() {
			AudioSource source = gameObject.AddComponent<AudioSource>();
			// Created channels don't play on their own and route to the group's mixer group.
			source.playOnAwake = false;
			source.outputAudioMixerGroup = mixerGroup;
			return source;
		}

		private AudioSource PlayClip(AudioClip clip) {
			AudioSource source = GetFreeChannel();
			if (source != null) {
				source.clip = clip;
				source.loop = false;
				source.mute = false;
				source.Play();
				activeChannels.Add(source);
				int value;
				activeSoundCounts.TryGetValue(clip, out value);
				activeSoundCounts[clip] = value + 1;
				// The first active channel subscribes the group to updates, matching the
				// unsubscribe in OnUpdate.
				if (activeChannels.Count == 1) {
					updateService.Updates.Add(this);
				}
			}
			return source;
		}

		private AudioSource GetFreeChannel() {
			AudioSource source = null;
			if (freeChannels.Count > 0) {
				source = freeChannels[0];
				freeChannels.RemoveAt(0);
			}
			return source;
		}
	}
} 
