/*
 * Base class for store buttons. Subclasses fill the texts in SetupButton and store the item, and
 * the inherited press handler creates a state entity carrying a hard-currency transaction request
 * for that item's sku. The listener is added on enable, and every press listener is removed on
 * disable.
 */
using VelvoVik.Core.Model.Config.Roots;
using Selrolor.Helpers;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class BuyCoinsButtonMediator : BaseUI
{
    [SerializeField]
    protected UIButton button;
    [SerializeField]
    protected TextMeshProUGUI PriceText;
    [SerializeField]
    protected TextMeshProUGUI CoinsText;
    [SerializeField]
    protected Image icon;

    /// <summary>
    /// Held as the bundled type so subclasses can store different item kinds.
    /// </summary>
    protected StoreConfig.BundledItem storeItem;

    private GenericAction OnClose;

    /// <summary>
    /// Does nothing here; each subclass decides how the texts and icon are filled.
    /// </summary>
    public virtual void SetupButton(StoreConfig.StoreItem storeItem)
    {
    }

    protected virtual void OnEnable()
    {
        button.AddPressedListener(BuyCoins);
    }

    private void OnDisable()
    {
        button.RemoveAllPressedListeners();
    }

    public void OnCloseDialog(GenericAction handler)
    {
        OnClose += handler;
    }

    private void BuyCoins()
    {
        var requestEntity = Contexts.sharedInstance.state.CreateEntity();
        // If the stored item is not a store item, the cast yields null and the request is given a
        // null sku.
        requestEntity.AddHardCurrencyTransactionRequest((storeItem as StoreConfig.StoreItem)?.sku);
    }

    protected void SetIcon(string id)
    {
        // The sprite comes from StoreIconService by id and replaces the serialized icon image's
        // sprite.
        var store = ServiceRegistry.Get<StoreIconService>();
        var icon = store.GetStoreIcon(id);
        this.icon.sprite = icon;
    }
}
