/*
 * Popup that shows and grants one end-of-content milestone reward list. SetRewardsList must be
 * called before the popup is enabled, because OnEnable scales the popup, fills the reward views
 * and grants the rewards right away. Collecting sends an analytics event and closes the popup.
 * Closing schedules a milestone refresh on the leaderboard dialog that fits the active scene.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Scripts.UI.Rewards;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.EndOfContent;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace AldeTix.Scripts.UI.RateUpPopup
{
    public class EocMilestoneRewardPopup : BasePopup
    {
        [SerializeField]
        private UIButton collectButotn;
        [SerializeField]
        private Transform rewardsContainer;
        [SerializeField]
        private GameObject rewardPrefab;
        private RewardsList rewardsList;
        [SerializeField]
        private float ScaleForIphoneX = .75f;
        protected override void OnEnable()
        {
            base.OnEnable();
            collectButotn.AddPressedListener(OnCollect);
            BackButtonListenerSystem.OnBackButton += OnCollect;
            // The scale goes from 1 toward ScaleForIphoneX by the converted aspect ratio. A ratio
            // of 0.5 gives 1 + (0.75 − 1) × 0.5 = 0.875.
            var targetScale = Mathf.Lerp(1f, ScaleForIphoneX, ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
            transform.localScale = Vector2.one * targetScale;
            ShowMilestoneReward();
            // The reward is granted when the popup opens, not when Collect is pressed, so closing
            // by any path still leaves it given.
            ProvideRewardToPlayer();
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCollect;
            collectButotn.RemovePressedListener(OnCollect);
        }

        public void SetRewardsList(RewardsList list) => rewardsList = list;

        private void ShowMilestoneReward()
        {
            if (rewardsList == null)
            {
                Debug.LogError("Reward data is null!");
                return;
            }
            
            // Old reward views are removed first, so reopening the popup does not stack entries.
            ResetRewardView();
            
            foreach (var reward in rewardsList.Rewards)
            {
                var rewardView = Instantiate(rewardPrefab, rewardsContainer).GetComponent<EocRewardView>();
                rewardView.SetReward(reward.RewardType, reward.Amount);
            }
        }

        private void ProvideRewardToPlayer()
        {
            // The claimed count goes up by one for each time the popup is enabled.
            ServiceLocator.UserState.EndOfContent.ClaimedMilestoneRewardsCount++;
            ServiceRegistry.Get<EndOfContentLeaderboardDataService>().ProvideReward(rewardsList);
        }

        private void OnCollect()
        {
            SendAnalyticsEvent();
            OnCallClosePopup();
        }

        public override void OnCallClosePopup()
        {
            // The in-game scene uses the in-game leaderboard dialog. Any other scene uses the map
            // leaderboard dialog.
            if(SceneManager.GetActiveScene().name == SRScenes.Ingame.name)
            {
                var leaderboardDialog = Singleton<UIManager>.Instance.GetDialog<EocIngameLeaderboardDialog>() as EocIngameLeaderboardDialog;
                // The refresh runs 0.5 seconds later through DOTween, after this popup has started
                // closing.
                DOVirtual.DelayedCall(0.5f, () =>
                {
                    leaderboardDialog.UpdateMilestones();
                });
            }
            else
            {
                var leaderboardDialog = Singleton<UIManager>.Instance.GetDialog<EocLeaderboardDialog>() as EocLeaderboardDialog;
                DOVirtual.DelayedCall(0.5f, () =>
                {
                    leaderboardDialog.UpdateMilestones();
                });
            }
            base.OnCallClosePopup();
        }
        
        private void SendAnalyticsEvent()
        {
            // Nothing is sent without a reward list. Otherwise a state entity carries the list's
            // name and the current end-of-content id as the task event.
            if(rewardsList == null) return;
            var data = Contexts.sharedInstance.state.CreateEntity();
            var eventName = rewardsList.Name;
            var taskId = Contexts.sharedInstance.state.eOCEntity.eOCId.Id;
            data.AddGameTaskUpdateEvent(eventName, taskId);
        }
        
        public void ResetRewardView()
        {
            foreach (Transform child in rewardsContainer)
            {
                // Unity destroys objects at the end of the frame, so iterating the container while
                // calling Destroy leaves the loop intact.
                Destroy(child.gameObject);
            }
        }
    }
}
