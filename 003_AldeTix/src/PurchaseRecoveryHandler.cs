/*
 * From boot until the map systems are ready, keeps the latest successful purchase. When
 * MapSystemsInitializedEvent arrives, it stops listening to both events. If both a purchase item
 * and a transaction ID are held, it dispatches PurchaseSuccessEvent again with them so the newly
 * created systems can handle it.
 */
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Store;
using UnityEngine;
using Zenject;

[CreateAssetMenu(fileName = "PurchaseRecoveryHandler", menuName = "UC/Bootstrap/PurchaseRecoveryHandler")]
public class PurchaseRecoveryHandler : AbstractBootableObject
{
    [Inject] private IEventService eventService;

    private StoreConfig.BundledItem cachedItem;
    private string cachedTransactionID;

    public override void OnBoot()
    {
        eventService.AddEventHandler<PurchaseSuccessEvent>(OnPurchaseSuccess);
        eventService.AddEventHandler<MapSystemsInitializedEvent>(OnMapSystemsReady);
    }

    private void OnPurchaseSuccess(PurchaseSuccessEvent obj)
    {
        // A later purchase overwrites an earlier one, so only the last is replayed.
        cachedItem = obj.storeItem;
        cachedTransactionID = obj.transactionID;
    }

    private void OnMapSystemsReady()
    {
        // Removing the handlers before dispatching keeps the replayed event from being cached
        // again and makes recovery run only once.
        eventService.RemoveEventHandler<PurchaseSuccessEvent>(OnPurchaseSuccess);
        eventService.RemoveEventHandler<MapSystemsInitializedEvent>(OnMapSystemsReady);
        if (cachedItem != null && cachedTransactionID != null)
        {
            eventService.Dispatch<PurchaseSuccessEvent>((e) =>
            {
                e.storeItem = cachedItem;
                e.transactionID = cachedTransactionID;
                cachedItem = null;
                cachedTransactionID = null;
            });
        }
    }
}
