/*
 * Reports the social referrer from any ISocialReferrerEvent, falling back to "auto_connect" when
 * the referrer is null or empty.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Core.Service.Analytics.Events;

    /// <summary>
    /// Contextual data source.
    /// </summary>
    public class SocialDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string SOCIAL_REFERRER = "social_ref";

        /// <summary>
        /// Takes the interface, so SocialClickEvent and any other implementer share this provider.
        /// </summary>
        [DataProvider(SOCIAL_REFERRER)]
        private object SocialReferrer(ISocialReferrerEvent gameEvent)
        {
            return string.IsNullOrEmpty(gameEvent.SocialReferrer) ? "auto_connect" : gameEvent.SocialReferrer;
        }
    }
}
