/*
 * Holds the Facebook user fields that the profile request names: id, name, first name, email and
 * picture. Json.NET fills the protected fields through their JsonProperty names, and the getters
 * only expose them.
 */
using System;
using Newtonsoft.Json;

namespace VelvoVik.Core.Service.Facebook
{
	[Serializable]
	public class FacebookUser : IFacebookUser
	{
		[JsonProperty ("id")]
		protected string id;

		[JsonProperty ("name")]
		protected string fullName;

		[JsonProperty ("first_name")]
		protected string firstName;

		[JsonProperty ("email")]
		protected string email;

		/// <summary>
		/// The field has a concrete class type, so the deserializer can build it. The getter hands
		/// it out as IFacebookPicture.
		/// </summary>
		[JsonProperty ("picture")]
		protected FacebookPicture picture;

		public FacebookUser ()
		{
		}

		public string ID {
			get {
				return id;
			}
		}

		public string FullName {
			get {
				return fullName;
			}
		}

		public string FirstName {
			get {
				return firstName;
			}
		}

		public string Email {
			get {
				return email;
			}
		}

		public IFacebookPicture Picture {
			get {
				return picture;
			}
		}
	}
}
