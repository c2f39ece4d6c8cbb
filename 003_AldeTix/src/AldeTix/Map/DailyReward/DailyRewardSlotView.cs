/*
 * Renders one day slot of the weekly daily-reward strip from DailyRewardService data.
 * SetupUnlocked fills in the reward sprite, its size, the amount or a tick, and the locked-overlay
 * colour. Only the slot whose day equals the clamped stored consecutive day keeps its locked
 * overlay, plays the drop animation and passes its reward position to the flying-element
 * controller. For that slot, on any day but the last, a coroutine lifts it out of its grid one
 * frame later and leaves a DailyRewardMock in its place.
 */
using System.Collections;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace AldeTix.Map.DailyReward
{
	using TMPro;

	public class DailyRewardSlotView : MonoBehaviour
	{
		/// <summary>
		/// Day 7 is the last slot: it gets lastDayViewSprite and is never lifted out of the grid.
		/// </summary>
		private const int DAYS_IN_WEEK = 7;
		private const string DROP_ANIMATION_KEY = "Drop";

		[SerializeField]
		private Image bgImage;

		[SerializeField]
		private Image rewardImage;

		[SerializeField]
		private TextMeshProUGUI amountText;

		[SerializeField]
		private Image lockedView;

		[SerializeField]
		private TextMeshProUGUI lockedDayText;

		/// <summary>
		/// Indexed by day minus one, so it needs an entry for each day shown; day 1 uses colors[0].
		/// </summary>
		[SerializeField]
		private Color[] colors;

		[SerializeField]
		private Sprite normalViewSprite;

		[SerializeField]
		private Sprite lastDayViewSprite;
		
		[SerializeField]
		private RectTransform imagesRect;        

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private GameObject tickImage;

		[SerializeField]
		private DailyRewardMock rewardMock;

		private int myDay;

		public void SetupUnlocked(int day, bool showAmount)
		{
			myDay = day;
			var dailyRewardService = ServiceRegistry.Get<DailyRewardService>();
			var reward = dailyRewardService.GetRewardForDay(day);

			rewardImage.sprite = dailyRewardService.GetImageForReward(reward.Type);
			rewardImage.SetNativeSize();
			SetRewardImageSize(reward.Type);

			if (showAmount)
			{
				amountText.text = "x" + reward.Amount;
				tickImage.SetActive(false);
			}
			else
			{
				amountText.text = null;
				tickImage.SetActive(true);
			}
			SetColorOfLockedView(day - 1);

			int currentDay = dailyRewardService.GetStoredConsecutiveDay();
			// Stored values outside 1..7 are pinned, e.g. 0 becomes 1 and 9 becomes 7, so some
			// slot always counts as the current day.
			currentDay = Mathf.Clamp(currentDay, 1, DAYS_IN_WEEK);

			if (day != currentDay)
			{
				lockedView.gameObject.SetActive(false);
			}
			else
			{
				if (day != DAYS_IN_WEEK)
				{
					StartCoroutine(PrepareViewsForUnlockAnimation());
				}
				
				ShowLocked(day);
				FireDroppingAnimation();
				StartCoroutine(SetFlyingElementAfterFrame(reward.Type));
			}

			bgImage.sprite = day == DAYS_IN_WEEK ? lastDayViewSprite : normalViewSprite;
		}

		/// <summary>
		/// Waits a frame, then moves this slot to the grid's parent as the last sibling so it draws
		/// above the grid. It inserts a mock at the old sibling index so the grid keeps its layout.
		/// </summary>
		private IEnumerator PrepareViewsForUnlockAnimation()
		{
			yield return null;
			int childIndex = transform.GetSiblingIndex();
			Transform grid = transform.parent;
			transform.SetParent(transform.parent.parent);
			transform.SetAsLastSibling();
			DailyRewardMock dataMock = Instantiate(rewardMock, grid);
			dataMock.transform.SetSiblingIndex(childIndex);
			dataMock.transform.localScale = UnityEngine.Vector2.one;
			dataMock.SetMockData(myDay);
		}
		
		private void SetRewardImageSize(RewardType rewardType)
		{
			if (rewardType == RewardType.Hammer)
			{
				// Scales both sides by one factor, so the width becomes 180 for Hammer or 170
				// otherwise and the aspect ratio is kept: a 90x60 rect with Hammer gets factor 2
				// and becomes 180x120.
				float scale = 180 / imagesRect.sizeDelta.x;
				imagesRect.sizeDelta *= scale;
			}
			else
			{
				float scale = 170 / imagesRect.sizeDelta.x;
				imagesRect.sizeDelta *= scale;
			}
		}

		private IEnumerator SetFlyingElementAfterFrame(RewardType dailyRewardType)
		{
			yield return null;
			ServiceRegistry.Get<DailyRewardService>().FlyingElementController.SetImageAndInitialPosition(rewardImage.transform.position, dailyRewardType);
		}

		private void FireDroppingAnimation()
		{
			animator.enabled = true;
			animator.SetTrigger(DROP_ANIMATION_KEY);
		}

		public void ShowLocked(int day)
		{
			lockedView.gameObject.SetActive(true);
			lockedDayText.text = "Day\n" + day;
			SetColorOfLockedView(day - 1);
			bgImage.sprite = day == DAYS_IN_WEEK ? lastDayViewSprite : normalViewSprite;
		}

		private void SetColorOfLockedView(int index)
		{
			lockedView.color = colors[index];
		}
	}
}
