/*
 * A component whose Restore method asks the injected store service to restore purchases.
 */
using VelvoVik.Core.Component;
using Zenject;

namespace VelvoVik.Core.Service.Store {
	public class PurchaseRestorer : UnityCoreBehaviour {
		[Inject]
		private IStoreService store;

		public void Restore() {
			store.RestorePurchases();
		}
	}
}
