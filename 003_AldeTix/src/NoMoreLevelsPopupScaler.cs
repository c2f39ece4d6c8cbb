/*
 * Scales its object by the screen aspect ratio, between two configured scales.
 */
using UnityEngine;

public class NoMoreLevelsPopupScaler : MonoBehaviour
{
	[SerializeField] private float biggestRatioScale = 0.7f;
	[SerializeField] private float smallestRatioScale = 1;
	
	private float biggestRatio = 2.1666667f; // iPhone X
	private float smallestRatio = 1.3333334f; // iPad
	
	void Start ()
	{
		float ratio = (float) Screen.width / (float) Screen.height;
		// e.g. a ratio of 1.75 gives about 0.5, so the default scales yield 0.85; ratios outside
		// the range are clamped.
		float ratioPercentage = 1 * (ratio - smallestRatio) / (biggestRatio - smallestRatio);
		ratioPercentage = Mathf.Clamp01(ratioPercentage);
		float scale = Mathf.Lerp(smallestRatioScale, biggestRatioScale, ratioPercentage);
		transform.localScale = new Vector2(scale, scale);
	}
}
