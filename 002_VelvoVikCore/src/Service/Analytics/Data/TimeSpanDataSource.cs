/*
 * Supplies the timespan key from a TimeSpanEvent's integer TimeSpan property, boxed as the
 * returned object.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Core.Service.Analytics.Events;

    /// <summary>
    /// TimeSpan data source.
    /// </summary>
    public class TimeSpanDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string TIMESPAN = "timespan";

        /// <summary>
        /// The method's name plays no part; only the attribute decides which key it provides.
        /// </summary>
        [DataProvider(TIMESPAN)]
        private object ConfigID(TimeSpanEvent gameEvent)
        {
            return gameEvent.TimeSpan;
        }
    }
}
