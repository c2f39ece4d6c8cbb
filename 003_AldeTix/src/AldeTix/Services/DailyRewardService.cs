/*
 * Keeps the daily reward streak in PlayerPrefs and decides, once per service instance, whether to
 * open the reward dialog. CheckDailyRewardStatus loads the last collection time. If today's date
 * is later, it bumps the consecutive-day counter, opens DailyRewardDialog and stores the current
 * time. The dialog later reads the counter back through GetStoredConsecutiveDay and calls
 * GrantRewardToThePlayer. The service also supplies reward sprites, the flying-icon controller,
 * and the sizing and timing constants used by the reward views.
 */
using System;
using DG.Tweening;
using AldeTix.Map.DailyReward;
using AldeTix.Map.UI;
using UnityEngine;

namespace AldeTix.Services {
  public class DailyRewardService : BaseService {
    public const int DEFAULT_IMAGE_WIDTH = 170;
    public const int SPATULA_IMAGE_WIDTH = 180;
    /// <summary>
    /// Shared by the flying icon's move time and the delay before coins are credited.
    /// </summary>
    public const float FLYING_DURATION_FOR_FLYING_ELEMENT = 1.2f;
    public const string DAILY_REWARDS = "BalancingData/DailyRewardsBalancing";

    private bool checkedOnThisGameOpen;

    private DailyRewardFlyingElementController flyingElementController;

    public DailyRewardService() {}

    public DailyRewardFlyingElementController FlyingElementController {
      // Looked up in the scene on first use and cached. It is searched again whenever the cached
      // reference compares equal to null, which includes after that object is destroyed.
      get {
        if (flyingElementController == null) {
          flyingElementController = UnityEngine.Object.FindObjectOfType<DailyRewardFlyingElementController>();
        }

        return flyingElementController;
      }
    }

    public void CheckDailyRewardStatus() {
      if (checkedOnThisGameOpen) {
        return;
      }

      // Set before the level check, so a player below level 10 is not checked again for the life
      // of this service instance.
      checkedOnThisGameOpen = true;

      if (GameData.CurrentLevel < 10) {
        return;
      }

      // TimeOfLastCollect must be set before UpdateConsecutiveDay, which reads it to decide
      // whether the streak continues. The new time is stored only after the dialog is opened.
      TimeOfLastCollect = GetLatestCollectingTime();
      if (!LatestCollectionWasInPastDay(TimeOfLastCollect)) {
        return;
      }

      UpdateConsecutiveDay();

      OpenDailyRewardDialog();

      StoreCurrentTimeAsRecord();
    }

    private void UpdateConsecutiveDay() {
      int consecutiveDay = GetStoredConsecutiveDay();
      consecutiveDay++;
      StoreConsecutiveDay(consecutiveDay);
    }

    private DateTime GetLatestCollectingTime() {
      // A missing key yields "0", which maps to DateTime.MinValue. Int64.Parse throws if the
      // stored string is not numeric.
      long tick = Int64.Parse(PlayerPrefs.GetString("DailyRewardLatestTick", "0"));

      DateTime timeOfLastCollect = tick == 0 ? DateTime.MinValue : new DateTime(tick);

      return timeOfLastCollect;
    }

    private bool LatestCollectionWasInPastDay(DateTime storedTimeOfLastCollect) {
      // True when today's year, month or day number is greater than the stored one's. With no
      // record, the stored year is 1, so the first check passes.
      return DateTime.Today.Year > storedTimeOfLastCollect.Year ||
             DateTime.Today.Month > storedTimeOfLastCollect.Month ||
             DateTime.Today.Day > storedTimeOfLastCollect.Day;
    }

    public DateTime TimeOfLastCollect { get; private set; }

    private void OpenDailyRewardDialog() {
      UIManager.Instance.OpenDialog<DailyRewardDialog>();
    }

