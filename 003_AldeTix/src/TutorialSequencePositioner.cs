/*
 * Scales a panel once, on Awake, between two scale values according to the converted aspect ratio.
 */
using UnityEngine;

public class TutorialSequencePositioner : BaseRatioPositioner
{
	[SerializeField]
	private RectTransform panel;

	[SerializeField]
	private float panelsBiggestRatioOffset;

	[SerializeField]
	private float panelsSmallestRatioScale = 1;

	[SerializeField]
	private float panelsBiggestRatioScale = 0.75f;

	protected void Awake()
	{
		// Mathf.Lerp clamps t to the range 0 to 1; with the default scales, a ratio of 0.5 gives 1
		// + (0.75 - 1) * 0.5 = 0.875.
		var scale = Mathf.Lerp(panelsSmallestRatioScale, panelsBiggestRatioScale, GetConvertedRatio());
		panel.localScale = Vector2.one * scale;
	}
}
