/*
 * Editor-configured asset that maps icon names to sprites, listing the known names and giving a
 * fallback sprite when a name has no entry.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

namespace AldeTix.Data
{
	[CreateAssetMenu(menuName = "AldeTix/Clan Icon SO")]
	public class ClanIconSO : ScriptableObject
	{
		[SerializeField] private IconEntry[] icons = null;
		[System.Serializable] public class IconEntry
		{
			public string name;
			public Sprite image;
		}

		[SerializeField] private Sprite defaultImage = null;

		public IEnumerable<string> Icons => icons.Select(x => x.name);

		public Sprite SpriteForIcon (string icon)
		{
			// The first entry with a matching name wins, so duplicate names shadow later ones, and
			// an unknown name yields defaultImage.
			return icons.FirstOrDefault(x => x.name == icon)?.image ?? defaultImage;
		}
	}
}
