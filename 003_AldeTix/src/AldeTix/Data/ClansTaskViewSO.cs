/*
 * Maps a task type string to a translation key and an icon set up on an editor asset; both lookups
 * return the first taskTypes entry whose type matches.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System;
using System.Linq;
using AldeTix.Scripts;

namespace AldeTix.Data
{
	[CreateAssetMenu(menuName = "AldeTix/Clan Task View SO")]
	public class ClansTaskViewSO : ScriptableObject
	{
		[Serializable]
		public class TypeEntry
		{
			public String type;
			/// <summary>
			/// Values saved under the old field name description still load into key.
			/// </summary>
			[FormerlySerializedAs("description")]
			public String key;
			public Sprite icon;
		}

		[SerializeField]
		private TypeEntry[] taskTypes;

		public String GetDescription(String type)
		{
			var entry = this.taskTypes.FirstOrDefault(x => x.type == type);
			return DialogTranslationHelper.TranslateMessage(entry.key);
		}

		public Sprite GetIcon(String type)
		{
			return this.taskTypes.FirstOrDefault(x => x.type == type).icon;
		}
	}
}
