using DG.Tweening;
using UnityEngine;

namespace AldeTix.Data
{
	/// <summary>
	/// Open and close animation of dialogs and popups: a punch scale in, then a scale out.
	/// </summary>
	[CreateAssetMenu(fileName="DialogOptionsSO", menuName="UI/DialogOptionsSO")]
	public class DialogOptionsSO : ScriptableObject
	{
		public Vector3 punchSize;
		public float duration;
		public int vibrato;
		public float elasticity;

		public Vector3 outScale;
		public float outDuration;
		public Ease outEaseType;
	}
}
