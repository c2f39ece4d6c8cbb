using System;

namespace AldeTix.Map.UI
{
    /// <summary>
    /// Converts the clan server's timestamps (milliseconds since 1970-01-01 UTC) to and from local
    /// time, and formats the age of a clan message.
    /// </summary>
    public static class ClansTimeUtils
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime TimestampToLocal(long timestamp)
        {
            return epoch.AddMilliseconds(timestamp).ToLocalTime();
        }

        public static long LocalToTimestamp(DateTime local)
        {
            return (long)(local.ToUniversalTime() - epoch).TotalMilliseconds;
        }

        /// <summary>
        /// The largest whole unit only: "2d", "5h", "12m", "30s".
        /// </summary>
        public static string FormatAge(TimeSpan age)
        {
            if (age.TotalDays >= 1)
            {
                return (int)age.TotalDays + "d";
            }
            if (age.TotalHours >= 1)
            {
                return (int)age.TotalHours + "h";
            }
            if (age.TotalMinutes >= 1)
            {
                return (int)age.TotalMinutes + "m";
            }
            return Math.Max(0, (int)age.TotalSeconds) + "s";
        }
    }
}
