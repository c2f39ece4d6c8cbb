/*
 * Shows the end-of-content leaderboard and picks one action from the EOC state: claim milestones,
 * claim the event-end reward, OK, or play. It hides the HUD while open and restores it in
 * CloseDialog. The reward-available event from the leaderboard data service re-runs the button
 * choice while the dialog is shown. Play prepares the EOC level and opens EocPregameDialog; claim
 * opens EocLeaderboardRewardDialog.
 */
using AldeTix.Scripts.EndOfContent;
using UnityEngine;
using Selrolor.Helpers;

public class EocLeaderboardDialog : BaseDialog
{
    [SerializeField]
    private UIButton playButton;
    [SerializeField]
    private UIButton eocClaimButton;
    [SerializeField]
    private UIButton milestoneClaimButton;
    [SerializeField]
    private UIButton closeButton;
    [SerializeField]
    private AldeTix.UI.Leaderboards.EocMilestonesPanel milestonesPanel;
    [SerializeField]
    private UIButton okButton;

    protected override void Setup()
    {
        base.Setup();

        playButton.AddPressedListener(OnPlayButton);
        eocClaimButton.AddPressedListener(OnClaimClick);
        milestoneClaimButton.AddPressedListener(OnMilestoneClaimClick);
        closeButton.AddPressedListener(OnCloseClick);
        okButton.AddPressedListener(OnCloseClick);
    }

    protected override void OnEnable()
    {
        // The HUD is hidden before the base enable runs; the CloseDialog override shows it again.
        SequenceManager.Instance.SetHudAsHidden();
        base.OnEnable();
        BackButtonListenerSystem.OnBackButton += OnCloseClick;
        okButton.gameObject.SetActive(false);
        EndOfContentLeaderboardDataService service = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();
        // Lets a reward that becomes available while the dialog is open switch the buttons; the
        // handler is removed in OnDisable.
        service.RewardForFinishedEventAvailable += SetButtons;
        SetButtons();
    }

    public void SetButtons()
    {
        StateEntity state = Contexts.sharedInstance.state.eOCEntity;
        // Unclaimed milestones come first. An ended event comes next, split by whether its end
        // reward can still be claimed. Any other state shows play.
        if (state.isEOC && !milestonesPanel.rewardsClaimed)
        {
            eocClaimButton.gameObject.SetActive(false);
            milestoneClaimButton.gameObject.SetActive(true);
            playButton.gameObject.SetActive(false);
            okButton.gameObject.SetActive(false);
        }
        else
        {
            if (state.isEOC && state.eOCActiveStatus.status == EOCStatus.Ended)
            {
                // The claim button appears only while the ended event's end reward is available;
                // otherwise OK closes the dialog.
                if (EndOfContentHelper.IsEOCEventEndRewardAvailable(state.eOCId.Id))
                {
                    eocClaimButton.gameObject.SetActive(true);
                    milestoneClaimButton.gameObject.SetActive(false);
                    playButton.gameObject.SetActive(false);
                }
                else
                {
                    okButton.gameObject.SetActive(true);
                    eocClaimButton.gameObject.SetActive(false);
                    milestoneClaimButton.gameObject.SetActive(false);
                    playButton.gameObject.SetActive(false);
                }
            }
            else
            {
                // The OK button is not changed here, so it keeps its earlier state.
                eocClaimButton.gameObject.SetActive(false);
                milestoneClaimButton.gameObject.SetActive(false);
                playButton.gameObject.SetActive(true);
            }
        }
    }

    private void OnDisable()
    {
        EndOfContentLeaderboardDataService service = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();
        service.RewardForFinishedEventAvailable -= SetButtons;
        BackButtonListenerSystem.OnBackButton -= OnCloseClick;
    }

    public void UpdateMilestones()
    {
        milestonesPanel.UpdateRewardState();
        SetButtons();
    }

    private void OnPlayButton()
    {
        OnCallCloseDialog(true);
        // The level id, EOC level data and gameplay type are all set before EocPregameDialog
        // opens, so they are in place when its OnEnable runs.
        GameData.CurrentLevel = Contexts.sharedInstance.state.eOCEntity.eOCNextLevel.LevelId;
        
        EndOfContentHelper.SetEOCLevelData();
        LevelSetupHelper.SetGamePlayType(GamePlayType.EOC);
        UIManager.Instance.OpenDialog<AldeTix.Map.UI.EocPregameDialog>();
    }

    private void OnClaimClick()
    {
        OnCallCloseDialog(true);
        UIManager.Instance.OpenDialog<EocLeaderboardRewardDialog>();
    }

    private void OnCloseClick()
    {
        // Goes through CloseDialog so the override below restores the HUD.
        CloseDialog();
    }

    protected override void CloseDialog()
    {
        // The HUD is restored before the base close runs.
        SequenceManager.Instance.SetHudAsVisible();
        base.CloseDialog();
    }

    private void OnMilestoneClaimClick()
    {
        Singleton<UIManager>.Instance.OpenPopup<AldeTix.Scripts.UI.RateUpPopup.EocMilestoneRewardPopup>();
    }
}
