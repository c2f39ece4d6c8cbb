/*
 * Displays one reward as TextMeshPro rich text with an inline sprite tag and plays its show
 * animation. The animation's end is relayed through OnAnimationFinish, which RewardCollection
 * counts.
 */
using System;
using TMPro;
using UnityEngine;

public class RewardItem : MonoBehaviour {
  [SerializeField] private TextMeshProUGUI rewardText;
  [SerializeField] private Animator rewardAnimator;

  public event Action OnAnimationFinish;

  public void SetReward(RewardType type, long amount) {
    // Coins show the bare amount, and every other type adds an "x" prefix: Bomb 3 gives the inline
    // bomb sprite followed by " x3". Types not listed throw ArgumentOutOfRangeException.
    string itemText = string.Empty;
    switch (type) {
      case RewardType.Coins:
        itemText = $"<sprite name=\"inline_coin\"> {amount}";
        break;
      case RewardType.Hammer:
        itemText = $"<sprite name=\"inline_spoon\"> x{amount}";
        break;
      case RewardType.Bomb:
        itemText = $"<sprite name=\"inline_bomb\"> x{amount}";
        break;
      case RewardType.Slicer:
        itemText = $"<sprite name=\"inline_slicer\"> x{amount}";
        break;
      case RewardType.Rainbow:
        itemText = $"<sprite name=\"inline_rainbow\"> x{amount}";
        break;
      case RewardType.Life:
        itemText = $"<sprite name=\"inline_life\"> x{amount}";
        break;
      case RewardType.Grater:
        itemText = $"<sprite name=\"inline_grater\"> x{amount}";
        break;
      case RewardType.RollingPin:
        itemText = $"<sprite name=\"inline_rollingPin\"> x{amount}";
        break;
      case RewardType.Whisk:
        itemText = $"<sprite name=\"inline_whisk\"> x{amount}";
        break;
      case RewardType.UnlimitedLivesMinutes:
        itemText = $"<sprite name=\"inline_unlimitedLives\"> x{amount}";
        break;
      default:
        throw new ArgumentOutOfRangeException(nameof(type), type, null);
    }

    rewardText.text = itemText;
  }


  public void PlayAnimation() {
    rewardAnimator.SetTrigger("Show");
  }

  /// <summary>
  /// Raises OnAnimationFinish only when a handler is subscribed.
  /// </summary>
  public void AnimationFinished() {
    if (OnAnimationFinish != null) {
      OnAnimationFinish();
    }
  }
}
