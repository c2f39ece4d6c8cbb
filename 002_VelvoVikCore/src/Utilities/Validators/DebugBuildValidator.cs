using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Returns true only when Base Code is running in a debug build.
	/// </summary>
	[CreateAssetMenu(fileName = "Debug Build Validator", menuName = "UC/Validators/Debug Build")]
	public sealed class DebugBuildValidator : ScriptableValidator
	{
		public override bool IsValid()
		{
			// False in release players; in the editor Unity reports true.
			return Debug.isDebugBuild;		
		}
	}
}
