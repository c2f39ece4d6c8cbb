/*
 * Scene notifier that requests a transition to the configured scene, on Start when loadOnAwake is
 * set or whenever Load is called.
 */
#region

using VelvoVik.Core.Service.Scene.Loading;
using UnityEngine;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Scene.Loading
{
    public class SceneLoader : SceneLoadNotifier
    {
        [SerializeField]
        protected string sceneName;

        [SerializeField]
        private bool loadOnAwake;

        [Inject]
        private ISceneService sceneService;

        public void Load()
        {
            Initialize();
        }

        protected override void Start()
        {
            if (loadOnAwake)
                base.Start();
        }

        protected override void Initialize()
        {
            // The notifier events are wired before the transition request, so events raised once
            // the transition begins already reach them.
            base.Initialize();
            sceneService.TransitionToScene(sceneName, startImmediately);
        }
    }
}
