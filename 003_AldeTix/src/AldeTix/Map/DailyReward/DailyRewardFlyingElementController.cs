/*
 * Animates one reward icon from its slot to the HUD target that matches its type. Start hides the
 * child Image by setting its alpha to zero. SetImageAndInitialPosition then loads the sprite from
 * DailyRewardService, resizes it to a fixed width, places it and picks a destination.
 * FireCollectAnimaiton makes it visible again and flies it there. The image reference is assigned
 * in Start, so the other two methods need Start to have run first.
 */
using DG.Tweening;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.DailyReward {
  public class DailyRewardFlyingElementController : MonoBehaviour {
    private Image flyingElement;
    private RectTransform flyingElementRect;
    private Vector2 destinationPosition;

    [SerializeField] private Transform coinDestination;
    [SerializeField] private Transform heartDestination;
    [SerializeField] private Transform boosterDestination;

    private void Start() {
      flyingElement = GetComponentInChildren<Image>();
      flyingElementRect = flyingElement.GetComponent<RectTransform>();

      Color color = flyingElement.color;
      color.a = 0;
      flyingElement.color = color;
    }

    public void SetImageAndInitialPosition(Vector2 position, RewardType rewardType) {
      flyingElement.sprite = ServiceRegistry.Get<DailyRewardService>().GetImageForReward(rewardType);
      flyingElement.SetNativeSize();

      SetRewardImageSize(rewardType);

      flyingElement.transform.position = position;

      SetDestination(rewardType);
    }

    /// <summary>
    /// Scales the native-size rect so its width equals the constant while keeping the aspect ratio:
    /// a 340x200 sprite gets scale 170/340 = 0.5 and becomes 170x100. Hammer uses the wider
    /// SPATULA_IMAGE_WIDTH.
    /// </summary>
    private void SetRewardImageSize(RewardType rewardType) {
      if (rewardType == RewardType.Hammer) {
        float scale = DailyRewardService.SPATULA_IMAGE_WIDTH / flyingElementRect.sizeDelta.x;
        flyingElementRect.sizeDelta *= scale;
      } else {
        float scale = DailyRewardService.DEFAULT_IMAGE_WIDTH / flyingElementRect.sizeDelta.x;
        flyingElementRect.sizeDelta *= scale;
      }
    }

    /// <summary>
    /// Coins go to the coin target, Life to the heart, and every other type to the booster target.
    /// Storing into a Vector2 drops the z coordinate, so the later move targets z = 0.
    /// </summary>
    private void SetDestination(RewardType rewardType) {
      switch (rewardType) {
        case RewardType.Coins:
          destinationPosition = coinDestination.position;
          break;
        case RewardType.Life:
          destinationPosition = heartDestination.position;
          break;
        default:
          destinationPosition = boosterDestination.position;
          break;
      }
    }

    public void FireCollectAnimaiton() {
      Color color = flyingElement.color;
      color.a = 1;
      flyingElement.color = color;
      float flyingTime = DailyRewardService.FLYING_DURATION_FOR_FLYING_ELEMENT;
      // With FLYING_DURATION_FOR_FLYING_ELEMENT at 1.2 s the fade takes about 0.857 s, so the icon
      // is invisible before the 1.2 s move ends.
      float fadingTime = flyingTime * 5 / 7;
      // After a 0.25 s pause, the size pulse, fade and move start together. The grow (flyingTime/4
      // = 0.3 s) and the shrink to 100x100 (0.9 s) add up to the move's 1.2 s.
      DOVirtual.DelayedCall(0.25f, () => {
        flyingElement.rectTransform
                     .DOSizeDelta(
                          new Vector2(flyingElement.rectTransform.sizeDelta.x * 1.4f,
                                      flyingElement.rectTransform.sizeDelta.y * 1.4f), flyingTime / 4)
                     .OnComplete(() => {
                       flyingElement.rectTransform
                                    .DOSizeDelta(
                                         new Vector2(100, 100), flyingTime * 3 / 4);
                     });

        flyingElement.DOFade(0, fadingTime).SetEase(Ease.InCubic);

        // Deactivates the icon on arrival, about 1.45 s after FireCollectAnimaiton is called.
        flyingElement.transform.DOMove(destinationPosition, flyingTime)
                     .OnComplete(() => { flyingElement.gameObject.SetActive(false); });
      });
    }
  }
}
