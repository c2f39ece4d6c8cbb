/*
 * Quest model set up through Initialize with an ID and two managers, which then exposes config,
 * integer state, dynamic state variables, progress, time left and tracking.
 */
using System.Collections.Generic;
using gs.quest;
using VelvoVik.Core.Service.Quest;
using VelvoVik.Core.Service.Quest.Tracking;

namespace UnityCore.Service.Quest.Model
{
    public interface IQuestModel
    {
        void Initialize(string id, QuestManager questManager, IQuestModelManager questModelManager);

        string Id { get; }

        IDictionary<string, object> Config { get; }

        int State { get; }

        IDictionary<string, dynamic> StateVars { get; }

        float Progress { get; }

        long TimeLeft { get; }

        IEnumerable<string> SubQuestIds { get; }

        /// <summary>
        /// Returns sub-quests keyed by string and typed as the requested IQuestModel subtype T.
        /// </summary>
        IDictionary<string, T> GetSubQuests<T>() where T : IQuestModel;

        AbstractQuestTracking Tracking { get; }
    }
}
