/*
 * Helper that reduces a quest's per-entry progress values to the smallest one.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using gs.data;

#endregion

namespace VelvoVik.Core.Service.Quest
{
    public class QuestUtil
    {
        /// <summary>
        /// Starts at 100 and keeps the minimum "progress" of each entry's value: 40 and 75 give 40,
        /// or 0.4 normalized. A null or empty quest gives 1, or 100.
        /// </summary>
        public static float GetLowestProgress(IDictionary<string, object> quest, bool normalized = true)
        {
            var lowestProgress = 100f;
            if (quest != null)
            {
                lowestProgress = quest.Aggregate(lowestProgress,
                    (current, progress) => System.Math.Min(current, Data.Opt<float>(progress.Value, "progress")));
            }

            return normalized ? lowestProgress / 100f : lowestProgress;
        }
    }
}
