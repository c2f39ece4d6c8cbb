/*
 * Holds one picture's width, height, silhouette flag and url as read-only values. Json.NET fills
 * the protected fields by their JsonProperty names, and each getter only returns its field.
 */
using VelvoVik.Core.Service;
using Newtonsoft.Json;
using System;


namespace VelvoVik.Core.Service.Facebook
{
	[Serializable]
	public class FacebookPictureData : IFacebookPictureData
	{
		[JsonProperty ("width")]
		protected int width;

		[JsonProperty ("height")]
		protected int height;

		[JsonProperty ("is_silhouette")]
		protected bool isSilhouette;

		[JsonProperty ("url")]
		protected string url;

		/// <summary>
		/// The empty constructor lets a deserializer create the object before it sets the fields.
		/// </summary>
		public FacebookPictureData ()
		{

		}

		public int Width {
			get {
				return width;
			}
		}

		public int Height {
			get {
				return height;
			}
		}

		public bool IsSilhouette {
			get {
				return isSilhouette;
			}
		}

		public string URL {
			get {
				return url;
			}
		}
	}
}
