/*
 * Generic popup config whose default popup type is GENERIC_TOAST.
 */
using VelvoVik.Core.UI;
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Config
{
	[DefaultPopupType(PopupType.GENERIC_TOAST)]
	public class GenericToastConfig : GenericPopupConfig
	{
	}
}
