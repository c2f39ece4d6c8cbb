/*
 * Supplies session-level values read from the backend client and Unity at the moment each key is
 * requested: locale, client id, advertiser and device identifiers, push token, connectivity and
 * session type. Once the backend future resolves, a coroutine polls every second until the client
 * id exists and then dispatches a session data event, using the Android subclass on that platform.
 * If the push token was missing at that point, it dispatches a second time once the token appears.
 * Session type is computed on the first read, by comparing the app version with the one last saved
 * for the user, and is then cached.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using UnityEngine;
    using System.Collections;
    using Core.Event;
    using Events;
    using Utilities;
    using Zenject;
    using gs;
    using gs.unity;
    using gs.judi;

    /// <summary>
    /// Session data source.
    /// </summary>
    public sealed class SessionDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string LOCALE = "loc";
        private const string BACKEND_ID = "backend_id";
        private const string SESSION_TYPE = "session_type";
        private const string ADVERTISER_ID = "advertiser_id";
        private const string PUSH_NOTIFICATION_TOKEN_ID = "token_id";
        private const string ONLINE_STATUS = "online";
        private const string CONNECTION_TYPE = "connection_type";
        private const string JUDI = "judi";

        // Session types.
        private const string SESSION_TYPE_DEFAULT = "NONE";
        private const string SESSION_TYPE_INSTALL = "IN";
        private const string SESSION_TYPE_UPGRADE = "UP";

        // Polling interval for client id required to start a session.
        private const float CLIENT_ID_POLL_INTERVAL = 1f;

        [Inject]
        private IConnectionService connection;

        [Inject]
        private IUserStateService user;

        // Backend client.
        private Client backend;

        // Session type worked out on the first read.
        private string cachedSessionType;

        [Inject]
        public SessionDataSource(IEventService eventService, Future<Client> futureBackend, IAsyncService asyncService)
        {
            futureBackend.WithValue((backend) =>
            {
                this.backend = backend;
                // The coroutine starts only after backend is stored, because WaitForClientID reads
                // backend.ClientId.
                asyncService.Run(WaitForClientID(eventService));
            });
        }

        // Waits for the client id to be available and reports the session info, and again once the push token is available.
        private IEnumerator WaitForClientID(IEventService eventService)
        {
            // Yields once before polling, so the first check happens at least one frame after the
            // future resolved.
            yield return null;
            var waitForInterval = new WaitForSeconds(CLIENT_ID_POLL_INTERVAL);

            // Waits in one-second steps, and while the client id stays null no session event is
            // sent.
            while (backend.ClientId == null)
            {
                yield return waitForInterval;
            }
            
            DispatchSessionDataEvent(eventService);

            // PushNotificationTokenID ignores its event argument, so passing null uses it as a
            // plain getter. When the token already exists only one session event is sent;
            // otherwise a second one follows once the token appears.
            if (PushNotificationTokenID(null) == null)
            {
                while (PushNotificationTokenID(null) == null)
                {
                    yield return waitForInterval;
                }

                DispatchSessionDataEvent(eventService);
            }
        }

        private void DispatchSessionDataEvent(IEventService eventService)
        {
            // AndroidSessionDataEvent derives from SessionDataEvent and has the same BundleID, so
            // the separate type only lets definitions map Android sessions to their own ids.
            if (Application.platform == RuntimePlatform.Android)
            {
                eventService.Dispatch<AndroidSessionDataEvent>();
            }
            else
            {
                eventService.Dispatch<SessionDataEvent>();
            }
        }

        [DataProvider(LOCALE)]
        private object Locale(IGameEvent gameEvent)
        {
            return backend.GetIdentifier<object>("locale");
        }

        [DataProvider(BACKEND_ID)]
        private object BackendID(IGameEvent gameEvent)
        {
            return backend.ClientId;
        }

        [DataProvider(SESSION_TYPE)]
        private object SessionType(IGameEvent gameEvent)
        {
            return GetSessionType();
        }

        [DataProvider(ADVERTISER_ID)]
        private object AdvertiserID(IGameEvent gameEvent)
        {
            return backend.DeviceInfo.AdvertisingIdentifier;
        }

        [DataProvider(JUDI)]
        private object VelvoVikUniqueDeviceIdentifier(IGameEvent gameEvent)
        {
            return JudiManager.GetJUDI();
        }

        [DataProvider(PUSH_NOTIFICATION_TOKEN_ID)]
        private object PushNotificationTokenID(IGameEvent gameEvent)
        {
            return backend.GetIdentifier<object>("deviceToken");
        }

        [DataProvider(ONLINE_STATUS)]
        private object OnlineStatus(IGameEvent gameEvent)
        {
            // Reported as "y" or "n", the same format as the ad response key.
            return connection.Connected ? "y" : "n";
        }
        
        [DataProvider(CONNECTION_TYPE)]
        private object ConnectionType(IGameEvent gameEvent)
        {
            // Stays "none" whenever the connection service reports no connection.
            string connectionType = "none";

            if (connection.Connected)
            {
                // While connected, any reachability other than local area network is reported as
                // "cellular"; for example, ReachableViaCarrierDataNetwork gives "cellular".
                bool isWiFi = Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
                connectionType = isWiFi ? "wi-fi" : "cellular";
            }

            return connectionType;
        }

        private string GetSessionType()
        {
            // The cache is needed because the code below overwrites the saved version. A second
            // computation would compare the current version with itself and report NONE.
            if (cachedSessionType != null)
            {
                return cachedSessionType;
            }

            string sessionType = SESSION_TYPE_DEFAULT;
            string bundleVer = Application.version;
            string lastBundleVer = user.Sessions.LastAppVersion;

            // For example, no saved version gives IN, saved 1.2 with current 1.3 gives UP, and
            // saved 1.3 with current 1.3 gives NONE.
            if (string.IsNullOrEmpty(lastBundleVer))
            {
                // Session log is empty. Must be a new install.
                sessionType = SESSION_TYPE_INSTALL;
            }
            else if (bundleVer != lastBundleVer)
            {
                // Bundle versions are different. User has upgraded.
                sessionType = SESSION_TYPE_UPGRADE;
            }

            // Saves the current version so the next comparison is made against it.
            user.Sessions.LastAppVersion = bundleVer;
            cachedSessionType = sessionType;
            return sessionType;
        }
    }
}
