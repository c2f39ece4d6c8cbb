/*
 * Turns a validated friend-avatar request into a Graph API call for that friend's picture, stored
 * as FBApiCall on the same entity.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;

namespace Selrolor.Entitas.Facebook
{
	public class FBGetFriendsAvatarSystem : ReactiveSystem<SharedLibraryEntity>
	{
		private const string AVATAR_WIDTH_KEY = "/picture?width=";
		private const string AVATAR_HEIGHT_KEY = "&height=";
		
		public FBGetFriendsAvatarSystem(Contexts context) : base(context.sharedLibrary)
		{
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBStatusValidationPassed.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return entity.isFBStatusValidationPassed && entity.hasFBFriendsAvatarRequest;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				string id = e.fBFriendsAvatarRequest.FriendsId;
			
				// Builds a 100 by 100 picture query; for a friend id of 42 the query is
				// 42/picture?width=100&height=100.
				string query = id + AVATAR_WIDTH_KEY + 100 + AVATAR_HEIGHT_KEY + 100;
				// The entity keeps FBFriendsAvatarRequest, which FBGetFriendsAvatarFinishedSystem
				// filters on once the call has a result.
				e.AddFBApiCall(query, HttpMethod.GET);
			}
		}
	}
}
