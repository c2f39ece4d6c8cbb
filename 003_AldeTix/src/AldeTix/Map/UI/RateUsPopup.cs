/*
 * Popup asking the player to rate the game. Each time it is enabled, it counts one more showing in
 * the user state and stores the UTC time in epoch milliseconds. Confirming hands off to the
 * rate-us service and then closes. Closing, whether by the cross or by the device back button,
 * only closes the popup.
 */
using System;
using Selrolor.Helpers;
using gs.util;
using TMPro;
using UnityEngine;
using AldeTix.Core.Service.State;
using AldeTix.Services;

namespace AldeTix.Map.UI
{
	public class RateUsPopup : BasePopup
	{
		public const string FMT = "O";

        [SerializeField] private UIButton yesButton;
		[SerializeField] private UIButton closeButton;

		[SerializeField] private TextMeshProUGUI labelText;
		[SerializeField] private TextMeshProUGUI rateUsText;
		[SerializeField] private TextMeshProUGUI notNowText;

		/// <summary>
		/// Labels come from translation keys, so the texts follow the active language.
		/// </summary>
		protected override void Setup()
		{
			var ts = ServiceLocator.TranslationService;
			labelText.text = ts.Translate("HavingFunQuestion");
			rateUsText.text = ts.Translate("RateUs");
			notNowText.text = ts.Translate("NotNow");
		}

		/// <summary>
		/// Listeners are added here and removed in OnDisable. Each open of the popup therefore has
		/// exactly one subscription per button and one on the back button.
		/// </summary>
		protected override void OnEnable()
		{
			base.OnEnable();
			BackButtonListenerSystem.OnBackButton += OnCrossClicked;
            yesButton.AddPressedListener(OnYesClicked, this.name);
			closeButton.AddPressedListener(OnCrossClicked, this.name);
			ServiceLocator.UserState.RateUsShownCount++;
			ServiceLocator.UserState.RateUsShownDate = DateTime.UtcNow.EpochMilliseconds();
		}

		private void OnDisable()
		{
			BackButtonListenerSystem.OnBackButton -= OnCrossClicked;
            yesButton.RemoveAllPressedListeners();
			closeButton.RemoveAllPressedListeners();
		}

		/// <summary>
		/// The service call runs before closing, so the never-ask-again flag is set even though the
		/// popup goes away right after.
		/// </summary>
		private void OnYesClicked()
		{
			ServiceRegistry.Get<RateUsService>().HandleRateActions();
			OnCallClosePopup();
		}

		private void OnCrossClicked()
		{
			OnCallClosePopup();
		}
	}
}
