/*
 * Writes each string built by TextUpdater into a legacy TextMesh component; formatting and
 * reflection stay in the base class.
 */
using VelvoVik.Core.Model;
using VelvoVik.Core.Component;
using VelvoVik.Core.Service;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using Debug = UnityEngine.Debug;

namespace VelvoVik.Core.UI.Text
{
	public class TextMeshUpdater : TextUpdater<TextMesh>
	{
		#region UI Controller Methods
		// UI_CONTROLLER_METHODS_BEGIN
		protected override void UpdateText(string text)
		{
			textComponent.text = text;
		}
		// UI_CONTROLLER_METHODS_END
		#endregion
	}
}
