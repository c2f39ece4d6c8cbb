using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Returns true only when Base Code is running in an editor.
	/// </summary>
	[CreateAssetMenu(fileName = "In Editor Validator", menuName = "UC/Validators/In Editor")]
	public sealed class InEditorValidator : ScriptableValidator
	{
		public override bool IsValid()
		{
			// True in play mode and edit mode inside the editor, false in every player build.
			return Application.isEditor;		
		}
	}
}
