using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Model
{
    /// <summary>
    /// Keeps listeners and calls each of them with this object on NotifyListeners, in the order
    /// they were added.
    /// </summary>
    public class Observable : IObservable<Observable>
    {
        private readonly List<Action<Observable>> listeners = new List<Action<Observable>>();

        public void AddListener(Action<Observable> action)
        {
            listeners.Add(action);
        }

        public void RemoveListener(Action<Observable> action)
        {
            listeners.Remove(action);
        }

        public void NotifyListeners()
        {
            // A copy is walked, so listeners may add or remove listeners while being notified.
            foreach (var listener in listeners.ToArray())
            {
                listener(this);
            }
        }

        protected void ClearListeners()
        {
            listeners.Clear();
        }
    }
}
