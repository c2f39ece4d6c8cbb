/*
 * Daily reward dialog that shows a seven-day streak and grants the current day's reward. Start
 * reads the streak day from DailyRewardService, builds one slot per day and wires the claim
 * button. Any close request is refused until the claim button has been pressed. Claiming fires the
 * flying-icon animation, closes the dialog and detaches the button. The reward itself is granted
 * in OnDisable for the day read in Start.
 */
using AldeTix.Map.DailyReward;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Map.UI {
  public class DailyRewardDialog : BaseDialog {
    private const int DAYS_IN_WEEK = 7;

    [SerializeField] private UIButton claimButton;
    private bool claimButtonClicked;

    [SerializeField] private DailyRewardSlotView slotViewPrefab;
    [SerializeField] private Transform slotsContainer;
    [SerializeField] private Transform lastDaySlotContainer;

    private int consecutiveDay;

    private void Start() {
      DailyRewardService dailyRewardService = ServiceRegistry.Get<DailyRewardService>();
      consecutiveDay = dailyRewardService.GetStoredConsecutiveDay();

      // A stored value of 0 is shown as day 1, and anything above 7 as day 7.
      consecutiveDay = Mathf.Clamp(consecutiveDay, 1, DAYS_IN_WEEK);

      SetupSlots(consecutiveDay);

      claimButton.AddPressedListener(OnClaimButtonClicked, name);
    }

    /// <summary>
    /// Example with consecutiveDay 3: days 1 to 3 are unlocked, with day 3 flagged as current, and
    /// days 4 to 7 are locked. Day 7 (index 6) goes to lastDaySlotContainer.
    /// </summary>
    private void SetupSlots(int consecutiveDay) {
      for (int i = 0; i < consecutiveDay; i++) {
        DailyRewardSlotView dailyRewardSlotView = Instantiate(slotViewPrefab);
        dailyRewardSlotView.transform.SetParent(i == DAYS_IN_WEEK - 1 ? lastDaySlotContainer : slotsContainer);
        dailyRewardSlotView.transform.localScale = Vector2.one;
        dailyRewardSlotView.SetupUnlocked(i + 1, i + 1 == consecutiveDay);
      }

      for (int i = consecutiveDay; i < DAYS_IN_WEEK; i++) {
        DailyRewardSlotView dailyRewardSlotView = Instantiate(slotViewPrefab);
        dailyRewardSlotView.transform.SetParent(i == DAYS_IN_WEEK - 1 ? lastDaySlotContainer : slotsContainer);
        dailyRewardSlotView.transform.localScale = Vector2.one;
        dailyRewardSlotView.ShowLocked(i + 1);
      }
    }

    private void OnClaimButtonClicked() {
      // The flag must be set before OnCallCloseDialog, which ignores the close otherwise. Removing
      // the listeners afterwards stops further presses from repeating the animation.
      MarkClaimButtonAsClicked();

      FireCollectAnimation();
      OnCallCloseDialog();
      RemoveListenersFromButton();
    }

    /// <summary>
    /// Grants whenever this object is disabled, using consecutiveDay as set in Start.
    /// </summary>
    private void OnDisable() {
      GrantReward();
    }

    private void GrantReward() {
      DailyRewardService dailyRewardService = ServiceRegistry.Get<DailyRewardService>();
      dailyRewardService.GrantRewardToThePlayer(consecutiveDay);
    }

    private void MarkClaimButtonAsClicked() {
      claimButtonClicked = true;
    }

    private void FireCollectAnimation() {
      ServiceRegistry.Get<DailyRewardService>().FlyingElementController.FireCollectAnimaiton();
    }

    public override void OnCallCloseDialog(bool isManual = true) {
      if (!claimButtonClicked) {
        return;
      }

      base.OnCallCloseDialog();
    }

    private void RemoveListenersFromButton() {
      claimButton.RemoveAllPressedListeners();
    }
  }
}
