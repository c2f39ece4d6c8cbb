/*
 * Relays dark and light mood changes to subscribers, remembers which mood was set last and hands
 * out ids to mood gatherers. The mood asset comes from the registered model through GetData.
 */
using System;
using System.Collections.Generic;
using AldeTix.Data;
using AldeTix.Ingame.UI;
using UnityEngine.UI;

namespace AldeTix.Services {
    public class BoosterMoodService : BaseService {
        #region Fields

        public Action OnDarkMoodSet;
        public Action OnLightMoodSet;

        /// <summary>
        /// Returns what the last GetData call stored; it stays null until GetData has run.
        /// </summary>
        public BoosterMoodSO Data {
            get { return data; }
        }

        private BoosterMoodSO data;

        private List<BoosterMoodImagesGatherer> gatherers;
        private List<Image> moodDependentImages;

        // will synch between multiple mood image gatherers.
        private int gatherersIDSetter;

        // to sync if spatula is active before scene changes.
        private bool spatulaIsActive;

        #endregion

        public BoosterMoodSO GetData (){
            BoosterMoodModel model = ModelRegistry.Get<BoosterMoodModel>();
            data = model.GetSO();
            return data;
        }

        #region API

        public void SetDarkMood ()
        {
            // The flag is set before the event, so handlers reading IsSpatulaActive already see
            // the new mood.
            spatulaIsActive = true;
            if(OnDarkMoodSet != null)
                OnDarkMoodSet();
        }

        public void SetLightMood ()
        {
            spatulaIsActive = false;
            if(OnLightMoodSet != null)
                OnLightMoodSet();
        }

        /// <summary>
        /// Pre-increment, so the first id handed out is 1 and every later one is higher.
        /// </summary>
        public int AssignGatherersId ()
        {
            gatherersIDSetter++;
            return gatherersIDSetter;
        }

        public bool IsSpatulaActive ()
        {
            return spatulaIsActive;
        }

        #endregion
    }
}
