/*
 * Reads each listed quest's status from user state and starts one sequence through QuestsTool only
 * if all of them pass. Start and FastForward run the same check, so a skip still starts the
 * sequence when the quests qualify. An unknown quest id is logged, but its status is still read
 * right after.
 */
using AldeTix.Core.Service.State;
using UnityEngine;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    /// <summary>
    /// Starts a sequence only when every listed quest has a status of 6 or above; finishes at once either
    /// way.
    /// </summary>
    public class StartSequencesIfQuestsFinishedCommand : Command
    {
        /// <summary>
        /// Must not be null, because foreach would throw. An empty array leaves allFinished true
        /// and starts the sequence.
        /// </summary>
        private string[] questIds;
        private string sequenceId;

        public StartSequencesIfQuestsFinishedCommand(
            string[] argQuestIds,
            string argSequenceId)
        {
            questIds = argQuestIds;
            this.sequenceId = argSequenceId;
        }

        public override void Start()
        {
            var allFinished = true;

            foreach (var questId in this.questIds)
            {
                // This check only logs; it does not skip the status lookup that follows.
                if (!ServiceLocator.UserState.Quests.ContainsQuestData(questId))
                {
                    Debug.LogError(string.Format("{0}: QuestData not found by id '{1}', check for typos!",
                        this.GetType().Name, questId));
                }

                // Any status below 6 blocks the start, e.g. 5 blocks and 6 passes; this matches
                // WaitForQuestFinishedCommand's >= 6.
                if ((int)ServiceLocator.UserState.Quests[questId].Status < 6)
                    allFinished = false;
            }

            if (allFinished)
            {
                QuestsTool.Instance.StartSequenceAndKeepFinishedCallback(this.sequenceId);
            }
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
            // Same logic as Start. For example, statuses 6 and 7 start the sequence, while 6 and 3
            // do not.
            var allFinished = true;

            foreach (var questId in this.questIds)
            {
                if (!ServiceLocator.UserState.Quests.ContainsQuestData(questId))
                {
                    Debug.LogError(string.Format("{0}: QuestData not found by id '{1}', check for typos!",
                        this.GetType().Name, questId));
                }

                if ((int)ServiceLocator.UserState.Quests[questId].Status < 6)
                    allFinished = false;
            }

            if (allFinished)
            {
                QuestsTool.Instance.StartSequenceAndKeepFinishedCallback(this.sequenceId);
            }
        }
    }
}
