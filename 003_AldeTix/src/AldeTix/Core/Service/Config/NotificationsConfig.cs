using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;
using Newtonsoft.Json;

namespace AldeTix.Core.Service.Config 
{
	/**
	 *	Server side config that controls Local notifications.
	 * 	Corresponding to GS config key "notifications-config".
	 */

	[System.Serializable]
	public class NotificationsConfig : AbstractConfigRoot
	{
		/// <summary>
		/// Each entry pairs a notification id with its delay, as defined in NotificationInfo.
		/// </summary>
		public List<NotificationInfo> data;
	}
}
