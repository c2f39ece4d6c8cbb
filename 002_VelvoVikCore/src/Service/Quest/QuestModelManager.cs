/*
 * Keeps a dictionary of quest model objects keyed by quest key, and adds or drops models as the
 * quest backend reports state changes. It listens for quest-state events from
 * QuestStateController. When the controller announces itself, the backend quest manager is stored
 * and a full check is run, and the check-complete event then brings the dictionary in line with
 * the instance rules. Models are made by the injecting factory from the injected template whose
 * type name equals the quest config's className. Each add, removal, lock, activation and
 * completion is sent on as a QuestModel event, and completion rewards go through the reward
 * service.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using gs.data;
using gs.quest;
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Service.Quest.Event;
using VelvoVik.Core.Utilities;
using UnityCore.Service.Quest.Model;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Quest
{
    /// <summary>
    ///     The QuestModelManager is responsible for creating instances of quest models at the
    ///     appropriate time.
    /// </summary>
    public class QuestModelManager : IQuestModelManager, ISharedService
    {
        [Inject]
        protected ILogger logger;

        [Inject]
        protected IRewardService rewardService;

        [Inject]
        protected AbstractQuestModel[] questInstanceTemplates;

        [Inject]
        protected IQuestModelInstanceRules instanceRules;

        [Inject]
        protected IInjectingFactory injectingFactory;

        protected readonly IEventService eventService;
        /// <summary>
        /// Null until QuestStateControllerInitialized is handled; the Check* methods dereference
        /// it, so they depend on that event having arrived first.
        /// </summary>
        protected QuestManager questManager;

        [Inject]
        public QuestModelManager(IEventService eventService)
        {
            Quests = new Dictionary<string, IQuestModel>();
            this.eventService = eventService;
            eventService.Persistent.AddEventHandler<QuestStateLocked>(OnQuestLockedOrActivated);
            eventService.Persistent.AddEventHandler<QuestStateActivated>(OnQuestLockedOrActivated);
            eventService.Persistent.AddEventHandler<QuestStateCompleted>(OnQuestCompleted);
            eventService.Persistent.AddEventHandler<QuestStateReset>(OnQuestReset);
            eventService.Persistent.AddEventHandler<QuestStateControllerInitialized>(OnQuestControllerInitialized);
            eventService.Persistent.AddEventHandler<QuestStateControllerCheckComplete>(OnQuestControllerCheckComplete);
        }

        /// <summary>
        ///     SECTION: IQuestModelManager interface
        /// </summary>
        public virtual IDictionary<string, IQuestModel> Quests { get; }

        /// <summary>
        /// Returns null when no model is stored under key.
        /// </summary>
        protected virtual IQuestModel GetEventById(string key)
        {
            IQuestModel eventById;
            Quests.TryGetValue(key, out eventById);
            return eventById;
        }

        /// <summary>
        /// A missing key gives null from GetEventById; a stored model of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public virtual T GetQuestById<T>(string key) where T : IQuestModel
        {
            return (T) GetEventById(key);
        }

        /// <summary>
        /// Filters by runtime type, so subclasses of T are included; the result order follows the
        /// dictionary's enumeration.
        /// </summary>
        public virtual IList<T> GetQuestsByType<T>() where T : IQuestModel
        {
            var list = new List<T>();
            foreach (var pair in Quests)
            {
                var value = pair.Value;
                if (value is T)
                {
                    list.Add((T) value);
                }
            }

            return list;
        }

        // Used for both Locking & Activation.
        protected virtual void OnQuestLockedOrActivated(BaseQuestStateEvent e)
        {
            // Quests that already have a model are skipped, so a Locked or Activated model event
            // is only sent for a newly created model. The controller re-sends QuestStateLocked for
            // every state 0 quest on each Check, and those repeats stop here.
            if (!CanCreateInstance(e.Key, e.State, e.Quest))
            {
                return;
            }

            var questModel = CreateAndAddInstance(e.Key, e.Quest);
            if (questModel == null)
            {
                return;
            }

            // CreateAndAddInstance has already dispatched QuestModelCreated, so listeners see
            // Created before Locked or Activated.
            if (e is QuestStateLocked)
            {
                eventService.Dispatch<QuestModelLocked>(ev => ev.QuestModel = questModel);
            }
            else if (e is QuestStateActivated)
            {
                eventService.Dispatch<QuestModelActivated>(ev => ev.QuestModel = questModel);
            }
        }

        protected virtual void OnQuestCompleted(QuestStateCompleted e)
        {
            // Creating first lets the lookup below find a model for the completing quest when the
            // instance rules allow one in its new state.
            CheckCreateInstances();

            if (e.Reward != null)
            {
                // e.Reward is the dictionary QuestStateController builds under the key "rewards",
                // converted here to RewardInfo.
                GrantReward(Serialize.FromGenericObject<RewardInfo>(e.Reward));
            }

            IQuestModel questEvent;
            Quests.TryGetValue(e.Key, out questEvent);
            if (questEvent != null)
            {
                eventService.Dispatch<QuestModelCompleted>(ev => ev.QuestModel = questEvent);
                // Removal runs only when a model existed, and only after listeners have seen the
                // completion while the model is still stored.
                CheckRemoveInstances();
            }
        }

        protected virtual void OnQuestReset(QuestStateReset e)
        {
            CheckRemoveInstances();
        }

        protected virtual void OnQuestControllerInitialized(QuestStateControllerInitialized e)
        {
            questManager = e.QuestManager;
            // Check ends by dispatching QuestStateControllerCheckComplete, which reaches
            // OnQuestControllerCheckComplete below.
            e.QuestStateController.Check();
        }

        protected virtual void OnQuestControllerCheckComplete()
        {
            // Removal runs first, so a key dropped here can be created again if the create rules
            // also accept its state.
            CheckRemoveInstances();
            CheckCreateInstances();
        }

        protected virtual void CheckCreateInstances()
        {
            // For each state the rules name, every quest now in that state is tested; keys that
            // already have a model are skipped by CanCreateInstance.
            var createQuestStates = instanceRules.GetCreateQuestStates();
            foreach (var createQuestState in createQuestStates)
            {
                var questStates = questManager.GetQuestStates(createQuestState);
                foreach (var questState in questStates)
                {
                    var quest = questManager.GetQuestConfig(questState.Key);
                    if (CanCreateInstance(questState.Key, createQuestState, quest))
                    {
                        CreateAndAddInstance(questState.Key, quest);
                    }
                }
            }
        }

        protected virtual bool CanCreateInstance(string key, int state, IDictionary<string, object> quest)
        {
            return !Quests.ContainsKey(key) && instanceRules.CanAdd(key, state, quest);
        }

        protected virtual IQuestModel CreateAndAddInstance(string key, IDictionary<string, object> quest)
        {
            try
            {
                // Any exception from lookup or creation, including a class name with no mapping,
                // is logged below and becomes a null return, so callers get null instead of an
                // exception.
                var className = quest == null ? null : Data.Opt<string>(quest, "className");
                var eventInstance = CreateInstance(key, className);
                if (eventInstance != null)
                {
                    // Dictionary.Add throws on a duplicate key; callers test CanCreateInstance
                    // first, and a throw here would be caught and logged below.
                    Quests.Add(key, eventInstance);
                    eventService.Dispatch<QuestModelCreated>(e => e.QuestModel = eventInstance);
                    return eventInstance;
                }
            }
            catch (Exception e)
            {
                logger.Error(e.ToString());
            }

            return null;
        }

        /// <summary>
        /// Compares className with each template's runtime type name (exact and case-sensitive,
        /// without namespace), and the first match wins. The new instance is initialized with its
        /// key, the backend manager and this manager.
        /// </summary>
        protected virtual IQuestModel CreateInstance(string key, string className)
        {
            foreach (var questInstanceTemplate in questInstanceTemplates)
            {
                if (!className.Equals(questInstanceTemplate.GetType().Name)) continue;

                var instance = injectingFactory.CreateInstance<AbstractQuestModel>(questInstanceTemplate);
                instance.Initialize(key, questManager, this);
                return instance;
            }

            throw new Exception($"Class mapping not found for {className}");
        }

        protected virtual void CheckRemoveInstances()
        {
            // Skips the rules and backend queries when there are no models to remove.
            if (Quests.Count <= 0)
            {
                return;
            }

            var removeQuestStates = instanceRules.GetRemoveQuestStates();
            foreach (var removeQuestState in removeQuestStates)
            {
                var questStates = questManager.GetQuestStates(removeQuestState);
                foreach (var questState in questStates)
                {
                    var quest = questManager.GetQuestConfig(questState.Key);
                    if (CanRemoveInstance(questState.Key, removeQuestState, quest))
                    {
                        RemoveInstance(questState.Key);
                    }
                }
            }
        }

        protected virtual bool CanRemoveInstance(string key, int state, IDictionary<string, object> quest)
        {
            return instanceRules.CanRemove(key, state, quest);
        }

        /// <summary>
        /// Unknown keys are ignored, so QuestModelRemoved fires only for quests that had a model.
        /// </summary>
        protected virtual void RemoveInstance(string qKey)
        {
            IQuestModel questInstance;
            if (!Quests.TryGetValue(qKey, out questInstance))
            {
                return;
            }

            Quests.Remove(qKey);
            eventService.Dispatch<QuestModelRemoved>(removed => removed.QuestModel = questInstance);
        }

        protected virtual void GrantReward(RewardInfo rewardInfo)
        {
            // Each entry is applied separately by its type and value.
            foreach (var reward in rewardInfo.rewards)
            {
                rewardService.Apply(reward.type, reward.value);
            }
        }
    }
}
