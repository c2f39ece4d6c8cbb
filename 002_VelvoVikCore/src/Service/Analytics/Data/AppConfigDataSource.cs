/*
 * Reads the configuration id and integer value of an AppConfigEvent for the config_id and
 * config_val keys.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Core.Event;
    using Events;

    /// <summary>
    /// Contextual data source.
    /// </summary>
    public class AppConfigDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string CONFIG_ID = "config_id";
        private const string CONFIG_VALUE = "config_val";

        [DataProvider(CONFIG_ID)]
        private object ConfigID(AppConfigEvent gameEvent)
        {
            return gameEvent.configID;
        }

        [DataProvider(CONFIG_VALUE)]
        private object ConfigValue(AppConfigEvent gameEvent)
        {
            // The int is boxed into the object result, and a reset event reports 0.
            return gameEvent.configValue;
        }
    }
}
