/*
 * On Start, asks the registered DailyRewardService to decide whether the daily reward dialog
 * should open now.
 */
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Map.DailyReward {
  public class DailyRewardChecker : MonoBehaviour {
    private void Start() {
      DailyRewardService dailyRewardService = ServiceRegistry.Get<DailyRewardService>();
      dailyRewardService.CheckDailyRewardStatus();
    }
  }
}
