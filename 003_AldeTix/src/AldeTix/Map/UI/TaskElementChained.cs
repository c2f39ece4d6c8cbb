/*
 * Quest card for a step in a quest chain. It shows the star cost on its button and the step
 * progress. On accept it checks the star cost. The last quest in the chain slides out; any other
 * step starts its quest through QuestsManager.
 */
using System.Collections;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using TMPro;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace AldeTix.Map.UI {
	public class TaskElementChained : TaskElement {
		[SerializeField] private TextMeshProUGUI buttonText;

		[SerializeField] private TextMeshProUGUI progressText;

		protected override void Setup() {
			base.Setup();

			buttonText.text = starCost.ToString();
		}

		public override void SetupData(QuestDialog dialog, QuestDescription data) {
			base.SetupData(dialog, data);

			SetProgress();
		}

		protected override IEnumerator OnAcceptPressedCoroutine() {
			if (CheckIfCanPayStarCost()) {
				BlockUI();
				// Blocks input, then waits one frame before choosing which path to take.
				yield return null;

				if (IsLatestQuestInChain()) {
					StartCoroutine(MarkAsToSlideOut());
				}
				else {
					StartCoroutine(MarkAsFinished());
				}
			}
			else {
				OnNotEnoughCurrency();
			}
		}

		private IEnumerator MarkAsFinished() {
			// After this, further presses no longer reach this card's handlers while the quest
			// starts.
			acceptButton.RemoveAllPressedListeners();

			QuestsManager.Instance.StartQuest(questId);

			// The UI stays blocked for a tenth of a second after the quest starts.
			yield return new WaitForSeconds(0.1f);

			UnblockUI();
		}

		private void SetProgress() {
			var actualStep = questElementData.StepNumber;

			// For example, step 2 of a 5-step chain shows "2/5".
			progressText.text = actualStep + "/" + questElementData.StepsTotal;
		}
	}
}
