/*
 * Adds completion reward data to a quest state event. Reset clears the reward and then the base
 * fields.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Quest.Event
{
    public sealed class QuestStateCompleted : BaseQuestStateEvent
    {
        public IDictionary<string, object> Reward { get; set; }

        public override void Reset()
        {
            Reward = null;
            base.Reset();
        }
    }
}
