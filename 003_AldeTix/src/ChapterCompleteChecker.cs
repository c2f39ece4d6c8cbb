/*
 * Opens ChapterCompleteDialog when the chapter-finished event fires and the reward chapter is
 * newer than the last collected one. Rewards are marked pending unless the quests tool is playing.
 */
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Quests;
using UnityEngine;

public class ChapterCompleteChecker : MonoBehaviour {
  private bool started;

  private void Start() {
    started = true;
    ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().OnChapterFinished += OpenRewardDialog;
  }

  /// <summary>
  /// On first activation OnEnable runs before Start, so the started flag stops that first enable
  /// from subscribing a second time. Later re-enables resubscribe after OnDisable removed the
  /// handler.
  /// </summary>
  private void OnEnable() {
    if (started) {
      ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().OnChapterFinished += OpenRewardDialog;
    }
  }

  private void OnDisable() {
    ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().OnChapterFinished -= OpenRewardDialog;
  }

  private void OpenRewardDialog() {
    int chapterIndexToShow = ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().GetNumberOfChapterForReward();

    if (chapterIndexToShow > ServiceLocator.UserState.ChapterOfLatestCollectedReward) {
      if (!QuestsTool.Instance.IsPlaying) {
        ServiceLocator.UserState.ChapterRewardsPending = true;
      }

      UIManager.Instance.OpenDialog<ChapterCompleteDialog>();
    }
  }
}
