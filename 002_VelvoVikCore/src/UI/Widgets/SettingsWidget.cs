/*
 * Base for settings widgets that report a boolean setting to the injected event service as an
 * AppConfigEvent.
 */
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Analytics.Events;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.UI.Widgets
{
	public abstract class SettingsWidget : PopupWidget
	{
		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		protected UnityEvent onSettingChanged;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Zenject Fields
		// ZENJECT_FIELDS_BEGIN
		[Inject]
		private IEventService eventService;
		// ZENJECT_FIELDS_END
		#endregion

		#region Protected Methods
		// PROTECTED_METHODS_BEGIN
		protected void DispatchChange(string name, bool isOn)
		{
			// The name becomes configID, and the flag is sent as 100 for on or 0 for off.
			// Injection must have happened before this runs.
			eventService.Dispatch<AppConfigEvent>(e =>
			{
				e.configID = name;
				e.configValue = isOn ? 100 : 0;
			});
		}
		// PROTECTED_METHODS_END
		#endregion
	}
}
