/*
 * Drives quest state changes on the backend quest manager and announces each one as a QuestState
 * event. When the backend future resolves, it stores the quest manager and dispatches
 * QuestStateControllerInitialized carrying itself, and QuestModelManager answers that by calling
 * Check. Check repeats the activation, completion and reset passes until a pass changes nothing.
 * It then reports every quest in state 0 as locked and dispatches
 * QuestStateControllerCheckComplete. The injected change rules decide whether a quest may
 * activate, complete or reset.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using gs;
using gs.data;
using gs.quest;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Service.Quest.Event;
using VelvoVik.Core.Utilities;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Quest
{
    public class QuestStateController : IQuestStateController, ISharedService
    {
        [Inject]
        protected ILogger logger;

        [Inject]
        protected IQuestStateChangeRules questStateChangeRules;

        /// <summary>
        /// Set by any pass that changed a quest, telling Check to run another round.
        /// </summary>
        protected bool recheck;
        /// <summary>
        /// Cleared at the start of each Check and filled with the keys activated during it.
        /// </summary>
        protected readonly HashSet<string> alreadyActivated;

        protected IEventService eventService;
        protected QuestManager questManager;

        [Inject]
        public QuestStateController(Future<Client> futureBackend, IEventService eventService)
        {
            alreadyActivated = new HashSet<string>();
            this.eventService = eventService;
            futureBackend.WithValue(backend =>
            {
                questManager = backend.QuestManager;
                eventService.Dispatch<QuestStateControllerInitialized>(e =>
                {
                    e.QuestManager = questManager;
                    e.QuestStateController = this;
                });
            });
        }

        /// <summary>
        ///     IQuestStateController User checks quest states for changes and displatches events
        /// </summary>
        public virtual void Check()
        {
            alreadyActivated.Clear();
            // One change can enable another. For example, a quest activated in round one sets
            // recheck, so round two reruns the backend checks and picks up any quest now in state
            // 4, 5 or 6. A round with no successful change ends the loop.
            do
            {
                recheck = false;
                try
                {
                    // A failing backend check is logged, and the passes still run on the current
                    // states.
                    questManager.RunChecks();
                }
                catch (Exception e)
                {
                    logger.Error(e.ToString());
                }

                RunActivationChecks();
                RunCompletionChecks();
                RunResetChecks();
            } while (recheck);

            // Runs once, after the loop, so the locked events reflect the final states.
            RunLockedChecks();
            // QuestModelManager answers this by matching its models to the final states.
            eventService.Dispatch<QuestStateControllerCheckComplete>();
        }

        protected virtual void RunLockedChecks()
        {
            // Every state 0 quest is reported on each Check, not only newly locked ones.
            var lockedQuestStates = questManager.GetQuestStates(0);
            foreach (var key in lockedQuestStates.Keys)
            {
                var quest = questManager.GetQuestConfig(key);
                eventService.Dispatch<QuestStateLocked>(
                    e =>
                    {
                        e.Key = key;
                        // The state is read from the backend when the event is filled, not taken
                        // from the state 0 list.
                        e.State = Data.Opt<int>(questManager.GetQuestState(key), "state");
                        e.Quest = quest;
                    });
            }
        }

        protected virtual void RunActivationChecks()
        {
            var questStates = questManager.GetQuestStates(1);
            foreach (var key in questStates.Keys)
            {
                var quest = questManager.GetQuestConfig(key);
                if (!questStateChangeRules.CanActivate(key, quest))
                    continue;

                var success = false;
                try
                {
                    // Only a true result counts; false or an exception (logged) leaves recheck
                    // untouched and sends no event.
                    success = questManager.ActivateQuest(key);
                }
                catch (Exception e)
                {
                    logger.Error(e.ToString());
                }

                if (!success)
                    continue;

                recheck = true;
                alreadyActivated.Add(key);
                eventService.Dispatch<QuestStateActivated>(
                    e =>
                    {
                        e.Key = key;
                        // Read after activation, so this is the quest's new state.
                        e.State = Data.Opt<int>(questManager.GetQuestState(key), "state");
                        e.Quest = quest;
                    });
            }
        }

        protected virtual void RunCompletionChecks()
        {
            var questStates = questManager.GetQuestStates(4);
            foreach (var key in questStates.Keys)
            {
                var quest = questManager.GetQuestConfig(key);
                if (!questStateChangeRules.CanComplete(key, quest))
                {
                    continue;
                }

                IDictionary<string, object> reward = null;
                try
                {
                    // recheck is set only if GetReward returns without throwing; the completion
                    // event is still dispatched when it throws, with a null reward.
                    reward = questManager.GetReward(key);
                    recheck = true;
                }
                catch (Exception e)
                {
                    logger.Error(e.ToString());
                }

                eventService.Dispatch<QuestStateCompleted>(e =>
                {
                    e.Key = key;
                    e.State = Data.Opt<int>(questManager.GetQuestState(key), "state");
                    e.Quest = quest;
                    // Wraps the reward values in a dictionary under "rewards", the shape
                    // QuestModelManager turns into RewardInfo; with no reward, Reward stays null
                    // and nothing is granted.
                    e.Reward = reward != null ? (Dictionary<string, object>) Data.Obj("rewards", reward.Values.ToList()) : null;
                });
            }
        }

        protected virtual void RunResetChecks()
        {
            // Quests in state 5 or state 6 are candidates for reset.
            var questStates = new[]
            {
                5,
                6
            };
            foreach (var questState in questStates)
            {
                var questsInState = questManager.GetQuestStates(questState);
                foreach (var key in questsInState.Keys)
                {
                    var quest = questManager.GetQuestConfig(key);
                    if (!questStateChangeRules.CanReset(key, quest))
                        continue;

                    try
                    {
                        // The reset and its event share one try, so a failed reset is logged,
                        // leaves recheck alone and dispatches no QuestStateReset.
                        questManager.ResetQuest(key);
                        recheck = true;
                        eventService.Dispatch<QuestStateReset>(e =>
                        {
                            e.Key = key;
                            e.State = Data.Opt<int>(questManager.GetQuestState(key), "state");
                            e.Quest = quest;
                        });
                    }
                    catch (Exception e)
                    {
                        logger.Error(e.ToString());
                    }
                }
            }
        }
    }
}
