/*
 * Small one-button popup whose title, text and button callback arrive through a state entity. When
 * it is enabled, it creates a listener entity, and OnStandardSmallPopupData receives the matching
 * data. The accept button and the back button both route to OnClose. OnClose runs the supplied
 * callback and closes the popup only when the data marked it closeable. Disabling it drops the
 * callback and destroys the listener entity.
 */
using Selrolor.Helpers;
using AldeTix.Services;
using System;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
	public class StandardSmallPopup : BasePopup, IStandardSmallPopupDataListener
	{
		[SerializeField] private UIButton acceptButton;
		[SerializeField] private TextMeshProUGUI titleText;
		[SerializeField] private TextMeshProUGUI descText;
		private StateEntity listenerEntity;
		private Action OnCloseActionToCall;

		protected override void OnEnable()
		{
			base.OnEnable();
			listenerEntity = Contexts.sharedInstance.state.CreateEntity();
			listenerEntity.AddStandardSmallPopupDataListener(this);
		}
		private void OnDisable()
		{
			BackButtonListenerSystem.OnBackButton -= OnClose;
			acceptButton.RemoveAllPressedListeners();
			OnCloseActionToCall = null;
			if (listenerEntity != null)
			{
				listenerEntity.Destroy();
			}
		}


		public void OnStandardSmallPopupData(StateEntity entity, StandardSmallPopupInfo data)
		{
			SetUpView(data);
		}

		/// <summary>
		/// Any old accept listeners are removed before the new one is added. If data arrives again,
		/// one press then still fires the callback once.
		/// </summary>
		private void SetUpView(StandardSmallPopupInfo data)
		{
			BackButtonListenerSystem.OnBackButton += OnClose;
			OnCloseActionToCall = data.OnButtonEvent;
			titleText.text = data.TitleText;
			descText.text = data.DescText;
			closeable = data.Closeable;

			// accept button:
			acceptButton.RemoveAllPressedListeners();
			acceptButton.AddPressedListener(OnClose, this.name);
		}

		/// <summary>
		/// The callback runs even when the popup is not closeable, so a non-closeable popup can
		/// still react to the button while staying open.
		/// </summary>
		protected virtual void OnClose()
		{
			OnCloseActionToCall?.Invoke();
			if (closeable)
				OnCallClosePopup();
		}

		/// <summary>
		/// Defaults to true and is overwritten by each data set in SetUpView.
		/// </summary>
		private bool closeable = true;
	}
}
