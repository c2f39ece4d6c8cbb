/*
 * Fills a small coin-pack button with an inline coin sprite before the formatted quantity, the
 * price text, and the icon looked up by the item's asset name.
 */
using VelvoVik.Core.Model.Config.Roots;

public class SmallBuyCoinsButtonMediator : BuyCoinsButtonMediator
{
    public override void SetupButton(StoreConfig.StoreItem storeItem)
    {
        this.storeItem = storeItem;
        CoinsText.text = "<sprite name=\"inline_coin\">" + StringHelper.GetFormattedValue(storeItem.quantity);
        PriceText.text = storeItem.costText;
        SetIcon(storeItem.assetName);
    }
}
