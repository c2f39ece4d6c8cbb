/*
 * A Unity component that connects itself to the input handler of type T while it is enabled, and
 * fires its inspector-set UnityEvent when notified. Enabling and disabling send add and remove
 * events that InputService sends to the matching handler.
 */
using System.Collections.Generic;
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Input.Handlers;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.Service.Input.Notification
{
	public abstract class AbstractInputListener<T> : UnityCoreBehaviour, IInputListener where T : IInputHandler
	{
		[SerializeField] private UnityEvent onInput;
		[Inject] private IEventService eventService;

		protected AbstractInputListener() {
		}

		public void Notify() {
			onInput.Invoke();
		}

		/// <summary>
		/// Each enable adds the listener again, so with AbstractInputHandler's re-add order the
		/// most recently enabled listener is last.
		/// </summary>
		private void OnEnable() {
			DispatchEvent(InputNotificationEvent.ListenerOperation.Add);
		}

		private void OnDisable() {
			DispatchEvent(InputNotificationEvent.ListenerOperation.Remove);
		}

		private void DispatchEvent(InputNotificationEvent.ListenerOperation operation) {
			eventService.Dispatch<InputNotificationEvent>(e => {
				// InputService matches this type against its handlers with IsAssignableFrom.
				e.HandlerType = typeof(T);
				e.Listener = this;
				e.Operation = operation;
			});
		}
	}
}
