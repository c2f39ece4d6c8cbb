/*
 * Plays the day-complete reward sequence. PrepareAnimation looks up the rewards for a day, credits
 * them to the player at once, and starts the first animator state. ShowRewardsRepresentation,
 * called through DayCompleteAnimationEventsHandler, shows each positive reward and tweens it into
 * the next free final slot. ShowAnimation_2 then flies the coins and fades the representations;
 * after finishAnimationClip's length it fires GameManager.OnQuestSequenceFinished and hides the
 * animator object. Rewards are credited before any visuals, whether or not the animation finishes.
 */
namespace AldeTix.Map.UI
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using AldeTix.Core.Service.Config;
	using DG.Tweening;
	using Selrolor.Helpers;
	using Aldetix.Data;
	using AldeTix.Data;
	using AldeTix.Core.Service.State;
	using AldeTix.Services;
	using TMPro;
	using UnityEngine;

	public class DayCompleteAnimationController : MonoBehaviour
	{
		[SerializeField]
		private float _coinsAndIngredientsFlightDuration = .8f;

		[SerializeField]
		private AnimationClip finishAnimationClip;

		// animation of flying anim
		[SerializeField]
		private AnimationCurve[] _coinsAndIngredientsAnimationCurves;

		[SerializeField]
		private Transform _coinsTarget;

		/// <summary>
		/// Coin i uses _coinsAndIngredientsAnimationCurves[i] as its ease, so the curve array must
		/// be at least as long as this one.
		/// </summary>
		[SerializeField]
		private Transform[] _coins;

		[SerializeField]
		private Transform[] _ingredients;

		[SerializeField]
		private TextMeshProUGUI _coinsText;

		// representations of rewards at the start of the second animation
		[SerializeField]
		private Transform startRewardsContainer;

		private DayCompleteRewardView coinsRepresentation;
		private DayCompleteRewardView livesRepresentation;
		private DayCompleteRewardView booster1Representation;
		private DayCompleteRewardView booster2Representation;
		private DayCompleteRewardView booster3Representation;
		private DayCompleteRewardView spatulaRepresentation;

		private int amountOfGivenRewards = 0;
		/// <summary>
		/// Duration in seconds of each representation's DOMove into its final slot.
		/// </summary>
		private float nextRewardFlyTime = .25f;

		/// <summary>
		/// Filled in the order of the positive rewards; its count caps how many representations can
		/// be shown.
		/// </summary>
		[SerializeField]
		private List<Transform> rewardsFinalPositions;

		private DayWinRewards rewardsProvided;

		public struct DayWinRewards
		{
			public int Coins;
			public int Lives;
			public int Slicer;
			public int Bomb;
			public int Rainbow;
			public int Hammer;
			public int Shuffle;

			public DayWinRewards(int coins, int lives, int slicer, int bomb, int rainbow, int hammer, int shuffle)
			{
				Coins = coins;
				Lives = lives;
				Slicer = slicer;
				Bomb = bomb;
				Rainbow = rainbow;
				Hammer = hammer;
				Shuffle = shuffle;
			}
		}

		private Animator animator;

		private BoosterService boosterService;
		private FacebookRequestsService receivedLifesService;

		private void Start()
		{
			// Children are found by exact name, so renaming DayCompleteAnimator or any reward
			// child under startRewardsContainer makes GetComponent run on null and throw.
			animator = transform.Find("DayCompleteAnimator").GetComponent<Animator>();

			coinsRepresentation = startRewardsContainer.Find("Coins").GetComponent<DayCompleteRewardView>();
			livesRepresentation = startRewardsContainer.Find("Lives").GetComponent<DayCompleteRewardView>();
			booster1Representation = startRewardsContainer.Find("Booster1").GetComponent<DayCompleteRewardView>();
			booster2Representation = startRewardsContainer.Find("Booster2").GetComponent<DayCompleteRewardView>();
			booster3Representation = startRewardsContainer.Find("Booster3").GetComponent<DayCompleteRewardView>();
			spatulaRepresentation = startRewardsContainer.Find("Spatula").GetComponent<DayCompleteRewardView>();
			
			boosterService = ServiceRegistry.Get<BoosterService>();
			receivedLifesService = ServiceRegistry.Get<FacebookRequestsService>();
		}

		private void OnDisable()
		{
			// Stops FinishAfterAnimation, so the sequence-finished event is not fired for an
			// object disabled mid-wait.
			StopAllCoroutines();
		}

		private void PrepareAnimation(int day)
		{
			SetupRewards(day);
			ShowAnimation_1();
		}

		private IEnumerator FinishAfterAnimation()
		{
			yield return new WaitForSeconds(finishAnimationClip.length);
			GenericEventHandlerHelper.Fire(GameManager.OnQuestSequenceFinished);
			animator.gameObject.SetActive(false);
		}

		private void SetupRewards(int dayIndex)
		{
			// Resets the slot counter used by SetRepresentation, so each sequence fills final
			// positions from index 0.
			amountOfGivenRewards = 0;

			var dayCompleteConfig = ServiceLocator.Config.Get<DayCompleteRewardsBalancing>();
			// First throws if no config row has this Daycompleteindex, so every day passed in
			// needs a row.
			var dayCompleteRewards = dayCompleteConfig.data.First(d => d.Daycompleteindex == dayIndex);
			rewardsProvided = new DayWinRewards(
				dayCompleteRewards.Coins,
				dayCompleteRewards.Lives,
				dayCompleteRewards.Slicer,
				dayCompleteRewards.Bomb,
				dayCompleteRewards.Rainbow,
				dayCompleteRewards.Hammer,
				dayCompleteRewards.Shuffle
			);

			// Rewards are credited here, before any animation plays; Shuffle goes to the whisk
			// count and Hammer to the hammer count.
			GameData.WhiskBoosterCount += rewardsProvided.Shuffle;
			GameData.HammerBoosterCount += rewardsProvided.Hammer;
			GameData.Coins += rewardsProvided.Coins;

			// Boosters are added only when positive, so zero or negative config values never reach
			// BoosterService.
			if (rewardsProvided.Slicer > 0)
			{
				boosterService.AddQuantity(PowerupType.Slicer, rewardsProvided.Slicer);
			}

			if (rewardsProvided.Bomb > 0)
			{
				boosterService.AddQuantity(PowerupType.Bomb, rewardsProvided.Bomb);
			}

			if (rewardsProvided.Rainbow > 0)
			{
				boosterService.AddQuantity(PowerupType.Rainbow, rewardsProvided.Rainbow);
			}

			// Lives are granted as gift entries with an empty sender, one DataFromFriend per life,
			// so 3 lives push 3 entries into UpdateGiftLives.
			if (rewardsProvided.Lives > 0)
			{
				List<string> ids = new List<string>();
				for (int i = 0; i < rewardsProvided.Lives; i++)
				{
					ids.Add("Bonus Live");
				}

				DataFromFriendList dataFromFriendList = new DataFromFriendList();

				for (int i = 0; i < ids.Count; i++)
				{
					dataFromFriendList.List.Add(new DataFromFriend(string.Empty, "Bonus Live", "LivesSend"));
				}
				
				receivedLifesService.UpdateGiftLives(dataFromFriendList);
			}
		}

		#region reward showing
		public void ShowRewardsRepresentation()
		{
			// coins flight reset scale
			for (int i = 0; i < _coins.Length; i++)
			{
				// AnimateCoinsAndIngredients shrinks coins to 0.6, so they are set back to full
				// scale before each showing.
				_coins[i].localScale = UnityEngine.Vector2.one;
			}

			// The call order decides the slot order: with Lives 0, Slicer 2 and Coins 100, Slicer
			// takes rewardsFinalPositions[0] and Coins takes [1].
			SetRepresentation(livesRepresentation.transform, rewardsProvided.Lives);
			SetRepresentation(booster1Representation.transform, rewardsProvided.Slicer);
			SetRepresentation(booster2Representation.transform, rewardsProvided.Bomb);
			SetRepresentation(booster3Representation.transform, rewardsProvided.Rainbow);
			SetRepresentation(spatulaRepresentation.transform, rewardsProvided.Hammer);

			_coinsText.text = rewardsProvided.Coins.ToString();
			SetRepresentation(coinsRepresentation.transform, rewardsProvided.Coins);
		}

		private void SetRepresentation(Transform representation, int amount)
		{
			if (amount > 0)
			{
				// True once every slot is taken: with 4 slots, the fifth positive reward (counter
				// 4) is hidden and logged instead of moved.
				if (rewardsFinalPositions.Count - 1 < amountOfGivenRewards)
				{
					representation.gameObject.SetActive(false);
					Debug.LogError("There are more rewards than reward slots!");
					return;
				}

				representation.gameObject.SetActive(true);
				representation.transform.DOMove(rewardsFinalPositions[amountOfGivenRewards].position, nextRewardFlyTime);
				amountOfGivenRewards++;
			}
			else
			{
				representation.gameObject.SetActive(false);
			}
		}
		#endregion

		private void ShowAnimation_1()
		{
			animator.gameObject.SetActive(true);
			// Clearing the other trigger keeps a pending Anim_2 from firing right after Anim_1
			// when the sequence is replayed.
			animator.ResetTrigger("Anim_2");
			animator.SetTrigger("Anim_1");
		}

		public void ShowAnimation_2()
		{
			animator.ResetTrigger("Anim_1");
			animator.SetTrigger("Anim_2");

			AnimateCoinsAndIngredients();
			HideRepresentations();

			StartCoroutine(FinishAfterAnimation());
		}

		private void HideRepresentations()
		{
			coinsRepresentation.Hide();
			booster1Representation.Hide();
			booster2Representation.Hide();
			booster3Representation.Hide();
			livesRepresentation.Hide();
			spatulaRepresentation.Hide();
		}

		private void AnimateCoinsAndIngredients()
		{
			for (int i = 0; i < _coins.Length; i++)
			{
				_coins[i].DOScale(.6f, _coinsAndIngredientsFlightDuration);
				_coins[i].DOMove(_coinsTarget.position, _coinsAndIngredientsFlightDuration)
					.SetEase(_coinsAndIngredientsAnimationCurves[i]);
			}
		}
	}
}
