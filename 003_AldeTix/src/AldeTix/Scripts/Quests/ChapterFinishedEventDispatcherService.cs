/*
 * Advances the user's chapter number when a chapter is done and fires OnChapterFinished. A chapter
 * counts as done when a quest turns JustFinished and the chapter's completion reaches 0.99, or
 * when FinishChapter is called directly. A command-triggered finish sets a flag and delays the
 * increment until the next sequence finishes. GetNumberOfChapterForReward reads that flag so it
 * reports the finished chapter before and after the increment.
 */
using JetBrains.Annotations;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace AldeTix.Scripts.Quests
{
	public class ChapterFinishedEventDispatcherService : BaseService 
	{
		/// <summary>
		/// True between a command-triggered FinishChapter and the next finished sequence, while the
		/// chapter number has not yet been incremented.
		/// </summary>
		private bool stateChangedFromSequenceFlag;

		public ChapterFinishedEventDispatcherService()
		{
			Debug.Log("CURRENT CHAPTER: " + ServiceLocator.UserState.ChapterNumber);

            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished += OnSequenceFinished;

			QuestData.OnAnyQuestStatusChange += OnAnyQuestStatusChange;
		}

		private void OnAnyQuestStatusChange(QuestData qd)
		{
			// Ignored while an increment is pending, so the same chapter is not advanced twice.
			if (qd.Status == QuestStatusId.JustFinished && !stateChangedFromSequenceFlag)
			{
				float completionOfChapter = QuestsTool.Instance.QuestsInfoProvider.GetCompletionStateOfChapter(ServiceLocator.UserState.ChapterNumber);
				if (completionOfChapter >= 0.99f)
				{
					FinishChapter(ServiceLocator.UserState.ChapterNumber, false);
				}
			}
		}

		private void OnSequenceFinished([CanBeNull] string sequenceId)
		{
			StoreUserStateOnSequenceFinished(sequenceId);
		}

		private void StoreUserStateOnSequenceFinished(string sequenceId)
		{
			if (!stateChangedFromSequenceFlag)
			{
				return;
			}

			stateChangedFromSequenceFlag = false;
			ServiceLocator.UserState.ChapterNumber++;
		}

		public void FinishChapter(int chapterNumber, bool triggeredFromCommand)
		{
			// Example: with the current chapter at 3, finishing 2 only logs, while finishing 5
			// still raises the number by just one, to 4.
			if (chapterNumber >= ServiceLocator.UserState.ChapterNumber)
			{
				if (triggeredFromCommand)
				{
					stateChangedFromSequenceFlag = true;
				}
				else
				{
					ServiceLocator.UserState.ChapterNumber++;
				}

				// Fires in both branches, so for commands it fires before the delayed increment.
				GenericEventHandlerHelper.Fire(OnChapterFinished);
			}
			else
			{
				string errorMessage =
					$"{GetType().Name}: You are trying to finish chapter '{chapterNumber}'," +
					$"but current chapter is '{ServiceLocator.UserState.ChapterNumber}'," +
					"so nothing is about to happen. If you are using cheats, it's fine, if you are not -- it's an error";

				// Commands such as cheats only warn; any other caller logs an error.
				if (triggeredFromCommand)
				{
					Debug.LogWarning(errorMessage);
				}
				else
				{
					Debug.LogError(errorMessage);
				}

				return;
			}
		}

		public GenericAction OnChapterFinished;

	    /// <summary>
	    /// Example: after an immediate increment from 3 to 4 this returns 3. While an increment is
	    /// pending, the number is still 3 and is returned as is.
	    /// </summary>
	    public int GetNumberOfChapterForReward()
	    {
		    
		    if (stateChangedFromSequenceFlag)
		    {
			    return ServiceLocator.UserState.ChapterNumber;
		    }

		    return ServiceLocator.UserState.ChapterNumber - 1;
		}
    }
}
