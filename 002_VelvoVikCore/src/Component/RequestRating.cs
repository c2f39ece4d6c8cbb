/*
 * Abstract placement handler for app rating prompts. After app initialization it registers with
 * the placement service, unless the user has already rated, in which case the component removes
 * itself. A serialized validator decides availability, placements come from the app rating config,
 * and Show routes to the subclass's iOS or Android rating method.
 */
using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Placement;
using VelvoVik.Core.Utilities.Validators;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public abstract class RequestRating : UnityCoreBehaviour, IPlacementHandler
    {
        [SerializeField]
        private ScriptableValidator validator;

        [Inject]
        protected IUserStateService user;

        [Inject]
        protected IConfigService config;
        
        [Inject]
        private IPlacementService placementService;

        public PlacementConfig[] Placements
        {
            // Read from config on each access.
            get { return config.Get<AppRatingConfig>().placements; }
        }

        public virtual bool IsAvailable()
        {
            return validator.IsValid();
        }

        public void Show(PlacementConfig placement)
        {
            var platform = Application.platform;
            // Platforms other than iOS and Android do nothing.
            if (platform == RuntimePlatform.IPhonePlayer) {
                RateApple();
            } else if (platform == RuntimePlatform.Android) {
                RateAndroid();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            placementService.Remove(this);
        }

        protected abstract void RateAndroid();
        protected abstract void RateApple();

        /// <summary>
        /// Overrides should call the base so the handler still registers with the placement
        /// service.
        /// </summary>
        protected virtual void Initialize()
        {
            placementService.Add(this);
        }

        private void Start()
        {
            WhenAppIsInitialized(() =>
            {
                // Destroy(this) removes only this component, not its GameObject.
                if (!user.Sessions.HasRated) {
                    Initialize();
                } else {
                    // Shouldn't be initialized in the scene. It's a safety precaution, just in case.
                    Destroy(this);
                }
            });
        }
    }
}
