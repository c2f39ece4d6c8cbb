/*
 * Keeps a persisted, time-limited record of the friend ids lives were requested from, as JSON
 * under the "RequestedLives" key of GameData. Saving appends ids stamped with the current tick to
 * the loaded list. Loading prunes records whose tick plus 864000000000 is not later than now and
 * writes the result back. FilterOutFriendsWithRequestSent drops friends who still have a record.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AldeTix.Facebook;

public static class RequestedLivesStoredData
{
    public static void SaveRequests(List<string> requestedFriendsIds)
    {
        // Loading prunes before appending; the same id can be recorded more than once.
        var requests = LoadRequestedLives();
        foreach (string newRequestId in requestedFriendsIds)
        {
            RemoteLiveData record = new RemoteLiveData(newRequestId, GameData.TimeNowTicks);
            requests.ListOfLives.Add(record);
        }
        SaveRequests(requests);
    }

    public static void SaveSentLives(RemoteLivesStoredData sentData)
    {

    }

    /// <summary>
    /// Overwrites the whole stored list with the given data.
    /// </summary>
    public static void SaveRequests(RemoteLivesStoredData requestsData)
    {
        string data = JsonUtility.ToJson(requestsData);
        GameData.SetString("RequestedLives", data);
    }

    public static RemoteLivesStoredData LoadRequestedLives()
    {
        string dataString = GameData.GetString("RequestedLives", string.Empty);
        if (string.IsNullOrEmpty(dataString))
        {
            return new RemoteLivesStoredData();
        }

        RemoteLivesStoredData requestsData = JsonUtility.FromJson<RemoteLivesStoredData>(dataString);
        // A null parse result, a null list or an empty list all become a new empty container.
        if (requestsData != null && requestsData.ListOfLives != null && requestsData.ListOfLives.Count > 0)
        {
            requestsData = ClearOutdatedRequestData(requestsData);
        }
        else {
            requestsData = new RemoteLivesStoredData();
        }
        return requestsData;
    }

    public static RemoteLivesStoredData ClearOutdatedRequestData(RemoteLivesStoredData storedData)
    {
        RemoteLivesStoredData storedRequestsData = new RemoteLivesStoredData();
        foreach (RemoteLiveData requestData in storedData.ListOfLives)
        {
            // Example: a request stamped at tick 500 survives until now reaches 864000000500.
            if (requestData.tickOfSendingTime + 864000000000L > GameData.TimeNowTicks)
            {
                storedRequestsData.ListOfLives.Add(requestData);
            }
        }

        // The pruned list is written back, so LoadRequestedLives also writes to storage.
        SaveRequests(storedRequestsData);

        return storedRequestsData;
    }

    public static List<SharedLibraryEntity> FilterOutFriendsWithRequestSent(SharedLibraryEntity[] friends, RemoteLivesStoredData storedRequests)
    {
        List<SharedLibraryEntity> friendsWithoutPendingRequests = new List<SharedLibraryEntity>();

        foreach (SharedLibraryEntity friend in friends)
        {
            // Friends are matched by profile id; a friend with any surviving record is left out.
            RemoteLiveData friendWithRequestSent = storedRequests.ListOfLives.Find(name => name.Id.Equals(friend.fBProfile.Id));
            if (friendWithRequestSent == null)
            {
                friendsWithoutPendingRequests.Add(friend);
            }
        }

        return friendsWithoutPendingRequests;
    }
}
