/*
 * Declares the shared Facebook service: ID, login and initialization state, token and permissions,
 * read or publish login with a bool callback, logout, token expiry, and API calls by query and
 * HTTP method returning a string-keyed dictionary.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service.Facebook;

namespace VelvoVik.Core.Service
{
	public interface IFacebookService : ISharedService
	{
		string ID { get; }
		bool LoggedIn { get; }
		bool Initialized { get; }
		string Token { get; }
		IEnumerable<string> Permissions { get; }

		void LoginWithReadPermissions(Action<bool> callback);
		void LoginWithPublishPermissions(Action<bool> callback);
		void LogOut();
		void ExpireAccessToken(Action<bool> callback);
		void CallAPI(string query, HTTPMethod method, Action<IDictionary<string, object>> callback);
	}
}
