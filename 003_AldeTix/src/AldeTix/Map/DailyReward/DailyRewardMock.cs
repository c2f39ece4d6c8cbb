/*
 * Fills a preview slot for a given day. It asks DailyRewardService for that day's reward, shows
 * its sprite at native size, rescales the image container to a fixed width and writes the amount
 * with an "x" prefix, so 5 becomes "x5".
 */
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.DailyReward {
  public class DailyRewardMock : MonoBehaviour {
    [SerializeField] private Image rewardImage;
    [SerializeField] private TextMeshProUGUI amountText;
    [SerializeField] private RectTransform imagesRect;

    public void SetMockData(int day) {
      DailyRewardService dailyRewardService = ServiceRegistry.Get<DailyRewardService>();
      DailyReward dailyReward = dailyRewardService.GetRewardForDay(day);
      rewardImage.sprite = dailyRewardService.GetImageForReward(dailyReward.Type);
      rewardImage.SetNativeSize();

      SetRewardImageSize(dailyReward.Type);

      amountText.text = "x" + dailyReward.Amount;
    }

    /// <summary>
    /// Sets imagesRect's width to the constant and scales its height by the same factor. Because
    /// the factor comes from the current width, repeated calls end at the same size.
    /// </summary>
    private void SetRewardImageSize(RewardType rewardType) {
      if (rewardType == RewardType.Hammer) {
        float scale = DailyRewardService.SPATULA_IMAGE_WIDTH / imagesRect.sizeDelta.x;
        imagesRect.sizeDelta *= scale;
      } else {
        float scale = DailyRewardService.DEFAULT_IMAGE_WIDTH / imagesRect.sizeDelta.x;
        imagesRect.sizeDelta *= scale;
      }
    }
  }
}
