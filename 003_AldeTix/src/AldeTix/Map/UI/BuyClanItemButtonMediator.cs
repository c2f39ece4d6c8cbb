/*
 * Sets up a store button for a clan soft-currency item and, when it is pressed, raises a
 * soft-currency purchase as a new state entity. SetupButton must run before a press, because the
 * press handler reads the item stored there.
 */
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using UnityEngine;
using Zenject;

namespace AldeTix.Map.UI
{
    public class BuyClanItemButtonMediator : BuyCoinsButtonMediator
    {
        public void SetupButton(ClansConfig.SoftCurrencyItem storeItem)
        {
            this.storeItem = storeItem;
            this.PriceText.text = storeItem.costText;

            var itemText = string.Empty;
            if (!string.IsNullOrEmpty(storeItem.assetName))
            {
                // A TextMeshPro inline sprite tag goes before the quantity. With an empty
                // assetName only the number is shown, so quantity 5 displays as "5".
                itemText = $"<sprite name=\"{storeItem.assetName}\">";
            }
            this.CoinsText.text = itemText + storeItem.quantity;
        }

        /// <summary>
        /// Overrides the base without calling it, so a press runs only BuyClanItem and never the
        /// inherited hard-currency purchase. The base OnDisable still clears all listeners.
        /// </summary>
        protected override void OnEnable()
        {
            button.AddPressedListener(BuyClanItem);
        }

        private void BuyClanItem()
        {
            var requestEntity = Contexts.sharedInstance.state.CreateEntity();
            requestEntity.isTransaction = true;

            // storeItem is held as the base bundled type, so it is cast back to the clan item type
            // that SetupButton stored.
            var clanItem = storeItem as ClansConfig.SoftCurrencyItem;
            requestEntity.AddSoftCurrencyTransactionRequest(clanItem.sku);
            requestEntity.AddSoftCurrencyPrice(clanItem.currencyCost, clanItem.costType);
            requestEntity.isTransactionRequest = true;
            requestEntity.isTransactionBegin = true;
        }
    }
}
