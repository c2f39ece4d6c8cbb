/*
 * Static helpers for the Facebook entity systems. They check whether a request entity has finished
 * validation or failed, and turn an SDK result into success or failure while logging errors and
 * cancellations. They also check initialization and login before a call and pick out
 * received-friend entities whose data contains "Lives". CallAPI wraps FB.API so the callback runs
 * only on a successful result.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
    public static class FacebookService
    {
        public static bool EntityIsAfterValidationProcess(SharedLibraryEntity entity)
        {
            // True once a result is present and validated, or as soon as the request is marked
            // failed.
            return (entity.hasFBRequestsResult && entity.isFBRequestResultValidationPassed) || entity.isFBRequestFailed;
        }

        public static bool RequestEndedWithSuccess(IResult result)
        {
            // An error is checked before cancellation; a result with neither counts as success.
            if (string.IsNullOrEmpty(result.Error) == false)
            {
                FacebookLogs.LogMessage("Requests result ended up with an error.", LogType.Error);
                FacebookLogs.LogMessage(result.Error, LogType.Error);
                return false;
            }
            if (result.Cancelled)
            {
                FacebookLogs.LogMessage("Request was cancelled.", LogType.Warning);
                return false;
            }

            return true;
        }

        public static bool IsInitializedAndLoggedIn()
        {
            // Initialization is checked before login, so an uninitialized SDK reports that case.
            if (!FB.IsInitialized)
            {
                FacebookLogs.LogMessage("Trying to make FB request when FB is not initialized!", LogType.Error);
                return false;
            }
            if (!FB.IsLoggedIn)
            {
                FacebookLogs.LogMessage("Trying to make FB request when user is not logged in to FB!", LogType.Error);
                return false;
            }

            return true;
        }

        public static List<SharedLibraryEntity> GetLiveRequests()
        {
            var requestsGroup = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBDataReceivedFromFriend);
            List<SharedLibraryEntity> liveRequests = new List<SharedLibraryEntity>();
            foreach (var friendEntity in requestsGroup.GetEntities())
            {
                // A substring test, so both "LivesSend" and "LivesRequest" entries match.
                if(friendEntity.fBDataReceivedFromFriend.Data.Contains(FacebookData.LIVES_KEY))
                liveRequests.Add(friendEntity);
            }
            return liveRequests;
        }

        public static void CallAPI(string query, HttpMethod method, Action<Dictionary<string, object>> callback)
        {
            FB.API(
                   query,
                   method,
                   delegate(IGraphResult result)
                   {
                       // The as-cast gives null when the result dictionary is of another type, and
                       // that null is what callback receives.
                       var dict = result.ResultDictionary as Dictionary<string, object>;
                       // On error or cancellation the callback is never called, so callers receive
                       // no failure signal.
                       if (RequestEndedWithSuccess(result))
                       {
                           callback(dict);
                       }
                   });
        }
    }
}
