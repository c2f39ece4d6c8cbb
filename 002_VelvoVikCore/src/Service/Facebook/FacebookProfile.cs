/*
 * Loads the signed-in user's profile and friends list after login and drops them on logout. On a
 * LoginCompleteEvent it builds a field list from the configured user type and sends two GET calls
 * through the Facebook service. Each response is turned into the configured user or friends type,
 * and then a matching populated event is sent. The three constructor values come from named
 * bindings, and facebookService is field-injected, so login handling needs that injection to be
 * done first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using VelvoVik.Core.Utilities;
using Newtonsoft.Json;
using Zenject;

namespace VelvoVik.Core.Service.Facebook {

	public class FacebookProfile : IFacebookProfileService, ISharedService {

		public const string PROFILE_REQUEST_FORMAT = "/me?fields={0}";
		/// <summary>
		/// The second placeholder is the page size taken from friendsLimit.
		/// </summary>
		public const string FRIENDS_REQUEST_FORMAT = "/me/friends?fields={0}&limit={1}";

		[Inject]
		protected IFacebookService facebookService;
		protected readonly IEventService eventService;

		protected readonly Type userType;
		protected readonly Type friendsType;
		protected readonly int friendsLimit;

		protected IEnumerable<string> userValues;

		[Inject]
		public FacebookProfile(IEventService eventService, [Inject(Id = "userType")] Type userType,
			[Inject(Id = "friendsType")] Type friendsType, [Inject(Id = "friendsLimit")] int friendsLimit) {
			this.eventService = eventService;
			this.userType = userType;
			this.friendsType = friendsType;
			this.friendsLimit = friendsLimit;

			// Handlers go on the persistent list, so they stay registered for the life of this
			// service.
			eventService.Persistent.AddEventHandler<LoginCompleteEvent> (OnLoginComplete);
			eventService.Persistent.AddEventHandler<LogoutEvent> (OnLogout);
		}

		public IFacebookUser User {
			get; protected set;
		}

		public IFacebookFriends Friends {
			get; protected set;
		}

		public virtual void OnLoginComplete(LoginCompleteEvent gameEvent) {
			// With FacebookUser as userType, this could give "id,name,first_name,email,picture" in
			// the order reflection returns them, so the request becomes
			// "/me?fields=id,name,first_name,email,picture".
			string userRequest = String.Join (",", GetUserValues());
			facebookService.CallAPI (String.Format(PROFILE_REQUEST_FORMAT, userRequest), HTTPMethod.GET, PopulateProfile);
			// The friends query asks for the same fields as the user query.
			facebookService.CallAPI (String.Format(FRIENDS_REQUEST_FORMAT, userRequest, friendsLimit), HTTPMethod.GET, 
				PopulateFriends);
		}

		public virtual void OnLogout(LogoutEvent gameEvent) {
			// Both are cleared, so code reading them after logout sees null until the next login
			// fills them again.
			User = null;
			Friends = null;
		}

		public virtual void PopulateProfile(IDictionary<string, object> data) {
			// Because of the `as` cast, User is null if the configured type does not implement
			// IFacebookUser. The event still carries the raw dictionary either way.
			User = Serialize.FromGenericObject(userType, data) as IFacebookUser;
			eventService.Dispatch<ProfilePopulatedEvent>(e => e.Data = data);
		}

		public virtual void PopulateFriends(IDictionary<string, object> data) {
			Friends = Serialize.FromGenericObject(friendsType, data) as IFacebookFriends;
			eventService.Dispatch<FriendsPopulatedEvent>(e => e.Data = data);
		}

		public virtual IEnumerable<string> GetUserValues() {
			// The query is built on the first call and then reused. It reads JsonProperty names
			// from instance fields that are not public, such as FacebookUser's protected ones. A
			// field without the attribute adds nothing.
			if (userValues == null) {
				userValues = userType.GetFields (BindingFlags.Instance | BindingFlags.NonPublic).SelectMany (
					property => property.GetCustomAttributes (typeof(JsonPropertyAttribute), true).Cast<JsonPropertyAttribute> ()).Select (
					attribute => attribute.PropertyName);
			}

			return userValues;
		}
	}
}
