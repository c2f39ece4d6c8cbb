/*
 * Declares a shared service that checks named triggers, lists available triggers through a
 * callback, closes the current popup and checks for sales; PopupEventType numbers five popup
 * states, zero being None.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.CRM
{
	public interface ICRMService : ISharedService
	{
		void CheckTrigger(string trigger);
		void GetAvailableTriggers(System.Action<List<string>> listener);
		void CloseCurrentPopup();
		void CheckForSale();
		bool IsEventAvailable(string trigger);
	}
	
	public enum PopupEventType
	{
		None = 0,
		Shown = 1,
		ButtonClick = 2,
		LoadFailed = 3,
		Loaded = 4,
	}
}
