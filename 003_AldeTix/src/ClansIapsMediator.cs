/*
 * On Start, reads the clan store items from config and instantiates one pack prefab per item under
 * storePacksParent. Each pack is configured through its BuyClanItemButtonMediator.
 */
using VelvoVik.Core.Model.Config.Roots;
using AldeTix;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;

using UnityEngine;

public class ClansIapsMediator : MonoBehaviour {
    [SerializeField]
    private GameObject smallPack;
    [SerializeField]
    private Transform storePacksParent;
    
    private void Start() {
        SetupButtons();
    }

    private void SetupButtons() {
        ClansConfig.SoftCurrencyStore clanStore = ServiceLocator.Config.Get<ClansConfig>().clanStore;
        CreatePackUI(clanStore.items);
    }

    private void CreatePackUI(ClansConfig.SoftCurrencyItem[] skuStoreItems) {
        foreach (var skuStoreItem in skuStoreItems) {
            var pack = Instantiate(smallPack, storePacksParent, false);
            var buyClanItemButtonMediator = pack.GetComponent<BuyClanItemButtonMediator>();
            // A pack without the mediator component stays instantiated but is neither activated
            // nor set up.
            if (buyClanItemButtonMediator == null) {
                continue;
            }
            
            // Activated explicitly, so the prefab can be stored inactive.
            buyClanItemButtonMediator.gameObject.SetActive(true);
            buyClanItemButtonMediator.SetupButton(skuStoreItem);
        }
    }
}
