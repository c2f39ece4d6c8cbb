/*
 * Checks connectivity by fetching a test URL within a time limit. It turns that result, and the
 * backend's own status changes, into a Connection blockade. The blocking flag means the token is
 * added only when the state turns disconnected and removed only when it turns connected. Once the
 * backend is ready it tests once, then retests every secondsBeforeRetry seconds if that is at
 * least one second. Connected reads the blockade service, so any Connection blockade makes it
 * false.
 */
using System;
using System.Collections;
using gs.connection.checker;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Connection
{
    public class ConnectionMonitor : IConnectionService
    {
        public const string TEST_URL = "https://connectivity-check.example/crossdomain.xml?c={0}";
        private const string DEFAULT_ERROR = "NetworkReachability.NotReachable";
        private const float MINIMUM_RETRY_DELAY = 1f;
        private const float TIME_OUT = 2f; 

        private bool blocking = false;
        private float secondsBeforeRetry;
        private readonly string testUrl;

        /// <summary>
        /// One args instance is reused for every locally measured result.
        /// </summary>
        private readonly ConnectionStatusEventArgs connectionStatusArgs = new ConnectionStatusEventArgs();

        [Inject]
        private IAsyncService async;
        [Inject]
        private IBlockadeService blockadeService;

        private readonly BlockadeToken token = new BlockadeToken<BlockadeType>("ConnectionMonitor", BlockadeType.Connection);

        [Inject]
        public ConnectionMonitor(Future<gs.Client> futureBackend, float secondsBeforeRetry, string testUrl)
        {
            this.secondsBeforeRetry = secondsBeforeRetry;
            this.testUrl = testUrl;

            futureBackend.WithValue(backend =>
            {
                backend.OnConnectionStatusChange += OnConnectionStatusChange;
                TestConnection(AdaptConnectionStatus);

                if (secondsBeforeRetry >= MINIMUM_RETRY_DELAY)
                {
                    async.Run(PingOccasionally());
                }
            });
        }

        public bool Connected => !blockadeService.IsBlocked(BlockadeType.Connection);

        public void Ping(Action<bool> statusCallback)
        {
            TestConnection(errorString =>
            {
                AdaptConnectionStatus(errorString);
                statusCallback(Connected);
            });
        }

        public void TestConnection(Action<string> callback)
        {
            async.Run(TestConnectivity(callback));
        }

        private IEnumerator PingOccasionally()
        {
            WaitForSeconds yieldInstruction = new WaitForSeconds(secondsBeforeRetry);

            while (true)
            {
                yield return yieldInstruction;
                TestConnection(AdaptConnectionStatus);
            }
        }

        private void OnConnectionStatusChange(object sender, EventArgs args)
        {
            // Handles both the backend's status event and locally built args; either must be a
            // ConnectionStatusEventArgs.
            bool isConnected = (args as ConnectionStatusEventArgs).ConnectionAvailable;
            if (isConnected && blocking)
            {
                blockadeService.Remove(token);
                blocking = false;
            }
            else if (!isConnected && !blocking)
            {
                blockadeService.Add(token);
                blocking = true;
            }
        }

        private void AdaptConnectionStatus(string error)
        {
            // A null or empty error string counts as connected.
            connectionStatusArgs.ConnectionAvailable = string.IsNullOrEmpty(error);
            OnConnectionStatusChange(this, connectionStatusArgs);
        }

        private IEnumerator TestConnectivity(Action<string> callback)
        {
            string error = string.Empty;

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                error = DEFAULT_ERROR;
            }
            else
            {
                // A fresh GUID is formatted into the URL, so each request address differs.
                var testWWW = new WWW(string.Format(testUrl, Guid.NewGuid()));

                float timeSpent = 0;
                // Time is summed from frame deltas, so the limit follows scaled game time; at 60
                // frames per second, about 120 frames pass before TIME_OUT. A request still
                // running then reports DEFAULT_ERROR.
                while (!testWWW.isDone && timeSpent <= TIME_OUT)
                {
                    timeSpent += Time.deltaTime;
                    yield return null;
                }

                error = testWWW.isDone ? testWWW.error : DEFAULT_ERROR;
                testWWW.Dispose();
            }

            callback(error);
        }
    }
}
