namespace VelvoVik.Core.Service
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Delcares how events should be converted to their analytics ids.
    /// </summary>
	[CreateAssetMenu(menuName = "UC/Service/Analytics/AnalyticsEventDefinitions", fileName = "AnalyticsEventDefinitions")]
	public class AnalyticsEventDefinitions : ScriptableObject
	{
		/// <summary>
		/// EventName and Assembly together name the game event type, ID is the backend event name,
		/// Flush asks for an immediate flush, and Data lists the keys to fill.
		/// </summary>
		[Serializable]
		public class AnalyticsEvent
		{
            public string EventName;
		    public string Assembly;
			public string ID;
			public bool Flush;
			public string[] Data;
		}

		public AnalyticsEvent[] Events;
	}
}
