/*
 * Holds one PVP event's schedule, entry level and reward tables as received from the backend. The
 * service compares endTime and endAssignmentTime in milliseconds.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class Event
    {
        public long startTime;
        public long endTime;
        public long minLevel;
        public long groupSize;
        public long endAssignmentTime;
        public List<FinalRewardInfo> finalRewards;
        public List<IntermediateReward> intermediateRewards;
    }
}
