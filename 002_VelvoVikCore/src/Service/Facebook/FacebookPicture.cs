/*
 * Json.NET model exposing the "data" object of a picture response through IFacebookPicture.
 */
using System;
using VelvoVik.Core.Model;
using Newtonsoft.Json;

namespace VelvoVik.Core.Service.Facebook
{
	[Serializable]
    public class FacebookPicture : IFacebookPicture
    {
		[JsonProperty("data")]
		protected FacebookPictureData data;

		public IFacebookPictureData Data { get { return data; } }
    }
}
