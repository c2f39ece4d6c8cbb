namespace VelvoVik.Core.Service.Analytics.Events
{
    /// <summary>
    /// Marks advertisement events, for the advertisement data source.
    /// </summary>
    public interface IAdEvent
    {
    }
}
