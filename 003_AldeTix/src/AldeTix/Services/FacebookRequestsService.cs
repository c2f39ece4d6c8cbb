/*
 * Owns the list of lives data received from Facebook friends, persisted as JSON in PlayerPrefs
 * under "DataFromFriends", and serves it to the scroll list. UpdateGiftLives merges newly fetched
 * entries into the stored JSON and LoadLives reloads it into memory. The Remove methods delete one
 * matching entry and store the list again. Each of these ends by firing the static OnLivesLoaded
 * event with the current entry count, which drives the map button. As list data provider it
 * rebuilds row data from the reloaded list, preferring ids from FBProfile entities.
 */
using Aldetix.Data;
using Selrolor.Helpers;
using Selrolor.UI;
using AldeTix.Data;
using AldeTix.Facebook;
using System.Collections.Generic;
using UnityEngine;
using System;


namespace AldeTix.Services
{

    public class FacebookRequestsService : BaseService, IServiceListDataProvider
    {
        private const string DATA_FROM_FRIENDS_KEY = "DataFromFriends";

        /// <summary>
        /// In-memory copy. It stays null until LoadLives finds stored JSON, and the Remove methods
        /// need it loaded.
        /// </summary>
        private DataFromFriendList dataFromFriends;
        /// <summary>
        /// Static, so subscribers hear from any service instance.
        /// </summary>
        public static GenericAction<int> OnLivesLoaded;

        public void LoadLives()
        {
            string listToLoad = PlayerPrefs.GetString(DATA_FROM_FRIENDS_KEY);
            // With no stored string, the previous in-memory list is kept.
            if (!string.IsNullOrEmpty(listToLoad))
            {
                dataFromFriends = JsonUtility.FromJson<DataFromFriendList>(listToLoad);
            }

            // Example: a stored list of 3 entries fires 3; a missing or empty list fires 0.
            if (dataFromFriends != null && dataFromFriends.List != null && dataFromFriends.List.Count > 0)
            {
                // Fired through the Fire helper, like the call below.
                GenericEventHandlerHelper.Fire(OnLivesLoaded, dataFromFriends.List.Count);
            }
            else
            {
                GenericEventHandlerHelper.Fire(OnLivesLoaded, 0);
            }
        }

        public void UpdateGiftLives(DataFromFriendList list)
        {
            string listToLoad = PlayerPrefs.GetString(DATA_FROM_FRIENDS_KEY);
            if (!string.IsNullOrEmpty(listToLoad))
            {
                DataFromFriendList storedList = JsonUtility.FromJson<DataFromFriendList>(listToLoad);
                // A stored list that parses to null or has zero entries is replaced with a new
                // one.
                if (storedList == null || (storedList.List != null && storedList.List.Count == 0))
                {
                    storedList = new DataFromFriendList();
                }

                foreach (var item in list.List)
                {
                    // An entry is added when no stored entry has the same sender and data, so a
                    // repeated "LivesSend" from one sender is dropped. Entries from "Bonus Live"
                    // are always added. If the stored list is null, nothing is added.
                    if (storedList.List != null && (storedList.List.Find(f => f.Sender == item.Sender && f.Data == item.Data) == null || item.Sender.Equals("Bonus Live")))
                    {
                        storedList.List.Add(item);
                    }
                }

                string updateList = JsonUtility.ToJson(storedList);
                PlayerPrefs.SetString(DATA_FROM_FRIENDS_KEY, updateList);
            }
            else
            {
                // With nothing stored yet, the incoming list is saved as is, without duplicate
                // filtering.
                string result = JsonUtility.ToJson(list);
                PlayerPrefs.SetString(DATA_FROM_FRIENDS_KEY, result);
            }

            // Reloading refreshes the in-memory list and notifies OnLivesLoaded listeners.
            LoadLives();
        }

        public void RemoveReceivedLiveFromRecord(string sendersName)
        {
            // Only the first entry from this sender with data "LivesSend" is removed, and the loop
            // stops after it. Storing runs even when nothing matched.
            for (int i = 0; i < dataFromFriends.List.Count; i++)
            {
                if (dataFromFriends.List[i].Sender.Equals(sendersName) &&
                    dataFromFriends.List[i].Data.Equals(FacebookData.LIVES_KEY + FacebookData.SEND_KEY))
                {
                    Debug.Log("collected live");
                    dataFromFriends.List.Remove(dataFromFriends.List[i]);
                    break;
                }
            }

            StoreRequests();
        }

        public void RemoveLiveRequestRecord(string sendersName)
        {
            // Same pattern as above, for "LivesRequest" entries.
            for (int i = 0; i < dataFromFriends.List.Count; i++)
            {
                if (dataFromFriends.List[i].Sender.Equals(sendersName) &&
                    dataFromFriends.List[i].Data.Equals(FacebookData.LIVES_KEY + FacebookData.REQUEST_KEY))
                {
                    Debug.Log("live sent");
                    dataFromFriends.List.Remove(dataFromFriends.List[i]);
                    break;
                }
            }

            StoreRequests();
        }

        private void StoreRequests()
        {
            // Persists the in-memory list and fires OnLivesLoaded with the new count, so the map
            // button hides when the last entry goes.
            string updatedList = JsonUtility.ToJson(dataFromFriends);
            PlayerPrefs.SetString(DATA_FROM_FRIENDS_KEY, updatedList);
            GenericEventHandlerHelper.Fire(OnLivesLoaded, dataFromFriends.List.Count);
        }

        public void GetElementCount(Action<int> _onElementCountReceived)
        {
            // When nothing is loaded, the callback is never invoked.
            if (dataFromFriends != null)
            {
                _onElementCountReceived(dataFromFriends.List.Count);
            }
        }

        public void GetSomeElements(int _count, int _first, OnReceivedListCallback _listResultCallback)
        {
            var friendGroup = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);
            List<SharedLibraryEntity> listOfFriendProfiles = new List<SharedLibraryEntity>(friendGroup.GetEntities());

            // Reloads from PlayerPrefs first so the rows reflect the latest stored data; this also
            // fires OnLivesLoaded.
            LoadLives();
            if (dataFromFriends == null || dataFromFriends.List == null || dataFromFriends.List.Count == 0)
            {
                // An empty list is reported as null rather than as an empty list.
                _listResultCallback(null);
                return;
            }

            List<IGetNumber> result = new List<IGetNumber>();

            for (int i = 0; i < dataFromFriends.List.Count; i++)
            {
                // Senders are matched to profiles by name. A match supplies the profile id;
                // otherwise the id stored with the entry is used. The list index i becomes the row
                // number.
                var friendProfile = listOfFriendProfiles.Find(f => f.fBProfile.Name == dataFromFriends.List[i].Sender);
                ReceivedLivesElementData data = null;
                if (friendProfile != null)
                {
                    data = new ReceivedLivesElementData(i, friendProfile.fBProfile.Id,
                        friendProfile.fBProfile.Name, dataFromFriends.List[i].Data);
                }
                else
                {
                    data = new ReceivedLivesElementData(i, dataFromFriends.List[i].Id, 
                        dataFromFriends.List[i].Sender, dataFromFriends.List[i].Data);
                }

                result.Add(data);
            }

            _listResultCallback(result);
        }
    }
}
