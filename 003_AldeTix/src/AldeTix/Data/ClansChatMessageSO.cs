/*
 * Asset that decides which chat message types a player sees and which row prefab draws each type,
 * with an optional separate prefab for the player's own messages.
 */
using System.Linq;
using UnityEngine;
using AldeTix.Map.UI;

namespace AldeTix.Data
{
	[CreateAssetMenu(menuName = "AldeTix/Clan Chat Message SO")]
	public class ClansChatMessageSO : ScriptableObject
	{
		[SerializeField] private MessageEntry[] messageTypes = null;
		[System.Serializable] public class MessageEntry
		{
			public gs.chat.ChatMessageType type;
			public ClansChatRow prefab;
			public ClansChatRow selfPrefab;
			/// <summary>
			/// For the player's own messages, selfPrefab is used when assigned, otherwise the
			/// shared prefab.
			/// </summary>
			public ClansChatRow Prefab (bool self) =>
				self ? (selfPrefab != null ? selfPrefab : prefab) : prefab;
		}

		[SerializeField] private gs.chat.ChatMessageType[] nonDisplayedTypes = null;
		[SerializeField] private gs.chat.ChatMessageType[] adminOnlyTypes = null;

		[SerializeField] private ClansChatRow defaultPrefab = null;

		/// <summary>
		/// A type is shown only if it is absent from nonDisplayedTypes and, for non-admins, also
		/// absent from adminOnlyTypes.
		/// </summary>
		public bool ShouldDisplay (gs.chat.ChatMessageType mt, bool admin) =>
			(!nonDisplayedTypes.Contains(mt) && (admin || !adminOnlyTypes.Contains(mt)));

		public ClansChatRow PrefabForType (gs.chat.ChatMessageType mt, bool self)
		{
			var row = messageTypes.FirstOrDefault(x => x.type == mt)?.Prefab(self);
			// Falls back to defaultPrefab both when no entry matches the type and when the matched
			// entry yields no prefab.
			return row != null ? row : defaultPrefab;
		}
	}
}
