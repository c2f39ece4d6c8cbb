/*
 * On Start, builds one coin pack per SKU from the first store entry in config, instantiating the
 * prefab under storePacksParent. Each pack is configured through its BuyCoinsButtonMediator.
 */
using VelvoVik.Core.Model.Config.Roots;
using AldeTix.Core.Service.State;

using UnityEngine;

public class CoinsIapsMediator : MonoBehaviour {
    [SerializeField]
    private GameObject smallPack;
    [SerializeField]
    private Transform storePacksParent;
    
    private void Start() {
        SetupButtons();
    }

    private void SetupButtons() {
        // Only entries[0] is read, so the config needs at least one entry.
        StoreConfig.StoreEntry storeConfig = ServiceLocator.Config.Get<StoreConfig>().entries[0];
        CreatePackUI(storeConfig.skus);
    }

    private void CreatePackUI(StoreConfig.StoreItem[] skuStoreItems) {
        foreach (var skuStoreItem in skuStoreItems) {
            var pack = Instantiate(smallPack, storePacksParent, false);
            var btnMediator = pack.GetComponent<BuyCoinsButtonMediator>();
            // A pack without the component stays instantiated but unconfigured.
            if (btnMediator == null) {
                continue;
            }
            
            btnMediator.gameObject.SetActive(true);
            btnMediator.SetupButton(skuStoreItem);
        }
    }
}
