/*
 * Shows end-of-content milestones during play, with one main button chosen from the EOC state
 * entity: claim milestones, OK after the event ended, or play. Button listeners are added once in
 * Setup; only the back button is hooked on each enable. Closing opens EocIngamePregameDialog.
 */
using UnityEngine;
using Selrolor.Helpers;

public class EocIngameLeaderboardDialog : BaseDialog
{
	[SerializeField]
	private UIButton playButton;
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
		milestoneClaimButton.AddPressedListener(OnMilestoneClaimClick);
		closeButton.AddPressedListener(OnCloseClick);
		okButton.AddPressedListener(OnCloseClick);
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		BackButtonListenerSystem.OnBackButton += OnCloseClick;
		// The OK button starts hidden on each enable; SetButtons shows it only for an ended event.
		okButton.gameObject.SetActive(false);
		SetButtons();
	}

	public void SetButtons()
	{
		StateEntity state = Contexts.sharedInstance.state.eOCEntity;

		// Unclaimed milestone rewards take priority over the ended and play states.
		if (state.isEOC && !milestonesPanel.rewardsClaimed)
		{
			milestoneClaimButton.gameObject.SetActive(true);
			playButton.gameObject.SetActive(false);
			okButton.gameObject.SetActive(false);
		}
		else
		{
			if (state.isEOC && state.eOCActiveStatus.status == EOCStatus.Ended)
			{
				okButton.gameObject.SetActive(true);
				milestoneClaimButton.gameObject.SetActive(false);
				playButton.gameObject.SetActive(false);
			}
			else
			{
				// The OK button is left as it was, which is hidden after OnEnable.
				milestoneClaimButton.gameObject.SetActive(false);
				playButton.gameObject.SetActive(true);
			}
		}
	}

	private void OnDisable()
	{
		BackButtonListenerSystem.OnBackButton -= OnCloseClick;
	}

	public void UpdateMilestones()
	{
		// The panel's reward state is refreshed first, because SetButtons reads rewardsClaimed
		// from it.
		milestonesPanel.UpdateRewardState();
		SetButtons();
	}

	private void OnPlayButton()
	{
		Singleton<AldeTix.GameManager>.Instance.OnPlayPressed();
	}

	private void OnCloseClick()
	{
		OnCallCloseDialog(true);
		Singleton<UIManager>.Instance.OpenDialog<AldeTix.Map.UI.EocIngamePregameDialog>();
	}

	private void OnMilestoneClaimClick()
	{
		Singleton<UIManager>.Instance.OpenPopup<AldeTix.Scripts.UI.RateUpPopup.EocMilestoneRewardPopup>();
	}
}
