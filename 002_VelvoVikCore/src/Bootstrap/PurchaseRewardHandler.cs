/*
 * Turns purchase successes into rewards: once booted it listens for PurchaseSuccessEvent, applies
 * the purchased item's type and quantity through the reward service, and then applies each bundled
 * item as a bonus.
 */
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Store;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Bootstrap
{
    [CreateAssetMenu(fileName = "PurchaseRewardHandler", menuName = "UC/Bootstrap/PurchaseRewardHandler")]
    public class PurchaseRewardHandler : AbstractBootableObject
    {
        [Inject] private IEventService eventService;
        [Inject] private IRewardService rewardService;

        public override void OnBoot() {
            eventService.Persistent.AddEventHandler<PurchaseSuccessEvent>(OnPurchaseSuccessEvent);
        }

        protected virtual void OnPurchaseSuccessEvent(PurchaseSuccessEvent gameEvent) {
            var item = gameEvent.storeItem;
            rewardService.Apply(item.type, item.quantity);
            foreach (var bundledItem in item.bundledItems) {
                // Bonuses are applied after the main reward, one call per bundled item, and each
                // call carries the parent item's sku.
                rewardService.ApplyBonus(bundledItem.type, bundledItem.quantity, item.sku);
            }
        }
    }
}
