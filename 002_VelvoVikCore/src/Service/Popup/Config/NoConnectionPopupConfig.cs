/*
 * Generic popup preset whose constructor sets a fixed no-connection title and text, GENERIC type
 * and High priority. Callers may still overwrite these fields afterwards.
 */
using VelvoVik.Core.UI;
using VelvoVik.Core.Utilities;
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Config
{
	public class NoConnectionPopupConfig : GenericPopupConfig
	{
		public NoConnectionPopupConfig()
		{
			title = "Not Connected";
			mainText = "Please check your connection and try again.";
			Type = PopupType.GENERIC;
			Priority = PopupPriority.High;
		}
	}
}
