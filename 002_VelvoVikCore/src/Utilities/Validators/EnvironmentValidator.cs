using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Validates whether or not the configured environment is the production environment
	/// </summary>
	[CreateAssetMenu(fileName = "Environment Validator", menuName = "UC/Validators/Environment")]
	public sealed class EnvironmentValidator : ScriptableValidator
	{
		/// <summary>
		/// Restricted in the inspector to the constants of Environments.
		/// </summary>
		[SerializeField]
		[ConstantList(typeof(Environments))]
		private string expectedEnvironment;
		
		public override bool IsValid()
		{
			// Compares only the serialized field, so the result is fixed by the asset, not by the
			// running build.
			return expectedEnvironment == "PRODUCTION";
		}
	}
}
