/*
 * Owns the app's storekit. The constructor defers Initialize until the AppInitialized blockade
 * clears. Initialize then creates a storekit from the configured products and initializes it once
 * a connection ping succeeds. Failed pings and failed initializations register the manager for
 * per-frame updates, which retry after a delay that doubles per attempt, up to one minute. Once
 * initialized, buys go to the storekit, and its callbacks become events: successful purchases
 * become PurchaseSuccessEvents (consumables only after consumption), failures become
 * PurchaseFailureEvents, and subscription checks become SubscriptionUpdatedEvents. Debug builds
 * can fake purchases through a config flag.
 */
using System;
using System.Linq;
using VelvoVik.Core.Event;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Service.Scene;
using VelvoVik.Core.Service.Update;
using VelvoVik.Core.Utilities;
using Velvovik.Storekit.api;
using Velvovik.Storekit.api.models;
using UnityEngine;
using Zenject;
using DateTime = VelvoVik.Core.Utilities.DateTime;

namespace VelvoVik.Core.Service.Store
{
    public class StoreManager : IStoreService, IUpdateReceiver, ISharedService, IStorekitListener
    {
        /// <summary>
        /// Base retry delay in seconds, used as is after the first attempt.
        /// </summary>
        private const int PING_INTERVAL_SECONDS = 1;
        /// <summary>
        /// Upper bound on the doubled retry delay, in seconds.
        /// </summary>
        private const int MAX_INTERVAL_SECONDS = 60;
        private const int INTERVAL_MULTIPLIER = 2;
        
        public string SubscriptionSKU
        {
            get;
            private set;
        }

        [Inject]
        private VelvoVik.Core.Service.Logging.ILogger logger;
        [Inject]
        private IUserStateService user;
        [Inject]
        private IConfigService config;
        [Inject]
        private IStoreItemProvider storeItemProvider;
        [Inject] private IAsyncService asyncService;
        [Inject] private IConnectionService connectionService;
        [Inject] private IUpdateService updateService;

        /// <summary>
        /// Set true only by OnInitializeSuccess. It gates real purchases, the subscription recheck
        /// on resume, and the retry loop.
        /// </summary>
        private bool initialized;
        private BaseStorekit store;
        
        private readonly IEventService eventService;
        private readonly string licenseKey;

        /// <summary>
        /// Counts connection attempts. Nothing here resets it, so after a later Initialize the
        /// delays continue from the grown count.
        /// </summary>
        private int attempts;
        /// <summary>
        /// Seconds added up by OnUpdate since the last retry was scheduled, compared against
        /// pingInterval.
        /// </summary>
        private float timeSincePing;
        private float pingInterval;
        
        [Inject]
        public StoreManager(IEventService eventService, IBlockadeService blockadeService, string licenseKey) {
            this.eventService = eventService;
            this.licenseKey = licenseKey;
            
            // While the store is uninitialized, a scene load restarts the retry countdown. After
            // initialization, returning from pause rechecks subscriptions.
            eventService.Persistent.AddEventHandler<SceneEventUnitySceneLoaded>(OnSceneLoaded);
            eventService.Persistent.AddEventHandler<ApplicationPauseEvent>(pauseEvent =>
            {
                if (initialized && !pauseEvent.paused) {
                    // Need to check for Subscription SKU's updates when we return from background state
                    UpdateSubscriptionStatus();
                } 
            });

            // The first storekit is created only once the AppInitialized blockade is no longer
            // blocking.
            blockadeService.WhenNotBlocked(BlockadeType.AppInitialized, true, Initialize);
        }
        
        public void Initialize() {
            // Disposes any earlier storekit and clears the flag, so a repeat call starts a fresh
            // initialization cycle.
            if (store != null) store.Dispose();
            initialized = false;
            store = null;
            CreateStorekit();
        }

        public void BuySKU(string sku) {
            // Faking needs both a debug build and the config flag; otherwise the real path runs.
            if (Debug.isDebugBuild && config.Get<StoreConfig>().fakePurchasesOnDebugBuild) {
                FakeBuy(sku);
            } else {
                RealBuy(sku);
            }
        }