    private void StoreCurrentTimeAsRecord() {
      long tick = DateTime.Now.Ticks;
      string tickString = tick.ToString();
      PlayerPrefs.SetString("DailyRewardLatestTick", tickString);
    }

    public DailyReward GetRewardForDay(int day) {
      Debug.LogError("Reward data loading was removed. Getting data to provide to player has to be redone.");

      int amount = 1000;
      RewardType type = RewardType.Coins;
      return new DailyReward(amount, type);
    }

    public Sprite GetImageForReward(RewardType dailyRewardType) {
      Debug.LogError(
      "Logic for accesing assets for daile reward was destroyed, it has to be redone if we want to reuse logic of daily reward.");
      return null;
    }

    public void GrantRewardToThePlayer(int day) {
      BoosterService boosterService = ServiceRegistry.Get<BoosterService>();
      DailyReward reward = GetRewardForDay(day);

      // Records the reward on a new state entity before crediting it.
      Contexts.sharedInstance.state.CreateEntity().AddGameDailyReward(reward);

      switch (reward.Type) {
        case RewardType.Coins:
          // Coins are added after FLYING_DURATION_FOR_FLYING_ELEMENT seconds, while the other
          // listed types apply at once. Any type not listed throws.
          DOVirtual.DelayedCall(FLYING_DURATION_FOR_FLYING_ELEMENT, () => { GameData.Coins += reward.Amount; });
          break;
        case RewardType.Hammer:
          GameData.HammerBoosterCount += reward.Amount;
          break;
        case RewardType.Bomb:
          boosterService.AddQuantity(PowerupType.Bomb, reward.Amount);
          break;
        case RewardType.Rainbow:
          boosterService.AddQuantity(PowerupType.Rainbow, reward.Amount);
          break;
        case RewardType.Slicer:
          boosterService.AddQuantity(PowerupType.Slicer, reward.Amount);
          break;
        case RewardType.Life:
          int newLives = Mathf.Clamp(GameData.Lives, 1, GameData.HeartsConfig.maxLives);
          GameData.Lives = newLives;
          break;
        default: throw new ArgumentOutOfRangeException();
      }
    }

    public int GetStoredConsecutiveDay() {
      // Example: last collection yesterday with 7 stored returns 7. UpdateConsecutiveDay then
      // stores 8, which the next read clamps back to 7, so the streak stays at 7. A gap of two or
      // more days returns 0, so the next day becomes day 1.
      bool latestCollectionWasInDayBefore = LatestCollectionWasInDayBefore(TimeOfLastCollect);

      int consecutiveDay = 0;

      if (latestCollectionWasInDayBefore) {
        consecutiveDay = PlayerPrefs.GetInt("DailyRewardConsecutiveDay", 0);
      }

      consecutiveDay = Mathf.Clamp(consecutiveDay, 0, 7);

      return consecutiveDay;
    }

    /// <summary>
    /// Compares midnight today with midnight of the stored date and accepts a difference of at most
    /// one day. That includes the same day and stored dates in the future.
    /// </summary>
    private bool LatestCollectionWasInDayBefore(DateTime storedTimeOfLastCollect) {
      DateTime todayDate = DateTime.Today;
      DateTime dateTime = storedTimeOfLastCollect.Date;
      DateTime yesterdayDate = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
      TimeSpan todayTimeSpan = new TimeSpan(todayDate.Ticks);
      TimeSpan yesterdayTimeSpan = new TimeSpan(yesterdayDate.Ticks);

      TimeSpan durationBetweenDates = new TimeSpan(todayTimeSpan.Ticks - yesterdayTimeSpan.Ticks);

      return durationBetweenDates.Ticks <= new TimeSpan(1, 0, 0, 0).Ticks;
    }

    private void StoreConsecutiveDay(int consecutiveDay) {
      PlayerPrefs.SetInt("DailyRewardConsecutiveDay", consecutiveDay);
    }
  }
}
