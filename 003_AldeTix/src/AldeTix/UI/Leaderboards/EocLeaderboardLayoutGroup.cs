/*
 * Rebuilds the end-of-content leaderboard list each time it is enabled and destroys the rows when
 * it is disabled. OnEnable requests up to 50 cached results, creates one EocResultView row per
 * entry and scrolls to the top. The current user is appended as an extra row when the list is
 * empty or their rank is past 50. The row for the cached player is also handed to
 * alwaysDisplayedResultView.
 */
using System.Collections.Generic;
using AldeTix.Scripts.EndOfContent;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.UI.Leaderboards
{
	public class EocLeaderboardLayoutGroup : MonoBehaviour
	{
		/// <summary>
		/// Used both as the number of results requested and as the rank cutoff for appending the
		/// user.
		/// </summary>
		const int UserOutOfBests = 50;
		[SerializeField] private EocResultView prefab;
		[SerializeField] private AlwaysDisplayedResultView alwaysDisplayedResultView;
		[SerializeField] private ScrollRect scrollRect;
		private List<EocResultView> createdViews = new List<EocResultView>();

		void OnEnable()
		{
			List<EocResultData> dataList = ServiceRegistry.Get<EndOfContentLeaderboardDataService>().GetCachedLeaderboardResults(UserOutOfBests);
			SetViewData(dataList);
			// A normalized value of 1 puts the scroll view at its top.
			scrollRect.verticalNormalizedPosition = 1;
		}

		void OnDisable()
		{
			for (int i = createdViews.Count - 1; i >= 0; i--)
			{
				Destroy(createdViews[i].gameObject);
			}
		}

		public void SetViewData(List<EocResultData> dataList)
		{
			// Clear only drops references. Destroying the earlier rows is done in OnDisable.
			createdViews.Clear();
			if (dataList.Count == 0)
			{
				AddThisUserAtEndOfList();
			}
			else
			{
				foreach (EocResultData eocResultData in dataList)
				{
					AddRecordToDisplay(eocResultData);
				}

				if (UserIsOutOfBests())
				{
					AddThisUserAtEndOfList();
				}
			}
		}

		private void AddThisUserAtEndOfList()
		{
			EocResultData cachedUser = ServiceRegistry.Get<EndOfContentLeaderboardDataService>().CachedUsersResultData;
			// Builds a copy of the cached user's record whose Rank is one higher than the cached
			// value.
			EocResultData data = new EocResultData(cachedUser.PlayerId,
				cachedUser.PlayersName,
				cachedUser.Rank + 1,
				cachedUser.Score,
				cachedUser.AvatarUrl);
			AddRecordToDisplay(data);
		}

		private void AddRecordToDisplay(EocResultData data)
		{
			EocResultView resultView = Instantiate(prefab, transform);
			resultView.transform.localScale = Vector3.one;
			resultView.SetResultData(data);
			createdViews.Add(resultView);
			if (data.IsCashedPlayer())
				alwaysDisplayedResultView.SetResult(prefab, resultView, data);
		}

		/// <summary>
		/// Compares the cached rank with 50: a rank of 51 appends the user, a rank of 50 does not.
		/// </summary>
		private static bool UserIsOutOfBests() => ServiceRegistry.Get<EndOfContentLeaderboardDataService>().CachedUsersResultData.Rank > UserOutOfBests;
	}
}
