/*
 * Tracks each quest's display stage in five id lists (inactive, to slide in, displayed, to slide
 * out, finished), which Init builds from the quest tool's descriptions and the saved quest
 * statuses. StartQuest closes the last dialog and fires OnQuestStarted with
 * CompleteQuestOnSequenceFinished as the callback. When that callback runs, the quest's star cost
 * is paid, the quest is marked completed, and inactive quests whose requirements are now met move
 * to slide-in or straight to displayed. Each move writes the matching status into
 * GameData.UserState, so the lists and the saved statuses change together.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AldeTix.Map.Progress
{
    public class QuestsManager : Singleton<QuestsManager>
    {
        /// <summary>
        /// An id should sit in at most one of these five lists at a time, because the methods below
        /// move ids between them.
        /// </summary>
        private readonly List<string> inactiveQuestsList= new List<string>();
        private readonly List<string> toSlideInQuestsList = new List<string>();
        private readonly List<string> displayedQuestsList = new List<string>();
        private readonly List<string> toSlideOutQuestsList = new List<string>();
        private readonly List<string> finishedQuestsList = new List<string>();
        /// <summary>
        /// Sum of quest costs per chapter number, leaving out the last quest of each chapter; it is
        /// rebuilt on every Init.
        /// </summary>
        private readonly Dictionary<int, int> chapterStarAmountMap = new Dictionary<int, int>();
        /// <summary>
        /// Stays null until Init fills it, so Init must run before any lookup that iterates it.
        /// </summary>
        private List<QuestDescription> questsList;

		/// <summary>
		/// Listeners receive the quest id and a callback that they call with the finished sequence
		/// id.
		/// </summary>
		public static GenericAction<string, Action<string>> OnQuestStarted;

        private bool subscribedToSequenceFinish;
        private void Awake()
        {
            Reload();
        }
        public void Init()
	    {
	        // In the in-game scene Init returns at once and leaves all lists as they were.
	        if (SceneManager.GetActiveScene().name.Equals(SRScenes.Ingame.name))
	        {
	            return;
	        }

	        // Clearing first keeps repeated Init calls from adding ids twice.
	        inactiveQuestsList.Clear();
            toSlideInQuestsList.Clear();
            displayedQuestsList.Clear();
            toSlideOutQuestsList.Clear();
            finishedQuestsList.Clear();
	        chapterStarAmountMap.Clear();

	        questsList = QuestsTool.Instance.QuestsInfoProvider.GetAllDescriptions();

	        // Without initialized services no statuses are read, so every list stays empty and the
	        // first-quest start below cannot trigger.
	        if (ServiceLocator.Initialized)
	        {
	            for (int i = 0; i < questsList.Count; i++)
	            {
	                QuestDescription data = questsList[i];
	                QuestStatusId id = GameData.UserState.Quests[data.Id].Status;

	                if (id == QuestStatusId.Inactive)
	                {
	                    inactiveQuestsList.Add(data.Id);
	                }
                    else if (id == QuestStatusId.JustActivated)
	                {
	                    toSlideInQuestsList.Add(data.Id);
	                }
	                else if (id == QuestStatusId.Active || id == QuestStatusId.TimeRunning || id == QuestStatusId.ReadyToFinish)
	                {
	                    displayedQuestsList.Add(data.Id);
	                }
	                else if (id == QuestStatusId.JustFinished)
	                {
	                    toSlideOutQuestsList.Add(data.Id);
	                }
	                else if (id == QuestStatusId.Finished)
	                {
	                    finishedQuestsList.Add(data.Id);
	                }
	                else
	                {
	                    Debug.LogError("Not supported QuestStatusId!", this);
	                }

	                // Example: a chapter with costs 3, 5 and a last quest costing 2 is stored as
	                // 8.
	                if (!QuestsTool.Instance.QuestsInfoProvider.IsLastQuestOfChapter(data.Id))
	                {
	                    if (!chapterStarAmountMap.ContainsKey(data.ChapterNumber))
	                    {
	                        chapterStarAmountMap.Add(data.ChapterNumber, data.Cost);
	                    }
	                    else
	                    {
	                        chapterStarAmountMap[data.ChapterNumber] += data.Cost;
	                    }
	                }
	            }
	        }

	        // When every quest is inactive, as on fresh progress, the first quest in description
	        // order is activated and shown directly, with no slide-in. A start event is dispatched
	        // for it.
	        if (inactiveQuestsList.Count == questsList.Count && questsList.Count > 0)
	        {
	            QuestDescription data = questsList[0];
	            GameData.UserState.Quests[data.Id].Status = QuestStatusId.Active;
	            displayedQuestsList.Add(data.Id);

	            ServiceLocator.EventService.Dispatch<GameStartQuestEvent>(e =>
	            {
	                e.questID = data.Id;
	            });

	            inactiveQuestsList.Remove(data.Id);
	        }

	        // Also catches inactive quests whose requirements were already met in saved progress.
	        toSlideInQuestsList.AddRange(GetQuestsThatAreUnlockedButNotDisplayedYet());
	    }

        /// <summary>
        /// Returns inactive quests whose requirement statuses are all at or above JustFinished in
        /// enum order. A quest with no requirements counts as unlocked. Returned ids are removed
        /// from the inactive list here, so the caller must put them in another list.
        /// </summary>
        private List<string> GetQuestsThatAreUnlockedButNotDisplayedYet()
	    {
	        List<string> questsThatAreUnlockedButNotDisplayedYet = new List<string>();

	        for (int i = 0; i < questsList.Count; i++)
	        {
                bool isUnlocked = true;

                foreach (string dataRequirementsId in questsList[i].RequirementsIds)
                {
                    QuestStatusId id = GameData.UserState.Quests[dataRequirementsId].Status;
                    // A single unmet requirement clears the flag; the loop keeps running, but the
                    // result does not change.
                    if ((int)id >= (int)QuestStatusId.JustFinished)
                        continue;

                    isUnlocked = false;
                }
                if (!isUnlocked)
                    continue;

                bool isActive = !inactiveQuestsList.Contains(questsList[i].Id);
                if (isActive)
	                continue;

                inactiveQuestsList.Remove(questsList[i].Id);
                questsThatAreUnlockedButNotDisplayedYet.Add(questsList[i].Id);
            }

	        return questsThatAreUnlockedButNotDisplayedYet;
	    }

        /// <summary>
        /// Resolves each displayed id to its description on every call and returns a new list.
        /// </summary>
        public List<QuestDescription> GetDisplayedQuests()
        { 
            List<QuestDescription> displayedQuestsListDataFormat = new List<QuestDescription>();
 
            foreach (var elem in displayedQuestsList)
            {
                displayedQuestsListDataFormat.Add(QuestsTool.Instance.QuestsInfoProvider.GetDescription(elem));
            }
 
            return displayedQuestsListDataFormat;
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the internal list.
        /// </summary>
        public List<string> GetToSlideInQuestIds()
        {
            List<string> toSlideInQuestDataList = new List<string>();

            foreach (var elem in toSlideInQuestsList)
            {
                toSlideInQuestDataList.Add(elem);
            }

            return toSlideInQuestDataList;
        }

	    public List<string> GetToSlideOutQuestIds()
	    {
	        List<string> toSlideOutQuestList = new List<string>();

            foreach (var elem in toSlideOutQuestsList)
	        {
	            toSlideOutQuestList.Add(elem);
	        }

	        return toSlideOutQuestList;
	    }

	    public void StartQuest(string questId)
	    {
	        Singleton<UIManager>.Instance.CloseLastDialog(true);

	        // The callback lets the listener report the finished sequence id, which completes the
	        // quest.
	        GenericEventHandlerHelper.Fire(OnQuestStarted, questId, CompleteQuestOnSequenceFinished);
	    }

        public void CompleteQuestOnSequenceFinished(string sequenceId)
        {
            // A sequence id that no quest uses does nothing.
            QuestDescription questInfo = GetQuestThatTriggersSequenceOrNull(sequenceId);
            if (questInfo == null)
            {
                return;
            }

            // Example: StepsTotal 3 gives slideOut false, so the quest goes straight to Finished.
            // StepsTotal 1 or 2 gives JustFinished and a slide-out.
            bool enablesToSlideOut = questInfo.StepsTotal > 2;
            PayQuestCost(questInfo.Cost);
            MarkQuestCompleted(questInfo.Id, !enablesToSlideOut);
        }

        /// <summary>
        /// Stars are deducted only when the balance covers the cost. Otherwise nothing is charged
        /// and no error is raised, and the caller still completes the quest.
        /// </summary>
        private void PayQuestCost(int cost)
	    {

            if (cost <= GameData.Stars) {
	            AudioController.PlaySound(false, "SFX_Star_Spend_01");
				GameData.Stars -= cost;
				// The analytics entity records the star balance after the deduction.
				var e = Contexts.sharedInstance.state.CreateEntity();
				e.AddGamePowerupUsedEvent(new GamePowerupUsedEventData()
				{
					itemId = "en_bal",
					itemQty = cost,
					itemBal = GameData.Stars,
					typeCD = "quest"
				});
            }
        }

	    public void MarkQuestCompleted(string questId, bool slideOut)
	    {
	        QuestDescription questDescription = QuestsTool.Instance.QuestsInfoProvider.GetDescription(questId);

	        GameData.UserState.Quests[questDescription.Id].Status = slideOut
	            ? QuestStatusId.JustFinished
	            : QuestStatusId.Finished;

	        var e = Contexts.sharedInstance.state.CreateEntity();
            e.AddGameBonusEvent(new GameBonusEventData()
	        {
	            itemId = questDescription.Id,
	            itemQty = 1,
                itemBal = 1
	        });

			ServiceLocator.EventService.Dispatch<GameQuestCompleteEvent>(e1 =>
			{
				e1.questID = questDescription.Id;
			});

	        if (slideOut)
	        {
	            toSlideOutQuestsList.Add(questId);
	        }
	        else
	        {
	            finishedQuestsList.Add(questId);
	        }

	        // List.Remove simply returns false if the id was not displayed.
	        displayedQuestsList.Remove(questId);
            
	        UnlockAllPossibleQuests(questDescription);

	        // Fires OnNewQuestActivated after every completion, even when nothing was unlocked.
	        ManageNotification();
	    }

	    private void UnlockAllPossibleQuests(QuestDescription currentQuestData)
	    {
	        // Iterates a copy because the calls below remove ids from inactiveQuestsList, and
	        // changing a List during foreach throws.
	        List<string> firstChildQuests = new List<string>(inactiveQuestsList);

	        foreach (var childQuest in firstChildQuests)
	        {
	            MarkQuestAsToAppearIfPossible(childQuest, currentQuestData);
	        }
	    }

	    private void MarkQuestAsToAppearIfPossible(string questId, QuestDescription currentQuestData)
	    {
	        if (!inactiveQuestsList.Contains(questId) || displayedQuestsList.Contains(questId))
	        {
	            return;
	        }

	        QuestDescription childQuestData = QuestsTool.Instance.QuestsInfoProvider.GetDescription(questId);

	        for (int requirekentsCounter = 0; requirekentsCounter < childQuestData.RequirementsIds.Length; requirekentsCounter++)
	        {
	            // A requirement counts as met when it is finished, is sliding out, or is a null or
	            // empty id, so blank entries never block a quest.
	            if (!finishedQuestsList.Contains(childQuestData.RequirementsIds[requirekentsCounter])
	                    && !toSlideOutQuestsList.Contains(childQuestData.RequirementsIds[requirekentsCounter])
	                    && !string.IsNullOrEmpty(childQuestData.RequirementsIds[requirekentsCounter]))
	            {
	                return;
	            }
	        }

	        // Example: StepsTotal 3 with StepNumber 2 is shown directly as displayed. Step 1, or a
	        // single-step quest, slides in first.
	        if (childQuestData.StepsTotal > 1 && childQuestData.StepNumber != 1)
	        {
	            MarkQuestAsDisplayedToPlayer(questId);
	        }
	        else
	        {
	            MarkQuestAsToSlideIn(questId, childQuestData);
            }
	    }

	    private void MarkQuestAsToSlideIn(string questId, QuestDescription data)
	    {
            GameData.UserState.Quests[data.Id].Status = QuestStatusId.JustActivated;
	        toSlideInQuestsList.Add(questId);
            inactiveQuestsList.Remove(questId);
        }

	    /// <summary>
	    /// Saves Active, adds the id to the displayed list without checking for duplicates, removes
	    /// it from slide-in and inactive, and dispatches a start event.
	    /// </summary>
	    public void MarkQuestAsDisplayedToPlayer(string questId)
	    {
	        GameData.UserState.Quests[questId].Status = QuestStatusId.Active;
	        displayedQuestsList.Add(questId);

	        if (toSlideInQuestsList.Contains(questId))
	        {
	            toSlideInQuestsList.Remove(questId);
	        }

	        if (inactiveQuestsList.Contains(questId))
	        {
	            inactiveQuestsList.Remove(questId);
	        }
            
            ServiceLocator.EventService.Dispatch<GameStartQuestEvent>(e =>
            {
                e.questID = questId;
            });
        }

        /// <summary>
        /// Moves a quest from the slide-out list to finished and saves Finished.
        /// </summary>
        public void MarkQuestAsFinished(string questId)
        {
            GameData.UserState.Quests[questId].Status = QuestStatusId.Finished;
            finishedQuestsList.Add(questId);
            toSlideOutQuestsList.Remove(questId);
        }

        public float GetCurrentChapterProgress()
        {
            // Reads completion for the user's current chapter from the quest tool.
            return QuestsTool.Instance.QuestsInfoProvider.GetCompletionStateOfChapter(ServiceLocator.UserState.ChapterNumber);
        }

        private void ManageNotification()
        {
            GenericEventHandlerHelper.Fire(OnNewQuestActivated);
        }

        public static GenericAction OnNewQuestActivated;

        public QuestDescription GetQuestThatTriggersSequenceOrNull(string activeSequenceId)
        {
	        // Linear search in description order; the first quest with a matching sequence id
	        // wins, and null means no match.
	        foreach (QuestDescription description in questsList)
	        {
		        if (description.SequenceId.Equals(activeSequenceId))
		        {
		            return description;
		        }
	        }

	        return null;
        }
    }
}
