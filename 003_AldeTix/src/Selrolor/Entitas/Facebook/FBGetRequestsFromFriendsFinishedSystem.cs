/*
 * Completes a request for the app requests that friends have sent. After validation, a successful
 * response is parsed, and entries that belong to another application or are already stored are
 * skipped. Each remaining entry becomes an FBDataReceivedFromFriend entity holding its request id,
 * sender id, sender name and data string. Listeners in the
 * FBGetRequestsFromFriendsFinishedListener group are then told whether the request succeeded, and
 * the request entity is flagged FBDestroyed. The query itself is issued by
 * FBGetRequestsFromFriendsSystem.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Facebook.MiniJSON;
using Facebook.Unity;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
    public class FBGetRequestsFromFriendsFinishedSystem : ReactiveSystem<SharedLibraryEntity>
    {
        private IGroup<SharedLibraryEntity> gettingRequestsFromFriendsListeners;
        private SharedLibraryContext libraryContext;
        /// <summary>
        /// Requests stored so far; they keep request ids unique across fetches.
        /// </summary>
        private IGroup<SharedLibraryEntity> dataFromFriendGroup;

        public FBGetRequestsFromFriendsFinishedSystem(Contexts context) : base(context.sharedLibrary)
        {
            gettingRequestsFromFriendsListeners = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBGetRequestsFromFriendsFinishedListener);
            libraryContext = context.sharedLibrary;
            dataFromFriendGroup = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBDataReceivedFromFriend);
        }

        protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
        {
            return context.CreateCollector(
                SharedLibraryMatcher.AnyOf(SharedLibraryMatcher.FBRequestResultValidationPassed, SharedLibraryMatcher.FBRequestFailed).Added());
        }

        protected override bool Filter(SharedLibraryEntity entity)
        {
            return FacebookService.EntityIsAfterValidationProcess(entity) && entity.isFBGetRequestsFromFriends;
        }

        protected override void Execute(List<SharedLibraryEntity> entities)
        {
            foreach (SharedLibraryEntity e in entities)
            {
                // Success only means the call did not fail; it holds even when every entry is
                // skipped or the data list is empty.
                bool success = !e.isFBRequestFailed;
               
                if (success)
                {
                    List<Dictionary<string, object>> resultList = PrepareDataDictionariesList(e);

                    foreach (var entry in resultList)
                    {
                        // Each entry must carry an application object, and the entry is kept only
                        // if that object's id matches FB.AppId.
                        Dictionary<string, object> applicationDictionary = (Dictionary<string, object>)entry["application"];

                        if(RequestFromDifferentApplication(applicationDictionary))
                        {
                            continue;
                        }

                        string entryId = entry["id"].ToString();

                        // Each new entity joins the group at once, so a request id repeated within
                        // the same response is also caught here.
                        if(RequestWithGiventIdExistsInRequestsGroup(entryId))
                        {
                            FacebookLogs.LogMessage("Received request already exists as an entity.", LogType.Warning);
                            continue;
                        }

                        // The sender object is read under FacebookData.SourceKey and must hold
                        // both name and id.
                        Dictionary<string, object> sourceDictionary = (Dictionary<string, object>)entry[FacebookData.SourceKey];
                        
                        string sourceName = sourceDictionary["name"].ToString();
                        string sourceId = sourceDictionary["id"].ToString();

                        // The data field is stored in its string form.
                        string entryData = entry["data"].ToString();

                        SharedLibraryEntity newMessageEntity = libraryContext.CreateEntity();
                        newMessageEntity.AddFBDataReceivedFromFriend(entryId, sourceId, sourceName, entryData);
                    }
                }
               
                SharedLibraryEntity[] listeners = gettingRequestsFromFriendsListeners.GetEntities();
                foreach (SharedLibraryEntity listener in listeners)
                {
                    listener.fBGetRequestsFromFriendsFinishedListener.Listener.OnGettingRequestsFromFriendsFinished(success);
                }
                
                e.isFBDestroyed = true;
            }
        }

        /// <summary>
        /// Compares the entry's application id with FB.AppId as strings; true means the entry
        /// belongs to another application and is skipped.
        /// </summary>
        private bool RequestFromDifferentApplication(Dictionary<string, object> applicationDictionary)
        {
            string entryApplicationId = applicationDictionary["id"].ToString();
            return !entryApplicationId.Equals(FB.AppId);
        }

        /// <summary>
        /// Parses RawResult with SRF.Json and returns each element of the top-level data array,
        /// cast to a dictionary, in response order.
        /// </summary>
        private List<Dictionary<string, object>> PrepareDataDictionariesList(SharedLibraryEntity e)
        {
            IResult result = e.fBRequestsResult.Result;
            var dictionary = (Dictionary<string, object>)SRF.Json.Deserialize(result.RawResult);

            var rawMessages = (List<object>)dictionary["data"];

            var resultList = new List<Dictionary<string, object>>();
            foreach (var entry in rawMessages)
            {
                resultList.Add((Dictionary<string, object>)entry);
            }

            return resultList;
        }

        /// <summary>
        /// Runs a linear search of the FBDataReceivedFromFriend group by RequestsId.
        /// </summary>
        private bool RequestWithGiventIdExistsInRequestsGroup(string requestId)
        {
            SharedLibraryEntity[] requestEntities = dataFromFriendGroup.GetEntities();

            SharedLibraryEntity requestWithGivenIdEntity = requestEntities.FirstOrDefault(e => e.fBDataReceivedFromFriend.RequestsId.Equals(requestId));

            return requestWithGivenIdEntity != null;
        }
    }
}
