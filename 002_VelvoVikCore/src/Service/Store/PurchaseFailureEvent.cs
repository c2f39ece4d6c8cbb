/*
 * A game event carrying a store purchase failure, which Reset sets to null.
 */
using VelvoVik.Core.Event;
using Velvovik.Storekit.api;

namespace VelvoVik.Core.Service.Store {
	public sealed class PurchaseFailureEvent : IGameEvent {
		public StorekitFailure failure;

		public void Reset() {
			failure = null;
		}
	}
}
