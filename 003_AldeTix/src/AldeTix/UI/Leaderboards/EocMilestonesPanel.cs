/*
 * Tracks progress toward the next end-of-content milestone reward and opens the claim popup when
 * one is reached. On enable, GetRewardsData parses the milestone list for the current EOC id, once
 * per component. UpdateRewardState then walks the milestones against the user's score and
 * claimed-milestone count. Each ScoreToBeat is counted from the sum of the claimed milestones
 * before it. After the last defined milestone, that last milestone repeats for further stages.
 * Reaching an unclaimed milestone sets rewardsClaimed to false, loads the popup and refreshes the
 * leaderboard dialog's buttons.
 */
using System.Collections.Generic;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Scripts.UI;
using AldeTix.Scripts.UI.RateUpPopup;
using AldeTix.Scripts.UI.Rewards;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AldeTix.UI.Leaderboards
{
	public class EocMilestonesPanel : MonoBehaviour
	{
		private const string MILESTONES_SCORE_TO_BEAT_KEY = "scoreToBeat";
		private const string MILESTONES_REWARDS_KEY = "scoreRewards";
		private const string REWARDS_KEY = "rewards";
		private const string REWARD_TYPE_KEY = "type";
		private const string REWARD_AMOUNT_KEY = "amount";

		[SerializeField] private TextMeshProUGUI progressText;
		[SerializeField] private EOCMilestoneProgressBar progressBar;
		[SerializeField] private TextMeshProUGUI rewardStage;

		[HideInInspector] public bool rewardsClaimed = true; // if rewards are claimed and unfilled progress bar appears, rewardsClaimed is set to true.

		private List<MilestoneRewards> milestonesRewardsList = new List<MilestoneRewards>();


		private void OnEnable()
		{
			GetRewardsData();
			UpdateRewardState();
		}

		private void GetRewardsData()
		{
			// Once the list is filled, later enables reuse it without reading the leaderboard
			// again.
			if (milestonesRewardsList.Count > 0)
			{
				return;
			}
			
			string eocId = Contexts.sharedInstance.state.eOCEntity.eOCId.Id;

			IDictionary<string, object> leaderBoard = EndOfContentHelper.GetLeaderBoard( eocId ) ;

			List<object> milestonesRewards = ( List<object> )leaderBoard[MILESTONES_REWARDS_KEY];

			int counter = 0;
			foreach( object milestoneReward in milestonesRewards )
			{
				// The counter increments before use, so milestone ids start at "eoc_milestone1".
				counter++;
				var milestoneRewardDictionary = ( Dictionary<string, object> )milestoneReward;

				// Numbers come in as boxed long values and are narrowed to int.
				var scoreToBeat = ( int )( long )milestoneRewardDictionary[MILESTONES_SCORE_TO_BEAT_KEY];

				var milestoneReward1 = new MilestoneRewards( scoreToBeat, 
				                                                   new List<RewardData>(), 
				                                                   "eoc_milestone" + counter );
				foreach( object rewardInList in ( List<object> )milestoneRewardDictionary[REWARDS_KEY] )
				{
					var rewards = ( Dictionary<string, object> )rewardInList;

					RewardType type = RewardTypeHelper.GetRewardTypeFromString( ( string )rewards[REWARD_TYPE_KEY] );
					var amount = ( long )rewards[REWARD_AMOUNT_KEY];
					
					// Rewards of an unrecognised type are dropped, but their milestone is still
					// added, possibly with an empty reward list.
					if( type != RewardType.Unknown )
					{
						milestoneReward1.Rewards.Add( new RewardData( type, ( int )amount ) );
					}
				}

				milestonesRewardsList.Add( milestoneReward1 );
			}
		}

		public void UpdateRewardState()
		{
			// Reset on every update. Only SetRewardToClaim sets it back to false.
			rewardsClaimed = true;
			// This early return also keeps Last() below from running on an empty list.
			if ( milestonesRewardsList == null || milestonesRewardsList.Count == 0 )
			{
				progressText.gameObject.SetActive(false);
				return;
			}

			int score = ServiceLocator.UserState.EndOfContentScore;
			int highestFinishedMilestoneRewardIndex =
				ServiceLocator.UserState.EndOfContent.ClaimedMilestoneRewardsCount;

			// The claimed count is applied to this ascending order.
			milestonesRewardsList =
				milestonesRewardsList.OrderBy( x => x.ScoreToBeat ).ToList(); //sort from lowest score to highest

			int currentScore = 0;

			for( int milestoneIndex = 0; milestoneIndex < milestonesRewardsList.Count; milestoneIndex++ )
			{
				// Example with milestones 100, 200 and 300, score 250 and 1 claimed. Index 0:
				// 0+100 ≤ 250 and it is claimed, so the baseline becomes 100. Index 1: 100+200 >
				// 250, so the bar shows 150/200 at stage 1. With 0 claimed, index 0 would open the
				// popup and show 100/100.
				if( currentScore + milestonesRewardsList[milestoneIndex].ScoreToBeat <= score )
				{
					// Claimed milestones only move the baseline forward. An unclaimed reached one
					// opens the popup and ends the update.
					if (highestFinishedMilestoneRewardIndex > milestoneIndex)
					{
						currentScore += milestonesRewardsList[milestoneIndex].ScoreToBeat;
					}
					else
					{
						SetRewardToClaim(milestonesRewardsList[milestoneIndex]);
						SetProgressInfo(  milestonesRewardsList[milestoneIndex].ScoreToBeat,  milestonesRewardsList[milestoneIndex].ScoreToBeat, highestFinishedMilestoneRewardIndex);
						return;
					}
				}
				else
				{
					SetProgressInfo(  milestonesRewardsList[milestoneIndex].ScoreToBeat, score - currentScore, highestFinishedMilestoneRewardIndex  );
					return;
				}
			}

			// All defined milestones were claimed and passed, so the last one repeats.
			// currentIndex counts the stages already walked.
			int currentIndex = milestonesRewardsList.Count;

			bool isFinishedLoop = false;
			MilestoneRewards lastReward = milestonesRewardsList.Last();

			// Example with milestones 100 and 200, 4 claimed and score 700. The loop leaves the
			// baseline at 300 with index 2. Two more claimed repeats raise it to 700, then 700+200
			// > 700, so the bar shows 0/200 at stage 4.
			while (!isFinishedLoop)
			{
				if(highestFinishedMilestoneRewardIndex > currentIndex)
				{
					currentScore += lastReward.ScoreToBeat;
					currentIndex++;
				}
				else
				{
					isFinishedLoop = true;

					if (currentScore + lastReward.ScoreToBeat <= score)
					{
						SetRewardToClaim(lastReward);
						SetProgressInfo(lastReward.ScoreToBeat, lastReward.ScoreToBeat, highestFinishedMilestoneRewardIndex);
					}
					else
					{
						// Max keeps the shown progress from going negative when claimed stages add
						// up past the score.
						SetProgressInfo(lastReward.ScoreToBeat, Mathf.Max(score - currentScore, 0), highestFinishedMilestoneRewardIndex);
					}
				}
			}
			
		}

		private void SetProgressInfo( int scoreToBeat, int scoreToDisplay, int stage )
		{
			// The stage label shows the claimed-milestone count, and the bar gets the shown score
			// divided by the target.
			rewardStage.text = stage.ToString();
			progressText.text = $"{scoreToDisplay}/{scoreToBeat}";
			progressBar.SetValue( ( float )scoreToDisplay / scoreToBeat ); 
		}

		private void SetRewardToClaim(MilestoneRewards rewards)
		{
			rewardsClaimed = false;
			
			EocMilestoneRewardPopup popup = Singleton<UIManager>.Instance.GetPopup<EocMilestoneRewardPopup>() as EocMilestoneRewardPopup;

			popup.SetRewardsList( rewards );

			// The dialog whose buttons are refreshed depends on whether the active scene is the
			// in-game scene.
			if (SceneManager.GetActiveScene().name == SRScenes.Ingame.name)
			{
				EocIngameLeaderboardDialog dialog = Singleton<UIManager>.Instance.GetDialog<EocIngameLeaderboardDialog>() as EocIngameLeaderboardDialog;
				dialog.SetButtons();
			}
			else
			{
				
				EocLeaderboardDialog dialog = Singleton<UIManager>.Instance.GetDialog<EocLeaderboardDialog>() as EocLeaderboardDialog;
				dialog.SetButtons();
			}

		}
	}
}
