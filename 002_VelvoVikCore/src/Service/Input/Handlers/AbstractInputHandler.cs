/*
 * Keeps an ordered list of input listeners for handler subclasses, who read it through Listeners
 * and Count. Adding a listener again moves it to the end, so the last entry is always the most
 * recent one added.
 */
using System.Collections.Generic;
using VelvoVik.Core.Service.Input.Notification;

namespace VelvoVik.Core.Service.Input.Handlers
{
	public abstract class AbstractInputHandler
	{
		private readonly List<IInputListener> listeners = new List<IInputListener>();

		protected AbstractInputHandler() {
		}

		protected IEnumerable<IInputListener> Listeners {
			get { return listeners; }
		}

		protected int Count {
			get { return listeners.Count; }
		}

		public void AddListener(IInputListener listener) {
			// Removing first keeps each listener in the list once and puts a re-added listener at
			// the end, where AndroidBackButton looks for it.
			RemoveListener(listener);
			listeners.Add(listener);
		}

		public void RemoveListener(IInputListener listener) {
			listeners.Remove(listener);
		}
	}
}
