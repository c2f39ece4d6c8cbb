/*
 * Popup config that adds mainText and affirmativeText strings to the base.
 */
using VelvoVik.Core.UI;
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Config
{
	public class GenericPopupConfig : PopupConfig 
	{
		public string mainText;
		public string affirmativeText;
	}
}
