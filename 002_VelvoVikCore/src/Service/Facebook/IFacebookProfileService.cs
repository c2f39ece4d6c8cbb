/*
 * Declares a shared service holding a user and friends, taking login-complete and logout events,
 * and filling profile and friends from string-keyed data.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Facebook {	
	public interface IFacebookProfileService : ISharedService
	{		
		IFacebookUser User { get; }
		
		IFacebookFriends Friends { get; }
		
		void OnLoginComplete(LoginCompleteEvent gameEvent);
		
		void OnLogout(LogoutEvent gameEvent);
		
		void PopulateProfile(IDictionary<string, object> data);
		
		void PopulateFriends(IDictionary<string, object> data);
		
		IEnumerable<string> GetUserValues();
	}
}
