/*
 * Shows the reward for the current end-of-content event by making one prefab per reward, then
 * claims it through the leaderboard data service when the player collects or presses back. With no
 * reward data, the dialog closes right away.
 */
using AldeTix.Scripts.EndOfContent;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Scripts.UI.Rewards;
using AldeTix.Services;
using UnityEngine;
using Selrolor.Helpers;

public class EocLeaderboardRewardDialog : BaseDialog
{
    [SerializeField]
    private UIButton collectButotn;
    [SerializeField]
    private Transform rewardsContainer;
    [SerializeField]
    private GameObject rewardPrefab;

    private string rank;
    private EndOfContentLeaderboardDataService eocDataService;

    protected override void OnEnable()
    {
        base.OnEnable();
        // The service is kept for ClaimReward, which runs later on collect.
        eocDataService = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();
        collectButotn.AddPressedListener(OnCollect);
        // Back also collects, so leaving the dialog always claims the reward shown.
        BackButtonListenerSystem.OnBackButton += OnCollect;

        float scale = Mathf.Lerp(1f, ScaleForIphoneX, ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
        this.transform.localScale = Vector2.one * scale;

        GetReward();
    }

    private void OnDisable()
    {
        BackButtonListenerSystem.OnBackButton -= OnCollect;
        collectButotn.RemovePressedListener(OnCollect);
    }

    private void GetReward()
    {
        LeaderboardRewardsList rewardData = EndOfContentHelper.GetRewardForCurrentEvent();
        // With no reward for the current event, the dialog closes at once without adding any
        // reward views.
        if (rewardData == null)
        {
            OnCallCloseDialog(true);
            return;
        }

        ShowReward(rewardData);
    }

    private void ShowReward(RewardsList data)
    {
        if (data == null)
        {
            Debug.LogError("Reward data is null!");
            return;
        }

        // One prefab per reward goes under the container; each prefab must carry an EocRewardView.
        foreach (RewardData rd in data.Rewards)
        {
            GameObject go = Instantiate(rewardPrefab, rewardsContainer);
            EocRewardView view = go.GetComponent<EocRewardView>();
            view.SetReward(rd.RewardType, rd.Amount);
        }

    }

    private void OnCollect()
    {
        // The claim runs before the dialog closes.
        ClaimReward();
        OnCallCloseDialog(true);
    }

    private void ClaimReward()
    {
        eocDataService.ClaimRewards();
    }
}
