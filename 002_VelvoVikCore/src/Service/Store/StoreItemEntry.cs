/*
 * One row of the store UI. Initialize fills the quantity label and the price text, stores the sku,
 * wires the buy button to purchase that sku, and loads the item's sprite. AddClickListener adds a
 * second button listener that reports the same sku to a click dispatcher. Both listeners read the
 * sku field at click time, so Initialize only has to run before the first click.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Analytics;
using VelvoVik.Core.Utilities.UnityEvent;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace VelvoVik.Core.Service.Store
{
    public class StoreItemEntry : UnityCoreBehaviour
    {
        protected string sku;

        [SerializeField]
        protected Button buyButton;
        [SerializeField]
        private StringEvent buyButtonText;
        [SerializeField]
        private StringEvent coinText;
        [SerializeField]
        private Image image;
        [SerializeField]
        private UnityEngine.Transform bonusContainer;
        [SerializeField]
        private string defaultAssetName;
        [Inject]
        private IStoreService store;
        [Inject]
        private IAssetService assetService;

        public UnityEngine.Transform BonusContainer
        {
            get { return bonusContainer; }
        }

        public Button BuyButton
        {
            get { return buyButton; }
        }

        public virtual void Initialize(StoreConfig.StoreEntry storeEntry, StoreConfig.StoreItem storeItem) {
            // Example: prefix "x", quantity 500 and postfix " coins" give "x500 coins".
            coinText.Invoke(string.Format("{0}{1}{2}", storeEntry.entryPrefix, storeItem.quantity.ToString(), storeEntry.entryPostfix));
            buyButtonText.Invoke(storeItem.costText);
            sku = storeItem.sku;

            // The lambda reads the sku field, not a copied value, so it buys whatever sku the
            // entry holds when clicked.
            buyButton.onClick.AddListener(() => { store.BuySKU(sku); });

            // A null or empty item asset name falls back to defaultAssetName. If both are empty,
            // nothing is loaded and the Image keeps its current sprite.
            var assetName = string.IsNullOrEmpty(storeItem.assetName) ? defaultAssetName : storeItem.assetName;
            if(!string.IsNullOrEmpty(assetName))
                assetService.Load<Sprite>(assetName).WithValue(sprite => { image.sprite = sprite; });
        }
        
        public void AddClickListener(StoreClickEventDispatcher dispatcher)
        {
            buyButton.onClick.AddListener(() => { dispatcher.Dispatch(sku); });
        }
    }
}
