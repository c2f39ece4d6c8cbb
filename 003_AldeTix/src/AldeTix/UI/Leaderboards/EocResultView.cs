/*
 * Fills one leaderboard row. SetResultData writes the name, rank and score, and sets the avatar
 * from an already loaded texture or starts a download for it. It tints the current player's row
 * and, when the placement earns leaderboard rewards, shows a medal and spawns an EocRewardView for
 * each reward.
 */
using System.Collections;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Scripts.UI.Rewards;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.UI.Leaderboards
{
	public class EocResultView : ResultView
	{
		[SerializeField] private Image avatar;
		[SerializeField] private Color highlightColor;
		[SerializeField] private GameObject container;
		[SerializeField] private GameObject medal;
		[SerializeField] private GameObject rewardsContainer;
		[SerializeField] private GameObject rewardPrefab;

		public void SetResultData(EocResultData data)
		{
			playersName.text = data.PlayersName;
			// Rank is stored zero-based and shown one higher: 0 shows "1". The reward lookup below
			// uses the stored value.
			rank.text = ( data.Rank + 1 ).ToString();
			score.text = data.Score.ToString();

			// The sprite is built from the whole texture with its pivot at the centre.
			if (AvatarIsFetched(data)) 
				avatar.sprite = Sprite.Create( data.Avatar, new Rect( 0, 0, data.Avatar.width, data.Avatar.height ), Vector2.one / 2 );
			else
				FetchAvatar(data.AvatarUrl);

			if (data.IsCashedPlayer())
				container.GetComponent<Image>().color = highlightColor;
			
			LeaderboardRewardsList eocReward = EndOfContentHelper.GetLeaderBoardRewardsFromPlacement( data.Rank );
			
			if (eocReward != null)
			{
				medal.SetActive( true );
				
				foreach( RewardData rewardData in eocReward.Rewards )
				{
					GameObject rewardGo = Instantiate( rewardPrefab, rewardsContainer.transform );
					EocRewardView rewardView = rewardGo.GetComponent<EocRewardView>();
					rewardView.SetReward( rewardData.RewardType, rewardData.Amount );
				}
			}
		}

		private static bool AvatarIsFetched(EocResultData data)
		{
			// A texture with zero width counts as not loaded and triggers a download.
			return data.Avatar != null && data.Avatar.width != 0;
		}

		private void FetchAvatar(string dataAvatarUrl)
		{
			StartCoroutine(FetchAvatarCoroutine(dataAvatarUrl));
		}

		IEnumerator FetchAvatarCoroutine(string avatarUrl)
		{
			// The request is disposed once the sprite is set. Unity stops the coroutine if the row
			// is deactivated or destroyed first.
			using (WWW www = new WWW(avatarUrl))
			{
				yield return www;
				avatar.sprite = Sprite.Create( www.texture, new Rect( 0, 0, www.texture.width, www.texture.height ), Vector2.one / 2 );
			}
		}

		/// <summary>
		/// Toggles only the container, leaving the row object itself active.
		/// </summary>
		public void ShowResult( bool active )
		{
			container.SetActive( active );
		}
	}
}
