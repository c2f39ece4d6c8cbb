/*
 * Builds a row of RewardItem views from reward data and plays their show animations one after
 * another. SetView instantiates one item per reward and subscribes to its finish event. Enabling
 * the object starts staggered animations, and OnRewardItemAnimationFinished is raised once every
 * item reports finishing. Disabling kills pending delayed calls and destroys the items, so SetView
 * must be called again before each enable.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Scripts.UI.Rewards;
using UnityEngine;
using UnityEngine.Serialization;

public class RewardCollection : MonoBehaviour {
  [FormerlySerializedAs("chapterRewardItemPrefab")] [SerializeField]
  private RewardItem rewardItemPrefab;

  [SerializeField] private Transform chapterRewardParent;

  public event Action OnRewardItemAnimationFinished;

  private readonly List<RewardItem> rewardItems = new List<RewardItem>();
  private int finishedAnimations;

  private void OnEnable() {
    // Reads rewardItems at enable time, so SetView has to run while the object is inactive, as
    // ChapterCompleteDialog does.
    TriggerAnimations();
  }

  private void OnDisable() {
    // Kills the delayed calls tagged by SetTarget(this), so no PlayAnimation fires on a destroyed
    // item.
    DOTween.Kill(this);
    ClearRewardItems();
  }

  private void TriggerAnimations() {
    const float animationDelay = 0.3f;

    for (int i = 0; i < rewardItems.Count; i++) {
      // Copying i gives each closure its own index instead of the final loop value. With three
      // items, the animations start at 0, 0.3 and 0.6 s.
      int index = i;

      DOVirtual.DelayedCall(i * animationDelay, () => rewardItems[index].PlayAnimation()).SetTarget(this);
    }
  }

  private void OnAnimationFinished() {
    finishedAnimations++;

    // With no items no callback arrives, so the event never fires. The counter resets only when
    // the event has a subscriber.
    if (finishedAnimations >= rewardItems.Count) {
      if (OnRewardItemAnimationFinished != null) {
        OnRewardItemAnimationFinished();
        finishedAnimations = 0;
      }
    }
  }

  private RewardItem GetRewardItem() {
    RewardItem item = Instantiate(rewardItemPrefab, chapterRewardParent, false);
    item.gameObject.SetActive(true);
    return item;
  }

  private void ClearRewardItems() {
    foreach (RewardItem rewardItem in rewardItems) {
      Destroy(rewardItem.gameObject);
    }

    rewardItems.Clear();
  }

  public void SetView(RewardsList data) {
    foreach (RewardData rewardItem in data.Rewards) {
      RewardItem item = GetRewardItem();
      item.SetReward(rewardItem.RewardType, rewardItem.Amount);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }
  }

  /// <summary>
  /// Adds one item per positive field, in the order Coins, Bomb, Slicer, Rainbow, Hammer, Shuffle
  /// (shown as Whisk), Lives. For example, Coins 500 and Lives 2 with all others zero give a coin
  /// item and then a life item.
  /// </summary>
  public void SetView(DayCompleteRewardsBalancingData data) {
    if (data.Coins > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Coins, data.Coins);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }

    if (data.Bomb > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Bomb, data.Bomb);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }

    if (data.Slicer > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Slicer, data.Slicer);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }

    if (data.Rainbow > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Rainbow, data.Rainbow);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }

    if (data.Hammer > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Hammer, data.Hammer);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }

    if (data.Shuffle > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Whisk, data.Shuffle);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }

    if (data.Lives > 0) {
      RewardItem item = GetRewardItem();
      item.SetReward(RewardType.Life, data.Lives);
      item.OnAnimationFinish += OnAnimationFinished;
      rewardItems.Add(item);
    }
  }
}
