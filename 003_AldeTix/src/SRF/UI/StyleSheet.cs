/*
 * Stores named styles in two parallel serialized lists and resolves a key by looking locally
 * first, then walking up the Parent chain.
 */
using System;
using System.Collections.Generic;
using SRF;
using UnityEngine;

namespace SRF.UI
{
	[Serializable]
	public class StyleSheet : ScriptableObject
	{
		[SerializeField]
		public StyleSheet Parent;

		[SerializeField]
		private List<string> _keys = new List<string>();

		[SerializeField]
		private List<Style> _styles = new List<Style>();

		/// <summary>
		/// _keys and _styles must stay aligned by index; the first matching key wins and an unknown
		/// key returns null.
		/// </summary>
		public Style GetStyle(string key, bool searchParent = true)
		{
			int ix = _keys.IndexOf(key);
			if (ix < 0)
			{
				if (searchParent && Parent != null)
				{
					// Called without searchParent, so lookups beyond the first level always
					// continue up the chain.
					return Parent.GetStyle(key);
				}
				return null;
			}
			return _styles[ix];
		}
	}
}
