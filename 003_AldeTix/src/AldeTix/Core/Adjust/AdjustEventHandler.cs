/*
 * Starts the Adjust SDK once the backend client future resolves, and sends an Adjust event each
 * time a purchase succeeds. Start waits on the future. Its callback registers the purchase handler
 * first and then configures and starts Adjust. InitializeAdjust reads futureBackend.Value, so it
 * must only run from inside that callback. Every session sent to Adjust carries the backend user
 * id, the platform data's app id and the JUDI value as callback parameters.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Config;
using VelvoVik.Core.Service;
using gs.judi;
using VelvoVik.Core.Service.Store;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace AldeTix.Core.Adjust
{
    using com.adjust.sdk;

    [RequireComponent(typeof(Adjust))]
    public class AdjustEventHandler : UnityCoreBehaviour
    {
        [SerializeField] Adjust adjustBehaviour;
        
        [SerializeField] private PlatformData iOSData;
        [SerializeField] private PlatformData androidData;
        [SerializeField] private PlatformData amazonData;
        
        [Inject] private IEventService eventService;
        [Inject] private Future<gs.Client> futureBackend;

        /// <summary>
        /// Filled in by InitializeAdjust from the backend's "userId" identifier and sent under
        /// platformKey.
        /// </summary>
        private string deviceID;
        private string platformKey;
        private PlatformData platformData;
        
        private void Start()
        {
            futureBackend.WithValue(backend =>
            {
                SetUpListeners();
                InitializeAdjust();
            });
        }
        
        private void SetUpListeners()
        {
            eventService.Persistent.AddEventHandler<PurchaseSuccessEvent>(OnPurchaseSuccess);
        }

        private void InitializeAdjust()
        {
            deviceID = futureBackend.Value.GetIdentifier<string>("userId");
            platformKey = "jc_android_id";
            platformData = androidData;
            
            // Only debug builds honour the environment and log level set on the Adjust component.
            // Other builds are forced to Production with logging suppressed.
            var environment = Debug.isDebugBuild ? adjustBehaviour.environment : AdjustEnvironment.Production;
            var logLevel = Debug.isDebugBuild ? adjustBehaviour.logLevel : AdjustLogLevel.Suppress;
            // The third argument is true exactly when the chosen level is Suppress, so it follows
            // the debug-build choice above.
            AdjustConfig adjustConfig = new AdjustConfig(adjustBehaviour.appToken, environment, logLevel == AdjustLogLevel.Suppress);
            adjustConfig.setLogLevel(logLevel);
            // These session parameters are registered before Adjust.start below, ahead of the
            // first tracked session.
            Adjust.addSessionCallbackParameter(platformKey, deviceID);
            // Add any application Id to be passed to Adjust.
            Adjust.addSessionCallbackParameter("application_cd", platformData.appId);
            // Add JUDI.
            Adjust.addSessionCallbackParameter("judi", JudiManager.GetJUDI());

            Adjust.start(adjustConfig);
        }

        private void OnPurchaseSuccess()
        {
            Adjust.trackEvent(new AdjustEvent("ADJUST_PURCHASE_EVENT_TOKEN"));
        }
    }
}
