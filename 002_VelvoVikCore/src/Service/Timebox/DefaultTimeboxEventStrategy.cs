/*
 * Picks a timebox event's end time from its config and the earlier states from the same source.
 * With no such state, the config's end time stands. Local events are extended past the latest
 * state's end by the config's duration, and events from other sources end at the later of the two
 * end times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Service.Timebox.Config;
using VelvoVik.Core.Service.Timebox.State;
using UnityEngine;

namespace VelvoVik.Core.Service.Timebox
{
    [CreateAssetMenu(fileName = "DefaultTimeboxEventStrategy", menuName = "UC/Service/Timebox/DefaultTimeboxEventStrategy")]
    public class DefaultTimeboxEventStrategy : TimeboxEventStrategy
    {
        public override long ProcessForEndTime(ITimeboxEventConfig config, IEnumerable<ITimeboxEventState> states) {
            
            var endTime = config.EndTime;
            var latest = TimeboxTracker.FindLatestOf(states.Where(state => state.Source == config.Source));

            if (latest != null) {
                endTime = config.Source == TimeboxEventSource.Local ? GetExtendedEventEndTime(config, latest) : GetLatestEventEndTime(config, latest);
            }

            return endTime;
        }
        
        protected long GetExtendedEventEndTime(ITimeboxEventConfig config, ITimeboxEventState latest) {
            // Example: config running 100 to 400, with the latest state ending at 1000, gives 1000
            // + 300 = 1300.
            return latest.EndTime + (config.EndTime - config.StartTime);
        }
        
        protected long GetLatestEventEndTime(ITimeboxEventConfig config, ITimeboxEventState latest) {
            // Example: config end 500 and latest end 1000 give 1000, so the result never ends
            // before the config.
            return System.Math.Max(config.EndTime, latest.EndTime);
        }
    }
}
