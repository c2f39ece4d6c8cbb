/*
 * Keeps a persisted, time-limited record of the friend ids lives were sent to, stored as JSON
 * under the "SentLives" key of GameData. Saving appends new ids, stamped with the current tick, to
 * the loaded list. Loading parses the JSON, drops records whose tick plus 864000000000 is not
 * later than now, and writes the pruned list back. FilterOutFriendsWithLiveSent then removes
 * friends who still have a record, so a friend becomes eligible again once their record expires.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AldeTix.Facebook
{
    public static class StoredSentLivesHandler
    {
        public static void SaveSentLives(List<string> newIds)
        {
            // Loading first means expired records are pruned before new ones are appended.
            // Repeated ids are not checked and simply add another record.
            var sentLives = LoadSentLives();
            foreach (string newId in newIds)
            {
                RemoteLiveData record = new RemoteLiveData(newId, GameData.TimeNowTicks);
                sentLives.ListOfLives.Add(record);
            }
            SaveSentLives(sentLives);
        }

        private static void SaveSentLives(RemoteLivesStoredData sentLives)
        {
            string dataStringToSave = JsonUtility.ToJson(sentLives);
            GameData.SetString("SentLives", dataStringToSave);
        }

        public static RemoteLivesStoredData LoadSentLives()
        {
            string loadedLivesData = GameData.GetString("SentLives", string.Empty);
            if (string.IsNullOrEmpty(loadedLivesData))
            {
                return new RemoteLivesStoredData();
            }

            RemoteLivesStoredData savedLivesData = JsonUtility.FromJson<RemoteLivesStoredData>(loadedLivesData);
            // A null result, a null list or an empty list all give a new empty container.
            if (savedLivesData != null && savedLivesData.ListOfLives != null && savedLivesData.ListOfLives.Count > 0)
            {
                savedLivesData = ClearOutdatedData(savedLivesData);
            }
            else 
            {
                savedLivesData = new RemoteLivesStoredData();
            }
            return savedLivesData;
        }

        private static RemoteLivesStoredData ClearOutdatedData(RemoteLivesStoredData storedLives)
        {
            RemoteLivesStoredData sentData = new RemoteLivesStoredData();
            foreach (RemoteLiveData data in storedLives.ListOfLives)
            {
                // Example: a record stamped at tick 1000 is kept while now is below 864000001000
                // and dropped from then on.
                if (data.tickOfSendingTime + 864000000000L > GameData.TimeNowTicks)
                {
                    sentData.ListOfLives.Add(data);
                }
            }

            // Loading therefore also writes: the pruned list replaces the stored one.
            SaveSentLives(sentData);
            
            return sentData;
        }

        public static List<SharedLibraryEntity> FilterOutFriendsWithLiveSent(SharedLibraryEntity[] friends, RemoteLivesStoredData storedLives)
        {
            List<SharedLibraryEntity> friendsWithoutLives = new List<SharedLibraryEntity>();

            foreach (var friend in friends)
            {
                // Matching is by profile id, so a friend is kept only if no stored record carries
                // that id.
                RemoteLiveData record = storedLives.ListOfLives.Find(name => name.Id.Equals(friend.fBProfile.Id));
                if (record == null)
                {
                    friendsWithoutLives.Add(friend);
                }
            }
            return friendsWithoutLives;
        }
    }
}
