using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Inverses a validators result. If the validator is true, this validator returns false,
	/// and vice versa.
	/// </summary>
	[CreateAssetMenu(fileName = "Inverse Validator", menuName = "UC/Validators/Inverse")]
	public sealed class InverseValidator : ScriptableValidator
	{
		[SerializeField] private ScriptableValidator validator;
		
		public override bool IsValid()
		{
			// Throws when no validator is assigned; the child is evaluated on every call.
			return !validator.IsValid();		
		}

	}
}
