/*
 * An asset describing a music track: the weak reference's name is the resource to load, and a loop
 * flag defaults to true.
 */
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace VelvoVik.Core.Service.Sound {
	[CreateAssetMenu(menuName = "UC/Sound/MusicDefinition")]
	public sealed class MusicDefinition : ScriptableObject {
		[SerializeField]
		private WeakReference resource;

		[SerializeField]
		private bool loop = true;

		public string Resource {
			get { return resource.Name; }
		}

		public bool Loop {
			get { return loop; }
		}
	}
}
