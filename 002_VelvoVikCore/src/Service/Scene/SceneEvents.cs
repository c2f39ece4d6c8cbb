/*
 * Payload-free events that mark stages of a scene transition; LoadingScreen and SceneLoadNotifier
 * subscribe to them to show, hide or notify.
 */
#region

using VelvoVik.Core.Event;

#endregion

namespace VelvoVik.Core.Service.Scene
{
    public sealed class SceneEventFinishedLoading : ContextlessEvent
    {
    }

    public sealed class SceneEventIsReady : ContextlessEvent
    {
    }

    public sealed class SceneEventLoadingStarted : ContextlessEvent
    {
    }

    public sealed class SceneEventTransitionAllowed : ContextlessEvent
    {
    }

    public sealed class SceneEventUnitySceneLoaded : ContextlessEvent
    {
    }
}
