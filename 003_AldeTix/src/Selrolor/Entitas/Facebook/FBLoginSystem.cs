/*
 * Runs the SDK login for each FBLogin entity and dispatches SocialConnectStartEvent. When the SDK
 * calls back, it creates an FBLoginFinished entity. After a successful login it also stores the
 * social id and token, then fetches the user's profile before dispatching
 * SocialConnectCompleteEvent. The referrer travels from Execute to the callback through the
 * lastReferrer field.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;
using VelvoVik.Core.Service.Facebook.Analytics;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
	public class FBLoginSystem : ReactiveSystem<SharedLibraryEntity>
	{
        private SharedLibraryContext libraryContext;
        /// <summary>
        /// Holds only the most recent referrer, so logins started in one batch all report the last
        /// one.
        /// </summary>
        private string lastReferrer;

		public FBLoginSystem(Contexts context) : base(context.sharedLibrary)
		{
            libraryContext = context.sharedLibrary;
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBLogin.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return entity.hasFBLogin;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
                if (FB.IsInitialized)
				{
                    List<string> permissionsList = null;

                    // The friends permission is requested only when
                    // FacebookData.REQUEST_USERS_PERMISSION is set; otherwise null is passed.
                    if(FacebookData.REQUEST_USERS_PERMISSION)
                    {
                        permissionsList = new List<string>() { "user_friends" };
                    }
                    
                    FB.LogInWithReadPermissions(permissionsList, LoggingInFinished);

					ServiceLocator.EventService.Dispatch<SocialConnectStartEvent>(
						delegate(SocialConnectStartEvent startEvent) { startEvent.SocialReferrer = e.fBLogin.referrer; });

                    lastReferrer = e.fBLogin.referrer;
                }
				else
				{
					FacebookLogs.LogMessage("Trying to login to facebook when FB is not initialized!", LogType.Error);

					// Without initialization, the result is reported at once with no login result,
					// so only FBLoginFinished is created.
					LoggingInFinished();
				}
				
				e.isFBDestroyed = true;
			}
		}

		private void LoggingInFinished(ILoginResult result = null)
		{
			libraryContext.CreateEntity().AddFBLoginFinished(FB.IsLoggedIn);
			
			if (result != null && FacebookService.RequestEndedWithSuccess(result))
			{
                AccessToken accessToken = AccessToken.CurrentAccessToken;
				// The social id is the user id prefixed with fb; a user id of 42 gives fb42.
				ServiceLocator.UserState.SetSocialIdAndToken("fb" + accessToken.UserId, accessToken.TokenString);

				string fields = "id,name,email,gender";
				// Yields /me?fields=id,name,email,gender.
				string query = string.Format("/me?fields={0}", fields);
				
				FacebookService.CallAPI(query, HttpMethod.GET, delegate(Dictionary<string, object> data)
				{
					ServiceLocator.EventService.Dispatch<SocialConnectCompleteEvent>(delegate(SocialConnectCompleteEvent gameEvent) { gameEvent.SocialReferrer = lastReferrer; gameEvent.Success = true; gameEvent.Data = data; });
				});
			}
		}
	}
}
