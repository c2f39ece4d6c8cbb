/*
 * Runs one of two callbacks depending on the result of a connection-service ping.
 */
using System;

namespace AldeTix.Scripts
{
    public static class NetworkHelper
    {
        private static bool currentlyPinging = false;

        public static void IfNetworkReachable(Action ifConnected, Action ifNotConnected)
        {
            // Only one ping is in flight at a time. A call made while one is pending is dropped,
            // and neither of its callbacks ever runs.
            if (!currentlyPinging)
            {
                currentlyPinging = true;
                AldeTix.Core.Service.State.ServiceLocator.Get<VelvoVik.Core.Service.IConnectionService>().Ping(connected =>
                {
                    if(connected)
                    {
                        ifConnected?.Invoke();
                    }
                    else
                    {
                        ifNotConnected?.Invoke();
                    }

                    currentlyPinging = false;
                });
            }
        }
    }
}
