/*
 * Supplies social-profile values for analytics under fixed keys: a constant network tag, an id
 * taken from the backend client, and name, gender and email read from the data dictionary of a
 * SocialConnectCompleteEvent. The client arrives through a Future, so the id provider depends on
 * that future having resolved before it runs. The profile providers depend only on the event
 * passed in.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics;
using VelvoVik.Core.Service.Analytics.Data;
using VelvoVik.Core.Service.Facebook.Analytics;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace AldeTix.Taxonomy
{
	public class FacebookDataSource : AnalyticsDataSource
	{
		private const string NETWORK_ID = "network_id";
		private const string FACEBOOK_ID = "facebook_id";
		private const string USER_NAME = "user_name";
		private const string USER_BIRTH_DATE = "user_birth_date";
		private const string USER_GENDER = "user_gender";
		private const string USER_EMAIL = "user_email";

		private gs.Client backend;

		[Inject]
		private FacebookDataSource(Future<gs.Client> futureBackend)
		{
			// The client is stored only when the future delivers it; until then backend stays
			// null, so FacebookID must not run before this callback.
			futureBackend.WithValue((gs.Client backend) => { this.backend = backend; });
		}

		[DataProvider(NETWORK_ID)]
		private object NetworkID(IGameEvent gameEvent)
		{
			return "FB";
		}

		[DataProvider(FACEBOOK_ID)]
		private object FacebookID(IGameEvent gameEvent)
		{
			if (backend.SocialId != null)
			{
				// Drops the first two characters, e.g. an id "xy123" becomes "123"; an id shorter
				// than two characters makes Substring throw.
				return backend.SocialId.Substring(2);
			}

			// A missing id logs an error and reports an empty string instead of failing.
			Debug.LogErrorFormat("Tried to get social id but it is null");
			return string.Empty;
		}

		[DataProvider(USER_NAME)]
		private object UserName(SocialConnectCompleteEvent gameEvent)
		{
			return GetData<string>("name", gameEvent.Data);
		}

		[DataProvider(USER_GENDER)]
		private object UserGender(SocialConnectCompleteEvent gameEvent)
		{
			var gender = GetData<string>("gender", gameEvent.Data);
			// Keeps only the first letter, upper-cased, e.g. "female" becomes "F"; null or empty
			// values pass through unchanged.
			if (!String.IsNullOrEmpty(gender))
				gender = gender[0].ToString().ToUpper();
			return gender;
		}

		[DataProvider(USER_EMAIL)]
		private object UserEmail(SocialConnectCompleteEvent gameEvent)
		{
			return GetData<string>("email", gameEvent.Data);
		}

		/// <summary>
		/// With T as string, a null dictionary or an absent key yields null; a stored value that is
		/// not a string makes the cast throw.
		/// </summary>
		private T GetData<T>(string key, IDictionary<string, object> data)
		{
			object value = null;
			if (data != null)
				data.TryGetValue(key, out value);
			return ((T)value);
		}
	}
}
