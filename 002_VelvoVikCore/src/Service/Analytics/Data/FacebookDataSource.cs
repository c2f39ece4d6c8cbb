namespace VelvoVik.Core.Service.Analytics.Data
{
    /// <summary>
    /// Contextual data source.
    /// </summary>
    public class FacebookDataSource : AnalyticsDataSource
    {
    }
}
