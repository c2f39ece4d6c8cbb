using VelvoVik.Core.Model.Config.Roots;
using Newtonsoft.Json;

namespace AldeTix.Core.Service.Config 
{
	/**
	 *	Class that represents one notification from config. Corresponding to GS instance in notifications config
	 */

	[System.Serializable]
	public class NotificationInfo : AbstractConfigRoot
	{
		public string id;
		/// <summary>
		/// Held as a float, so fractional seconds are allowed.
		/// </summary>
		public float delayInSeconds;
	}
}
