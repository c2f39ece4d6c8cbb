/*
 * Declares a store service that is also a storekit listener, with initialize, buy and restore.
 */
using Velvovik.Storekit.api;

namespace VelvoVik.Core.Service
{
	public interface IStoreService : ISharedService, IStorekitListener
	{
		string SubscriptionSKU { get; }

		void Initialize();
		void BuySKU(string sku);
		void RestorePurchases();
	}
}
