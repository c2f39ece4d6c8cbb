/*
 * Ordered list of receivers that ignores duplicate adds. Removing a receiver that is absent does
 * nothing.
 */
namespace VelvoVik.Core.Service.Update {
	using System.Collections.Generic;
	
    public sealed class ReceiverList<T> : IUpdateReceiverList<T> {
        /// <summary>
        /// Exposed directly so the dispatcher can iterate over it and clear it without copying.
        /// </summary>
        public List<T> Receivers { get; private set; }

        public ReceiverList() {
            Receivers = new List<T>();
        }

        public void Add(T target) {
            if (!Receivers.Contains(target)) {
                Receivers.Add(target);
            }
        }

        public void Remove(T target) {
            Receivers.Remove(target);
        }
    }
}
