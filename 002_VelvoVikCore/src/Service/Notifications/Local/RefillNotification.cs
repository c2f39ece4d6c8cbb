/*
 * Base for countdown-timed notifications. It can be queued only while SecondsUntilCapReached is
 * positive and fires that many seconds from now; subclasses supply the count.
 */
using System;

namespace VelvoVik.Core.Service.Notifications.Local
{
    public abstract class RefillNotification : BaseNotification
    {
        public override bool CanQueue
        {
            get
            {
                return SecondsUntilCapReached > 0;
            }
        }

        protected abstract long SecondsUntilCapReached { get; }

        public override DateTime GetInitialQueueTime(DateTime now)
        {
            return now.AddSeconds(SecondsUntilCapReached);
        }
    }
}
