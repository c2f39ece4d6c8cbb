/*
 * Builds one store page from the config entry at storeIndex. Initialize starts one entry per sku
 * and returns their futures in sku order. Each future resolves after three steps: the prefab asset
 * loads, an instance is created under entryContainer through the injecting factory, and its
 * StoreItemEntry is initialized and hooked to the click dispatcher. Every step is virtual so
 * subclasses can replace it.
 */
using System.Collections.Generic;
using VelvoVik.Core.Component;
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Analytics;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Store
{
    public class StoreLayout : UnityCoreBehaviour
    {
        [SerializeField]
        protected int storeIndex;
        [SerializeField]
        protected StoreClickEventDispatcher itemClickDispatcher;
        [SerializeField]
        protected UnityEngine.Transform entryContainer;
        [SerializeField, WeakReferenceFilter(typeof(GameObject))]
        private WeakReference entryPrefab;
        [Inject]
        protected IInjectingFactory factory;
        [Inject]
        protected IAssetService assetService;
        [Inject]
        protected IConfigService config;

        public virtual List<Future<StoreItemEntry>> Initialize(PopupConfig popupConfig) {
            // storeIndex must be a valid index into the entries array, or this line throws.
            var storeConfig = config.Get<StoreConfig>().entries[storeIndex];

            // The returned futures are unresolved, so callers must wait on each value rather than
            // read it at once.
            var futures = new List<Future<StoreItemEntry>>(storeConfig.skus.Length);
            foreach (var storeItem in storeConfig.skus) {
                futures.Add((CreateEntry(storeConfig,storeItem)));
            }

            return futures;
        }

        protected virtual Future<StoreItemEntry> CreateEntry(StoreConfig.StoreEntry storeEntry, StoreConfig.StoreItem storeItem) {
            var futureEntry = new Future<StoreItemEntry>();
            // Initialize and AddClickListener both run before the future is set, so anyone waiting
            // receives a fully wired entry.
            InstantiateEntryPrefab(storeItem).WithValue(item => {
                // The prefab root must carry a StoreItemEntry; otherwise entry is null and
                // Initialize throws.
                var entry = item.GetComponent<StoreItemEntry>();
                entry.Initialize(storeEntry, storeItem);
                entry.AddClickListener(itemClickDispatcher);
                futureEntry.Value = entry;
            });
            return futureEntry;
        }

        protected virtual Future<GameObject> InstantiateEntryPrefab(StoreConfig.StoreItem storeItem) {
            var futureObject = new Future<GameObject>();
            // The asset service is asked for the prefab once per entry, by the weak reference's
            // name.
            assetService.Load<GameObject>(entryPrefab.Name).WithValue(prefab => {
                futureObject.Value = factory.Create(prefab, entryContainer);
            });
            return futureObject;
        }
    }
}
