/*
 * Fills a large coin-pack button with the item's price text and plain quantity, and keeps the item
 * for the inherited purchase.
 */
using VelvoVik.Core.Model.Config.Roots;
using UnityEngine;

public class BigBuyCoinsButtonMediator : BuyCoinsButtonMediator 
{
    public override void SetupButton(StoreConfig.StoreItem storeItem)
    {
        this.storeItem = storeItem;
        PriceText.text = storeItem.costText;
        CoinsText.text = storeItem.quantity.ToString();
    }
}
