/*
 * Quest card that also handles timed quests. Accepting an Active timed quest checks the star cost,
 * moves it to TimeRunning and stamps the start time. A press while TimeRunning spends coins to
 * skip straight to ReadyToFinish and slides the card out. A ReadyToFinish quest just slides out.
 * LateUpdate refreshes the timer text and button label every frame, and moves a TimeRunning quest
 * to ReadyToFinish once its time runs out. Quests with no duration only check the star cost and
 * slide out.
 */
using System;
using System.Collections;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using TMPro;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace AldeTix.Map.UI {
	public class TaskElementNormal : TaskElement {
		protected TextMeshProUGUI buttonText;
		/// <summary>
		/// Computed as start time plus duration minus the current UTC time. Example: 600 seconds
		/// started 4 minutes ago gives 6:00 left. The value goes negative once the time has passed.
		/// </summary>
		public TimeSpan TimeLeft {
			get {
				var timeTotal = new TimeSpan(0,0, questElementData.SecondsToFinish);
				var timeLeft = (ServiceLocator.UserState.Quests[questId].StartTime + timeTotal) - DateTime.UtcNow;
	
				return timeLeft;
			}
		}

		public int SkipCost {
			get {
				var rate = ServiceLocator.Config.Get<EconomyConfig>().QuestCompletingSkipCoinsPerMinute;
				// Recomputed on each read from the remaining minutes. Example: 6.5 minutes left at
				// a rate of 10 coins per minute gives 65 coins.
				int skipCost = Mathf.RoundToInt((float)TimeLeft.TotalMinutes * rate);
				return skipCost;
			}
		}

		protected override void Setup() {
			base.Setup();
			
			// The label is looked up by hierarchy path, so that child path must exist in the
			// prefab.
			buttonText = this.GetUIComponent<TextMeshProUGUI>("Content/ButtonContainer/Button/Text");
		}

		protected override IEnumerator OnAcceptPressedCoroutine() {
			if (questElementData.SecondsToFinish > 0) {
				switch (ServiceLocator.UserState.Quests[questId].Status) {
					case QuestStatusId.Active:
						if (CheckIfCanPayStarCost()) {
							// Waits one frame before switching the quest to TimeRunning and
							// stamping its UTC start time.
							yield return null;
							ServiceLocator.UserState.Quests[questId].Status = QuestStatusId.TimeRunning;
							ServiceLocator.UserState.Quests[questId].StartTime = DateTime.UtcNow;
						}
						else {
							OnNotEnoughCurrency();
						}

						break;
					case QuestStatusId.TimeRunning:
						if (SkipCost <= GameData.Coins) {
							GameData.Coins -= SkipCost;
							ServiceLocator.UserState.Quests[questId].Status = QuestStatusId.ReadyToFinish;
							StartCoroutine(MarkAsToSlideOut());
						}
						else {
							OnNotEnoughCurrency();
						}
						break;

					case QuestStatusId.ReadyToFinish:
						StartCoroutine(MarkAsToSlideOut());
						break;

					default :
						Debug.LogErrorFormat("Unexpected state: '{0}'", ServiceLocator.UserState.Quests[questId].Status); 
						break;
				}
			}
			else if (CheckIfCanPayStarCost()) {
				BlockUI();
				yield return null;
				StartCoroutine(MarkAsToSlideOut());
			}
			else {
				OnNotEnoughCurrency();
			}
		}

		private void LateUpdate() {
			// Quests with a duration show the countdown. Quests without one hide it and show the
			// star cost.
			if (questElementData.SecondsToFinish > 0) {
				timeCounterText.gameObject.SetActive(true);
				var questState = ServiceLocator.UserState.Quests[questElementData.Id];
				switch (questState.Status) {
					case QuestStatusId.Active:
						var comparingTime = new TimeSpan(0, 0, questElementData.SecondsToFinish);
						timeCounterText.text = FormatTimeLeft(comparingTime);
						buttonText.text = "<sprite name=\"inline_flash\"> " + starCost;
						break;
					case QuestStatusId.TimeRunning:
						var timeLeft = TimeLeft;
						// Shows 0:00 once the timer has passed, and moves the quest on so the next
						// press completes it.
						if (timeLeft.TotalSeconds <= 0.0) {
							timeLeft = new TimeSpan();
							ServiceLocator.UserState.Quests[questId].Status = QuestStatusId.ReadyToFinish;
						}
						timeCounterText.text = FormatTimeLeft(timeLeft);
						buttonText.text = "<sprite name=\"inline_coin\"> " + SkipCost;
						break;
					case QuestStatusId.ReadyToFinish:
						timeCounterText.gameObject.SetActive(false);
						buttonText.text = ServiceLocator.TranslationService.Translate("CompleteQuest");
						break;
					case QuestStatusId.JustFinished:
					case QuestStatusId.Finished:
						timeCounterText.gameObject.SetActive(false); 
						break;
					default :
						Debug.LogErrorFormat("Unexpected state: '{0}'", questState.Status);
						break;
				}
				
				
			}
			else {
				timeCounterText.gameObject.SetActive(false);
				buttonText.text = "<sprite name=\"inline_flash\"> " + starCost;
			}
		}

		public static string FormatTimeLeft(TimeSpan timeLeft) {
			// Minutes are left unpadded and seconds are padded to two digits. For example, 125
			// seconds gives "2:05" and 75 minutes gives "75:00".
			return string.Format("{0:0}:{1:00}", (int)(timeLeft.TotalMinutes), timeLeft.Seconds);
		}
	}
}
