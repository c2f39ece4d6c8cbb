/*
 * Loads the Quests asset into an id-indexed table of QuestDescription records and answers lookups
 * about quests and chapters. Init starts the load and returns at once; the WithValue callback
 * builds both tables and sets IsReady, and until then quests and lastQuestsOfChapters are null, so
 * only GetAllDescriptions works beforehand. Chapter completion combines the static quest costs
 * with the player's quest statuses from ServiceLocator.UserState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Utilities;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
	public class QuestsInfoProvider : IQuestsInfoProvider
    {
		private Dictionary<string, QuestDescription> quests;
		/// <summary>
		/// Chapter number to the Id of the last quest, in asset list order, seen for that chapter.
		/// </summary>
		private Dictionary<int, string> lastQuestsOfChapters;
        public bool IsReady { get; private set; }

        public QuestsInfoProvider()
        {

        }

		public QuestsInfoProvider Init()
        {
            var futureQuestDescriptionSo = ServiceLocator.AssetService.Load<QuestDescriptionSo>("Quests");
			futureQuestDescriptionSo.WithValue((QuestDescriptionSo so) =>
            {
                quests = new Dictionary<string, QuestDescription>();
                lastQuestsOfChapters = new Dictionary<int, string>();
                foreach (QuestDescription desc in so.Data)
                {
                    // A repeated Id keeps the first entry and leaves lastQuestsOfChapters alone,
                    // so a duplicate cannot become a chapter's last quest.
                    if (!quests.ContainsKey(desc.Id))
                    {
                        quests.Add(desc.Id, desc);
                        // Overwritten for each quest of the chapter, so list order decides: q1 and
                        // q2 in chapter 1, then q3 in chapter 2, give {1: q2, 2: q3}.
                        lastQuestsOfChapters[desc.ChapterNumber] = desc.Id;
                    }
                    else
                    {
                        Debug.LogErrorFormat("Duplicate key {0} found in quests data, skipping and using existing entry", desc.Id);
                    }
                }
                IsReady = true;
            });
            return this;
        }

        public bool Exists(string questId)
        {
            return quests.ContainsKey(questId);
        }

        public QuestDescription GetDescription(string questId)
        {
            if (quests.ContainsKey(questId))
            {
                
                return quests[questId];
            }
            Debug.LogError("Quest not found: " + questId);
            return null;
        }

        public List<QuestDescription> GetAllDescriptions()
        {
            if(quests != null && quests.Count > 0)
                return quests.Values.ToList();
            return new List<QuestDescription>();
        }

        public bool IsLastQuestOfChapter(string questId)
        {
            var desc = GetDescription(questId);
            var idOfLast = GetIdOfLastQuestInChapterOrNull(desc.ChapterNumber);
            // True only when the chapter's stored last Id equals questId; a chapter with no entry
            // gives null and so false.
            return !string.IsNullOrEmpty(idOfLast) && idOfLast.Equals(questId);
        }

        public string GetIdOfLastQuestInChapterOrNull(int chapterNumber)
        {
            if (lastQuestsOfChapters.ContainsKey(chapterNumber))
            {
                return lastQuestsOfChapters[chapterNumber];
            }
            Debug.LogError(string.Format("Chapter not found by it's number: '{0}'", chapterNumber));
            return null;
        }

        public float GetCompletionStateOfChapter(int chapterNumber)
        {
            var questsOfChapter = new List<QuestDescription>();
            foreach(var kv in quests)
            {
                if (kv.Value.ChapterNumber == chapterNumber)
                {
                    questsOfChapter.Add(kv.Value);
                }
            }

            int costOfEngagedQuests = 0;
            foreach(var q in questsOfChapter)
            {
                costOfEngagedQuests += q.Cost;
            }

            // A chapter with no quests, or only zero-cost quests, returns 0 instead of dividing by
            // zero.
            if (costOfEngagedQuests == 0)
            {
                return 0;
            }

            Quests userQuests = ServiceLocator.UserState.Quests;

            int costOfFinishedQuests = 0;
            foreach(var q in questsOfChapter)
            {
                // Only statuses ordered after ReadyToFinish count, so started quests add nothing.
                if (userQuests[q.Id] != null && userQuests[q.Id].Status > QuestStatusId.ReadyToFinish)
                {
                    costOfFinishedQuests += q.Cost;
                }
            }
            // Example: costs 10, 20 and 30, with the 10 and 30 quests finished, give 40 / 60 ≈
            // 0.67; quests with no user record count as unfinished.
            return (float)costOfFinishedQuests / (float)costOfEngagedQuests;
        }
    }
}
