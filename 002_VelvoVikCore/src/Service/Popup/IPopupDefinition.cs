/*
 * Declares a popup definition typed by int, adding a display sound reference, a connectivity
 * requirement and a toast flag.
 */
using VelvoVik.Core.Model;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.Popup
{
	public interface IPopupDefinition : IGameObjectDefinition<int>
	{
		WeakReference DisplaySound { get; }
		bool RequiresConnectivity { get; }
		bool Toast { get; }
	}
}
