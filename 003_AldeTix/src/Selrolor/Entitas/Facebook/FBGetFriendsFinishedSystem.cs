/*
 * Completes a friends-list request. Once an entity flagged FBFriendsProfilesRequest has passed or
 * failed validation, a successful response is parsed and an FBProfile entity is created for each
 * friend not yet known. Every friends-profile listener is then told the outcome, and the request
 * entity is flagged FBDestroyed. The query comes from FBGetFriendsSystem, and the profiles created
 * here are the ones FBGetFriendsAvatarFinishedSystem attaches avatars to.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Facebook.MiniJSON;
using Facebook.Unity;

namespace Selrolor.Entitas.Facebook
{
	public class FBGetFriendsFinishedSystem : ReactiveSystem<SharedLibraryEntity>
	{
		private IGroup<SharedLibraryEntity> friendsReceviedListeners;
        private SharedLibraryContext libraryContext;
        private IGroup<SharedLibraryEntity> friendsProfilesGroup;

		public FBGetFriendsFinishedSystem(Contexts context) : base(context.sharedLibrary)
		{
            libraryContext = context.sharedLibrary;
            friendsReceviedListeners = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBFriendsProfilesResponceListener);
            friendsProfilesGroup = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(
				SharedLibraryMatcher.AnyOf(SharedLibraryMatcher.FBRequestResultValidationPassed, SharedLibraryMatcher.FBRequestFailed).Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return FacebookService.EntityIsAfterValidationProcess(entity) && entity.isFBFriendsProfilesRequest;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				// Listeners are notified on both paths; only parsing and profile creation depend
				// on success.
				bool success = !e.isFBRequestFailed;
				if (success)
				{	
					IResult result = e.fBRequestsResult.Result;
					List<Dictionary<string, object>> friendsData = GetListWithFriendsData(result);
					
					CreateFriends(friendsData);
				}
				
				SharedLibraryEntity[] listeners = friendsReceviedListeners.GetEntities();
				foreach (SharedLibraryEntity listener in listeners)
				{
					listener.fBFriendsProfilesResponceListener.Listener.OnGetFriendsProfilesFinished(success);
				}
				
				e.isFBDestroyed = true;
			}
		}

		/// <summary>
		/// Parses RawResult with MiniJSON and returns the objects under the top-level data key,
		/// each cast to a dictionary. For a response whose data array holds two friends, the list
		/// has two entries.
		/// </summary>
		private List<Dictionary<string, object>> GetListWithFriendsData(IResult result)
		{
			var dictionary = (Dictionary<string, object>) Json.Deserialize(result.RawResult);

			var rawMessages = (List<object>) dictionary["data"];

			var resultList = new List<Dictionary<string, object>>();
			foreach (var entry in rawMessages)
			{
				resultList.Add((Dictionary<string, object>) entry);
			}

			return resultList;
		}

		private void CreateFriends(List<Dictionary<string, object>> friendsList)
		{
			if (friendsList != null)
			{
				for (int i = 0; i < friendsList.Count; i++)
				{
					string id = friendsList[i]["id"].ToString();
					string name = friendsList[i]["name"].ToString();
						
					// The group is re-read on each pass. A friend who is already known, or who is
					// repeated in this response, therefore gets no second FBProfile entity, and
					// names on existing profiles are not updated.
					SharedLibraryEntity friendsProfileEntity = friendsProfilesGroup.GetEntities().FirstOrDefault(e => e.fBProfile.Id.Equals(id));

					if (friendsProfileEntity == null)
					{
						SharedLibraryEntity newFriendEntity = libraryContext.CreateEntity();
						newFriendEntity.AddFBProfile(id, name);
					}
				}
			}
		}
    }
}
