/*
 * An asset describing a sound: its category picks the sound group, one clip reference is chosen at
 * random per play, and the group applies the limits.
 */
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;

namespace VelvoVik.Core.Service.Sound {
	[CreateAssetMenu(menuName = "UC/Sound/SoundDefinition")]
	public sealed class SoundDefinition : ScriptableObject {
		[SerializeField]
		private SoundCategory category;
		public SoundCategory Category { get { return category; } }

		[SerializeField]
		private float repeatDelay;
		/// <summary>
		/// This is the number of seconds a clip stays blocked after a play; 0 or less means no
		/// block.
		/// </summary>
		public float RepeatDelay { get { return repeatDelay; } }

		[SerializeField]
		[WeakReferenceFilter(typeof(AudioClip))]
		private WeakReference[] resources;
		public WeakReference[] Resources { get { return resources; } }

		[SerializeField]
		private int maxSimultaneous = 5;
		public int MaxSimultaneous { get { return maxSimultaneous; } }
	}
}
