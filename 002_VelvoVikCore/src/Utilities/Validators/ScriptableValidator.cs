using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Performs some sort of evaluation to determine if something should be done, and
	/// returns true or false following that evaluation.
	/// </summary>
	public abstract class ScriptableValidator : ScriptableObject, IActionValidator
	{
		/// <summary>
		/// Implementations are assets and may be shared, so they should not keep per-caller state.
		/// </summary>
		public abstract bool IsValid();
	}
}
