/*
 * Registers a HUD service in the service registry and gives access to the settings dialog asset
 * and to the in-game HUD hide animation.
 */
using Selrolor.Helpers;
using AldeTix.Data;
using AldeTix.Ingame.UI;
using UnityEngine;

namespace AldeTix.Services
{
    public class HUDConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<HUDService>(new HUDService());
        }
    }
    
    public class HUDService : BaseService
    {
        public UILayerController Controller;

        private SettingsDialogSO settingsDialogSo;

        /// <summary>
        /// The settings asset is loaded from Resources once, when the service is built.
        /// </summary>
        public HUDService()
        {
            settingsDialogSo = Resources.Load<SettingsDialogSO>("SO/MapSceneSettings");
        }
        
        public SettingsDialogSO GetSettingsDialogSo()
        {
            return settingsDialogSo;
        }
        
        /// <summary>
        /// Controller is assigned by UILayerController.Start, so calls before then have no
        /// controller to forward to.
        /// </summary>
        public void Hide(GenericAction handler)
        {
            Controller.Hide(handler);
        }
    }
}