        public void RestorePurchases() {
            // Any exception, including the one thrown when store is still null before the first
            // Initialize, is discarded without a log.
            try {
                store.RestorePurchases();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Called when IAP initializes successfully.
        /// </summary>
        public void OnInitializeSuccess() {
            logger.Info("OnStorekitInitialized Called.");

            // Stops the retry loop and the scene-load trigger, since neither applies after
            // success.
            updateService.Updates.Remove(this);
            eventService.RemoveEventHandler<SceneEventUnitySceneLoaded>(OnSceneLoaded);
            
            initialized = true;
            
            // Subscription state is refreshed before StoreInitializedEvent goes out.
            UpdateSubscriptionStatus();

            eventService.Dispatch<StoreInitializedEvent>();
        }
        
        public void OnInitializeFail(StorekitFailure failure) {
            // The retry is scheduled before logging, so the logged pingInterval is the new delay.
            ReinitializeWhenConnected();

            logger.Error("OnInitializeFailed: Reason '{0}'. Retrying in {1} seconds...", failure.Reason, pingInterval);
        }

        public void OnPurchaseInitiatedFromStore(StorekitProduct product) {
            logger.Info("OnPurchaseInitiatedFromStore: Product: {0}", product.ProductId);
        }

        public void OnPurchaseSuccess(StorekitProduct product) {
            logger.Info("OnPurchaseSuccess: PASS. Product: {0}", product.ProductId);
            // Consumables are awarded later, in OnConsumeSuccess, after consumption is confirmed.
            // Other types refresh subscription state and are awarded at once.
            if (product.Type == StorekitProductType.Consumable) {
                store.ConsumeProduct(product);
            } else {
                UpdateSubscriptionStatus();
                AwardPurchase(product.ProductId, product.Receipt.AnalyticsTransactionId);
            }
        }

        public void OnPurchaseFail(StorekitProduct product, StorekitFailure failure) {
            string log = string.Format("OnPurchaseFail: Product: '{0}', PurchaseFailureReason: {1} - {2}", product == null ? "null" : product.ProductId, failure.Reason.ToString(), failure.Message);
            // A user cancel is logged as info instead of an error, but both cases dispatch the
            // failure event.
            if (failure.Reason == StorekitFailureReason.UserCancelled) {
                logger.Info(log);
            } else {
                logger.Error(log);
            }

            eventService.Dispatch<PurchaseFailureEvent>(e => e.failure = failure);
        }

        public void OnPurchasesRestoreSuccess() {
            logger.Info("OnPurchasesRestoreSuccess: Called.");
        }

        public void OnPurchasesRestoreFail(StorekitFailure failure) {
            logger.Error("OnPurchasesRestoreFail: {0}", failure.Message);
        }

        public void OnConsumeSuccess(StorekitProduct product) {
            logger.Info("OnConsumeSuccess: {0}", product.ProductId);
            
            AwardPurchase(product.ProductId, product.Receipt.AnalyticsTransactionId);
        }

        public void OnConsumeFail(StorekitProduct product, StorekitFailure failure) {
            logger.Error("OnConsumeFail: Failed to consume {0}. Error: {1}", product.ProductId, failure.Message);
        }

        public void OnSubscriptionChecked(StorekitProduct product, bool active) {
            // An inactive result sets SubscriptionSKU to null, which makes Subscribed false on the
            // dispatched event.
            SubscriptionSKU = active ? product.ProductId : null;
            eventService.Dispatch<SubscriptionUpdatedEvent>(gameEvent => gameEvent.subscriptionSKU = SubscriptionSKU);
        }

        private void RealBuy(string sku) {
            // The log text starts as the not-initialized message and is replaced only on the
            // purchase path, so one log call covers both branches.
            var log = "RealBuy: Not initialized.";

            if (initialized) {
                log = "RealBuy: Purchasing product asynchronously: " + sku;
                
                store.PurchaseProduct(sku);
            }
            else {
                // The purchase is dropped, and StoreEventHandler shows an error popup in response
                // to this event.
                eventService.Dispatch<UninitializedStoreEvent>();
            }

            logger.Info(log);
        }

        private void FakeBuy(string sku) {
            // The award runs on the next frame with a null transaction ID.
            asyncService.OnNextFrame(() => {
                AwardPurchase(sku, null);
            });
        }

        private void AwardPurchase(string sku, string transactionID) {
            // GetStoreItem throws for a sku missing from the config, before HasPaid changes or any
            // event is dispatched.
            var item = storeItemProvider.GetStoreItem(sku);
            logger.Info("AwardPurchase: Product: {0}", item.sku);

            // Every award overwrites HasPaid with the current Unix time.
            user.HasPaid = VelvoVik.Core.Utilities.DateTime.GetUnixTime();
            eventService.Dispatch<PurchaseSuccessEvent>(e =>
            {
                e.storeItem = item;
                e.transactionID = transactionID;
            });
        }
        
        /// <summary>
        /// Checks whether there is an active subscription. Our lifetime max at this time is only 1 subscription,
        /// that is why we stop at the first active one.
        /// </summary>
        private void UpdateSubscriptionStatus() {
            var products =  store.GetProcessedProducts();
            // If no receipted subscription is active, nothing is dispatched and SubscriptionSKU
            // keeps its previous value.
            var subscriptions = products.Where(product => product.Type == StorekitProductType.Subscription && product.Receipt != null);
            foreach (var product in subscriptions) {
                if (store.IsSubscriptionActive(product)) {
                    // Online, the check is handed to the storekit's IsSubscriptionReallyActive.
                    // Offline, the local active result is reported at once through
                    // OnSubscriptionChecked.
                    connectionService.Ping(connected =>
                    {
                        if (connected) store.IsSubscriptionReallyActive(product);
                        else OnSubscriptionChecked(product, true);
                    });
                    break;
                }
            }
        }
        
        private void CreateStorekit() {
            var playStore = StorekitStore.Google;
            // The provider's sku-to-product-type map tells the storekit which products to handle.
            var dictionary = storeItemProvider.GetProducts();
            if (playStore == StorekitStore.Fake) {
                store = new FakeStorekit(dictionary, this, storeItemProvider, false, playStore);
            }
            else {
                store = new JCStorekit(dictionary, this, storeItemProvider, false, playStore, licenseKey, null);
            }

            InitializeIfConnected();
        }

        private void InitializeIfConnected() {
            // The manager leaves the update loop while the ping is pending, so OnUpdate cannot
            // start a second attempt meanwhile.
            updateService.Updates.Remove(this);
            // The count goes up before the ping, so the first failure sees attempts 1.
            attempts++;
            
            connectionService.Ping(connected =>
            {
                if (connected) {
                    store.Initialize();
                }
                else {
                    ReinitializeWhenConnected();
                }
            });
        }

        private void ReinitializeWhenConnected() {
            timeSincePing = 0;
            // Delay = 1 × 2^(attempts − 1), capped at 60. For example, attempts 1 gives 1 s, 3
            // gives 4 s, and 7 gives 64, capped to 60 s.
            pingInterval = Mathf.Min(PING_INTERVAL_SECONDS * Mathf.Pow(2, Mathf.Max(0, attempts - 1)), MAX_INTERVAL_SECONDS);
            
            // Joining the update list starts the countdown in OnUpdate.
            updateService.Updates.Add(this);
        }

        void IUpdateReceiver.OnUpdate() {
            // Time.deltaTime is scaled time, so a time scale of zero stops the countdown.
            timeSincePing += Time.deltaTime;

            if (initialized) {
                updateService.Updates.Remove(this);
            } else if (timeSincePing > pingInterval) {
                InitializeIfConnected();
            }
        }

        private void OnSceneLoaded() {
            // Restarts the countdown from zero with a recomputed delay, but only while a storekit
            // exists and has not initialized.
            if (!initialized && store != null) {
                ReinitializeWhenConnected();
            }
        }
    }
}
