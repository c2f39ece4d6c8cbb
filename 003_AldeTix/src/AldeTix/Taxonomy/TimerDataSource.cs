/*
 * Measures named durations. A start event stamps the current time under its id. A stop event
 * dispatches a TimeSpanEvent whose item id is the timer id plus any suffix and whose time span is
 * the elapsed milliseconds.
 */
using System;
using System.Collections.Generic;

using VelvoVik.Core.Event;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Analytics.Data;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Taxonomy;
using UnityEngine;
using Zenject;

namespace AldeTix.Taxonomy
{
	public class TimerDataSource : AnalyticsDataSource
	{
		Dictionary<string, DateTime> timerList = new Dictionary<string, DateTime>();
		
		[Inject]
		public TimerDataSource (IEventService eventService)
		{
			eventService.AddEventHandler<StartAnalyticsEvent> (StartAnalytic);
			eventService.AddEventHandler<StopAnalyticsEvent> (StopAnalytic);
		}

		private void StartAnalytic(StartAnalyticsEvent events)
		{
			// Restarting an id overwrites its stamp; entries are never removed, so a second stop
			// measures from the same start.
			timerList[events.timespanID] = DateTime.Now;
		}

		private void StopAnalytic(StopAnalyticsEvent stopEvent)
		{
			ServiceLocator.EventService.Dispatch<TimeSpanEvent> (e => {
					string timeSpan = stopEvent.timespanID;
					if(!string.IsNullOrEmpty(stopEvent.suffix))
					{
						// The suffix changes only the reported name, e.g. "shop" plus "_2" gives
						// "shop_2", while the lookup below uses the bare id.
						timeSpan += stopEvent.suffix;
					}
					e.ItemID = timeSpan;
					if(timerList.ContainsKey(stopEvent.timespanID))
					{
						// Truncated to whole milliseconds, e.g. a start 2.5 seconds before the
						// stop gives 2500.
						e.TimeSpan = (int)((DateTime.Now - timerList[stopEvent.timespanID]).TotalMilliseconds);
					}
					else
					{
						// An unknown id logs an error, and this lambda leaves TimeSpan unassigned.
						Debug.LogError("TimespanId not found: " + stopEvent.timespanID);
					}
				});
		}
	}
}
