/*
 * Holds timing and placement values for the long-press touch arrow; TouchArrowModel loads the
 * asset from Resources.
 */
using UnityEngine;

namespace AldeTix.Data
{
	[CreateAssetMenu(fileName="TouchArrowSO", menuName="UI/TouchArrowSO")]
	public class TouchArrowSO : ScriptableObject
	{
		public float pressingTimeToOpenPanel;
		public int arrowPlacementOffset;
		public float arrowAppearDelay = 0.5f;
	}
}
