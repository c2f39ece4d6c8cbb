/*
 * Declares popup queueing at the back, forced, or in front, plus showing state and the current
 * popup.
 */
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service
{
	public interface IPopupService : ISharedService
	{
		bool Showing { get; }
		Popup.Popups.IPopup CurrentPopup { get; }

		void Enqueue(PopupConfig config);
		void ForceEnqueue(PopupConfig config);
		void EnqueueInFront(PopupConfig config);
	}
}
