/*
 * Declares a game event that carries a popup config.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service.Popup.Events
{
	public interface IPopupConfigEvent : IGameEvent
	{
		PopupConfig PopupConfig { get; }
	}
}
