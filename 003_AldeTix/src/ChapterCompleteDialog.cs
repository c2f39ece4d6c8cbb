/*
 * Dialog for a finished chapter. On enable it plays a sound, hides the collect button, localizes
 * its texts and fills RewardCollection with the balancing row for the current reward chapter. The
 * collect button and the back-button handler appear only after RewardCollection reports that every
 * item animation has finished. Collecting records the chapter as collected, creates a transaction
 * entity for the chapter reward and closes the dialog. OnDisable undoes the subscriptions.
 */
using System.Linq;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Quests;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;

public class ChapterCompleteDialog : BaseDialog {
  [SerializeField] private UIButton collectButotn;
  [FormerlySerializedAs("chapterRewardCollection")] [SerializeField]
  private RewardCollection rewardCollection;
  [SerializeField] private GameObject collectButtonGameObject;
  [SerializeField] private TextMeshProUGUI chapterTitle;
  [SerializeField] private TextMeshProUGUI claimButtontitle;

  private int currentChapter;

  protected override void OnEnable() {
    base.OnEnable();
    AudioController.PlaySound(false, "SFX_RocketStar");
    collectButtonGameObject.gameObject.SetActive(false);
    rewardCollection.gameObject.SetActive(false);

    rewardCollection.OnRewardItemAnimationFinished += OnRewardAnimationsCompleted;
    collectButotn.AddPressedListener(OnCollect);


    currentChapter = ServiceRegistry.Get<ChapterFinishedEventDispatcherService>()
                                    .GetNumberOfChapterForReward();

    ITranslationService translationService = ServiceLocator.TranslationService;
    chapterTitle.text = translationService.Translate("ChapterComplete");
    claimButtontitle.text = translationService.Translate("btnClaim");


    ShowReward(currentChapter);
  }

  private void OnDisable() {
    // Removing the back-button handler has no effect if the animations never finished and the
    // handler was never added.
    BackButtonListenerSystem.OnBackButton -= OnCollect;
    collectButotn.RemovePressedListener(OnCollect);
    rewardCollection.OnRewardItemAnimationFinished -= OnRewardAnimationsCompleted;
    collectButtonGameObject.gameObject.SetActive(false);
    rewardCollection.gameObject.SetActive(false);
  }

  private void ShowReward(int rewardDay) {
    DayCompleteRewardsBalancing chapterRewardsBalancing =
        ServiceLocator.Config.Get<DayCompleteRewardsBalancing>();

    // Picks the row whose Daycompleteindex equals the chapter number. With no match, it falls back
    // to the first row and logs an error.
    DayCompleteRewardsBalancingData data = chapterRewardsBalancing.data.FirstOrDefault(d => d.Daycompleteindex == rewardDay);

    if (data == null) {
      data = chapterRewardsBalancing.data[0];
      Debug.LogErrorFormat("Couldn't find rewards for chapter {0} in balancing data!", rewardDay);
    }

    rewardCollection.SetView(data);
  }

  private void OnCollect() {
    // Once this is stored, ChapterCompleteChecker skips reopening the dialog for the same chapter.
    ServiceLocator.UserState.ChapterOfLatestCollectedReward = ServiceRegistry
    .Get<ChapterFinishedEventDispatcherService>()
    .GetNumberOfChapterForReward();

    StateEntity transaction = Contexts.sharedInstance.state.CreateEntity();
    transaction.isTransaction = true;
    transaction.AddBoughtChapterReward(currentChapter);
    transaction.isTransactionBegin = true;

    OnCallCloseDialog();
  }

  private void OnRewardAnimationsCompleted() {
    collectButtonGameObject.gameObject.SetActive(true);
    // The back button can collect only once the rewards have finished animating.
    BackButtonListenerSystem.OnBackButton += OnCollect;
  }
}
