// The app object's parts that turn the device's background and foreground messages into the
// game's behaviour: the notification service's start, the pause events, the user state sent out.
using UnityEngine;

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
    }
}
