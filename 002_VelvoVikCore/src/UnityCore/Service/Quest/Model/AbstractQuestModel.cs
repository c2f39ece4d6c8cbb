/*
 * Base ScriptableObject for a quest model that reads its config, state, progress and expiry live
 * from the QuestManager by id instead of storing them. Initialize must run first to set the id and
 * both managers, because every query goes through them. Sub-quests are listed by id in the
 * config's subquests entry and resolved through the model manager.
 */
using gs.data;
using UnityEngine;
using System.Linq;
using gs.quest;
using System.Collections.Generic;
using VelvoVik.Core.Service.Quest;
using VelvoVik.Core.Service.Quest.Tracking;

namespace UnityCore.Service.Quest.Model
{
    public abstract class AbstractQuestModel : ScriptableObject, IQuestModel
    {
        [SerializeField]
        protected AbstractQuestTracking questTracking;

        protected virtual QuestManager questManager { get; private set; }

        protected virtual IQuestModelManager questModelManager { get; private set; }

        public virtual void Initialize(string id, QuestManager questManager, IQuestModelManager questModelManager)
        {
            this.questManager = questManager;
            this.questModelManager = questModelManager;
            Id = id;
        }

        public virtual string Id { get; private set; }

        public virtual IDictionary<string, object> Config
        {
            get { return questManager.GetQuestConfig(Id); }
        }

        public virtual int State
        {
            // A missing quest state yields 0 through the null-conditional and null-coalescing
            // operators.
            get { return questManager.GetQuestState(Id)?.Opt("state", 0) ?? 0; }
        }

        public virtual IDictionary<string, object> StateVars
        {
            get { return questManager.GetQuestState(Id)?.Opt<IDictionary<string, object>>("vars", null); }
        }

        public virtual float Progress
        {
            get
            {
                return VelvoVik.Core.Service.Quest.QuestUtil.GetLowestProgress(questManager.GetProgress(Id), true);
            }
        }

        public virtual long TimeLeft
        {
            get
            {
                return questManager.GetTimeToExpiration(Id);
            }
        }

        public virtual IEnumerable<string> SubQuestIds
        {
            get
            {
                // Returns null when the config or its subquests list is missing. Cast throws
                // during enumeration on any entry that is not a string.
                return Config?.Opt<List<object>>("subquests", null)?.Cast<string>();
            }
        }

        public virtual IDictionary<string, T> GetSubQuests<T>() where T : IQuestModel
        {
            // Throws when SubQuestIds is null, and ToDictionary throws on duplicate sub-quest ids.
            return SubQuestIds.ToDictionary(subQuestId => subQuestId, subQuestId => questModelManager.GetQuestById<T>(subQuestId));
        }

        public virtual AbstractQuestTracking Tracking
        {
            get { return questTracking; }
            private set { questTracking = value; }
        }
    }
}
