/*
 * Sends the player to the app's store page and turns off further rate prompts.
 */
using AldeTix.Core.Service.State;
using Selrolor.AldeTix.QuestsTool;
using UnityEngine;

namespace AldeTix.Services
{
    /// <summary>
    /// Responsible for handling the rate-the-app flow
    /// </summary>
    public class RateUsService : BaseService
    {
        const string ANDROID_RATE_URL_WITOUT_PRODUCT_NAME = "market://details?id=";
        const string IOS_BUNDLE_ID = "fr.selrolor.aldetix";
        const string IOS_RATE_URL = "itms-apps://itunes.apple.com/app/id" + IOS_BUNDLE_ID;

        public RateUsService()
        {
        }

        /// <summary>
        /// Clears the user-state flag that allows the rate prompt to be shown.
        /// </summary>
        public void SetNeverAskAgainFlag() => ServiceLocator.UserState.ShowRateUs = false;

        public void HandleRateActions()
        {
            // The flag is cleared before the store opens, so the prompt stays off whatever the
            // player does there.
            SetNeverAskAgainFlag();
            OpenUrl();
            
        }

        private void OpenUrl()
        {
            Debug.Log (Application.productName);
            // Opens the store-details prefix constant followed by the app's bundle identifier.
            Application.OpenURL(ANDROID_RATE_URL_WITOUT_PRODUCT_NAME+Application.identifier);
        }
        
    }
}
