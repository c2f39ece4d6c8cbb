/*
 * Sends listener add and remove requests to the input handler they target. It also runs every
 * handler's Update in an endless coroutine. Both are set up only when at least one handler was
 * injected. Listeners ask for changes through InputNotificationEvent instead of holding handler
 * references.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Service.Input.Handlers;
using VelvoVik.Core.Service.Input.Notification;
using Zenject;

namespace VelvoVik.Core.Service.Input
{
	public sealed class InputService : IInputService, ISharedService
	{
		private readonly List<IInputHandler> handlers;

		[Inject]
		public InputService(IEventService eventService, IAsyncService asyncService, List<IInputHandler> handlers) {
			this.handlers = handlers;

			// With an empty handler list, no event subscription and no coroutine are started.
			if (handlers.Count > 0) {
				eventService.Persistent.AddEventHandler<InputNotificationEvent>(OnInputNotification);
				asyncService.Run(UpdateHandlers());
			}
		}

		public IEnumerator UpdateHandlers() {
			// Runs forever. It yields after each pass over all handlers, so each pass happens on a
			// separate resume by the async service.
			while (true) {
				foreach (var handler in handlers) {
					handler.Update();
				}

				yield return null;
			}
		}

		private void OnInputNotification(InputNotificationEvent gameEvent) {

			// Checking IsAssignableFrom allows for inheritance in handlers - i.e. add a listener for IInputHandler to receive
			// all input handler notifications
			IInputHandler handler = handlers.FirstOrDefault(h => gameEvent.HandlerType.IsAssignableFrom(h.GetType()));
			// Only the first matching handler gets the listener. If none matches, the request is
			// ignored.
			if (handler != null) {
				if (gameEvent.Operation == InputNotificationEvent.ListenerOperation.Add) {
					handler.AddListener(gameEvent.Listener);
				} else if (gameEvent.Operation == InputNotificationEvent.ListenerOperation.Remove) {
					handler.RemoveListener(gameEvent.Listener);
				}
			}
		}
	}
}
