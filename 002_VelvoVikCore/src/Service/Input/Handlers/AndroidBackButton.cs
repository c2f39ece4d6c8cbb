/*
 * Each update, checks for the back key and notifies only the newest listener, so the most recently
 * enabled screen handles the press.
 */
using System.Linq;
using VelvoVik.Core.Service.Input.Notification;
using UnityEngine;

namespace VelvoVik.Core.Service.Input.Handlers
{
	public sealed class AndroidBackButton : AbstractInputHandler, IInputHandler
	{
		/// <summary>
		/// Unity reports the Android back button as KeyCode.Escape.
		/// </summary>
		private const KeyCode ANDROID_BACK_BUTTON = KeyCode.Escape;

		public AndroidBackButton() {
		}

		public bool IsValid {
			get { return true; }
		}

		public void Update() {
			if (!UnityEngine.Input.GetKeyDown(ANDROID_BACK_BUTTON))
				return;

			if (Count > 0) {
				// Only the last-added listener is told. The earlier listeners are not notified.
				Listeners.Last().Notify();
			}
		}
	}
}
