/*
 * Holds a sprite and four state colors for a UI element; Copy builds a new instance and fills it
 * through CopyFrom, which copies all five fields.
 */
using System;
using UnityEngine;

namespace SRF.UI
{
	[Serializable]
	public class Style
	{
		public Color ActiveColor = Color.white;
		public Color DisabledColor = Color.white;
		public Color HoverColor = Color.white;
		public Sprite Image;
		public Color NormalColor = Color.white;

		public Style Copy()
		{
			var child = new Style();
			child.CopyFrom(this);
			return child;
		}

		/// <summary>
		/// Shallow copy: the Sprite reference is shared, not duplicated, and a null style throws.
		/// </summary>
		public void CopyFrom(Style style)
		{
			Image = style.Image;
			NormalColor = style.NormalColor;
			HoverColor = style.HoverColor;
			ActiveColor = style.ActiveColor;
			DisabledColor = style.DisabledColor;
		}
	}
}
