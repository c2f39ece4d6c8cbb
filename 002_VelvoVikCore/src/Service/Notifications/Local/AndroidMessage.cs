/*
 * Serializable Android notification fields that Unity stores inside notification assets.
 */
using System;

namespace VelvoVik.Core.Service.Notifications.Local
{
	[Serializable]
	public class AndroidMessage
	{
		public string title;
		public string message;
		public string channelID;
		public string imageURL;
	}
}
