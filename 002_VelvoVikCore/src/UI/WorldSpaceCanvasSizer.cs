/*
 * On Start, adjusts only the width of this RectTransform so it follows the screen's aspect ratio.
 */
using VelvoVik.Core.Component;
using UnityEngine;

namespace VelvoVik.Core.UI
{
	public class WorldSpaceCanvasSizer : UnityCoreBehaviour
	{
		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		private int referenceWidth;
		[SerializeField]
		private int referenceHeight;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Unity Methods
		// UNITY_METHODS_BEGIN
		protected void Start()
		{
			var referenceAspectRatio = (float)referenceHeight / referenceWidth;
			var screenAspectRatio = (float)Screen.height / Screen.width;

			if (!Mathf.Approximately(referenceAspectRatio, screenAspectRatio))
			{
				// Ratios are height over width. A 1080x1920 reference (1.778) on a 1125x2436
				// screen (2.165) gives 0.821, so the width becomes about 887.
				var ratio = referenceAspectRatio / screenAspectRatio;
				var newWidth = referenceWidth * ratio;

				var rectTransform = transform as RectTransform;
				rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, newWidth);
			}

		}
		// UNITY_METHODS_END
		#endregion
	}
}
