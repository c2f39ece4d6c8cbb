/*
 * Keeps the local-notifications toggle in step with the flag stored in `GameData` and with
 * `NotificationSettings.enabled`.
 */
using AldeTix.Core.Service.State;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
	public class NotificationsToggleBehaviour : MonoBehaviour
	{

		[SerializeField] private Toggle notificationToggle;

		private void OnEnable()
		{
			notificationToggle.onValueChanged.AddListener(OnToggleNotification);
			// The listener is attached first, so if the stored value differs from the toggle,
			// `OnToggleNotification` runs and writes that same value back.
			notificationToggle.isOn = GameData.IsLocalNotifactionsEnabled();
		}

		private void OnDisable()
		{
			notificationToggle.onValueChanged.RemoveListener(OnToggleNotification);
		}

		private void OnToggleNotification(bool isOn)
		{
			GameData.SetLocalNotifactionsEnabled(isOn);
			ServiceLocator.NotificationSettings.enabled = isOn;
		}
	}
}
