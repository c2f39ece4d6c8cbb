/*
 * Behaviour whose public TriggerSceneTransition tells the scene service that a pending transition
 * may go ahead.
 */
#region

using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Scene.Loading;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Scene
{
    public class AsyncSceneTransition : UnityCoreBehaviour
    {
        [Inject]
        private ISceneService sceneService;

        public void TriggerSceneTransition()
        {
            sceneService.AllowTransition();
        }
    }
}
