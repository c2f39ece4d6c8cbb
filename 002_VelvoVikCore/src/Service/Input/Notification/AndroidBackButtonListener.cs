/*
 * Ties the generic listener to AndroidBackButton, so this component receives back-key presses
 * while it is enabled.
 */
using VelvoVik.Core.Service.Input.Handlers;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.Service.Input.Notification
{
	public sealed class AndroidBackButtonListener : AbstractInputListener<AndroidBackButton>
	{
		public AndroidBackButtonListener() {
		}
	}
}
