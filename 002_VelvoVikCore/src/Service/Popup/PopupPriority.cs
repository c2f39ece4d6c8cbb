/*
 * Orders popup priority numerically: Low (-10) below Normal (0) below High (10) below
 * ManagerEnforcedHighest (20).
 */
namespace VelvoVik.Core.Service.Popup
{
	public enum PopupPriority {
		Normal = 0,
		Low = -10,
		High = 10,
		ManagerEnforcedHighest = 20,
	}
}
