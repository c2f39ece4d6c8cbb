/*
 * Holds tunable scale, jump and lifetime values for a box destruction effect, as an editable
 * asset.
 */
using UnityEngine;

namespace AldeTix.Data
{
	[CreateAssetMenu(fileName="BoxDestroyEffectSO", menuName="Match3/BoxDestroyEffectSO")]
	public class BoxDestroyEffectSO : ScriptableObject
	{
		public float scaleRate = 1.5f;
		public float jumpDuration = 0.15f;
		public float boxDestroyEffectEntityExistanceTime = 0.2f;
	}
}
