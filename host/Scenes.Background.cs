// The app object's parts that turn the device's background and foreground messages into the
// game's behaviour: the notification service's start, the pause events, the user state sent out;
// and the settings dialog's notifications toggle.
using AldeTix.Map.UI;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        static partial void InitBackground(SceneBuilder b, GameObject app)
        {
            app.AddComponent<NotificationInitializer>();
            app.AddComponent<OnApplicationPauseEventsEmitter>();
            app.AddComponent<GameUserStateTrigger>();
        }

        static partial void MapBackground(SceneBuilder b, GameObject ui, GameObject layer)
        {
            var dialog = layer.transform.Find("SettingsDialog").gameObject;
            var notifications = b.Child(dialog, "Notifications", typeof(RectTransform), typeof(NotificationsToggleBehaviour));
            SceneBuilder.Set(notifications.GetComponent<NotificationsToggleBehaviour>(), "notificationToggle", b.Child(notifications, "NotificationsToggle", typeof(Toggle)).GetComponent<Toggle>());
        }
    }
}
