/*
 * Settings toggle for notifications. Start copies the saved value into the toggle, and each change
 * writes the setting, notifies its listeners (NotificationService subscribes through AddListener),
 * fires onSettingChanged and dispatches a "notifications" change.
 */
using VelvoVik.Core.UI.Widgets;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.Service.Notifications
{
    public sealed class NotificationSettingsWidget : SettingsWidget
    {
        [SerializeField]
        private Toggle toggle;

        [Inject]
        private INotificationSettings settings;

        private void Start()
        {
            // The value is set before the listener is attached, so this first sync does not run
            // OnToggleChanged.
            toggle.isOn = settings.enabled;
            toggle.onValueChanged.AddListener(OnToggleChanged);
        }

        private void OnToggleChanged(bool value)
        {
            settings.enabled = value;
            settings.NotifyListeners();
            onSettingChanged.Invoke();

            DispatchChange("notifications", value);
        }
    }
}
