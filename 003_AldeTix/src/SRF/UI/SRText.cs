/*
 * Extends the UI Text component so subscribers learn whenever its layout is marked dirty,
 * receiving the text instance itself.
 */
using SRF;
using UnityEngine;
using UnityEngine.UI;

namespace SRF.UI
{
	[AddComponentMenu("SRF/UI/SRText")]
	public class SRText : Text
	{
		public event System.Action<SRText> LayoutDirty;

		public override void SetLayoutDirty()
		{
			base.SetLayoutDirty();
			// Without subscribers the event is null, so it is only raised when someone listens.
			if (LayoutDirty != null)
			{
				LayoutDirty(this);
			}
		}
	}
}
