using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// A simple bool validator. You may set whether this validator is true or false in the inspector
	/// </summary>
	[CreateAssetMenu(fileName="Constant Validator", menuName="UC/Validators/Constant")]
	public sealed class ConstantValidator : ScriptableValidator
	{
		/// <summary>
		/// Set in the inspector; the result never changes at runtime.
		/// </summary>
		[SerializeField] private bool value;
		
		public override bool IsValid()
		{
			return value;		
		}
	}
}
