/*
 * Event asking InputService to add a listener to, or remove it from, the handler whose type
 * matches HandlerType.
 */
using System;
using VelvoVik.Core.Event;
using UnityEngine.Events;

namespace VelvoVik.Core.Service.Input.Notification
{
	public sealed class InputNotificationEvent : IGameEvent
	{
		public enum ListenerOperation
		{
			Add,
			Remove
		}

		public InputNotificationEvent() {
		}

		public Type HandlerType {
			get; set;
		}

		public IInputListener Listener {
			get; set;
		}

		public ListenerOperation Operation {
			get; set;
		}

		public void Reset() {
			// Reset clears both references and sets Operation to Add, the enum's first value.
			HandlerType = null;
			Listener = null;
			Operation = ListenerOperation.Add;
		}
	}
}
