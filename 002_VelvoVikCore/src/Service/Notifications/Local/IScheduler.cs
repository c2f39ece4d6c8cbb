namespace VelvoVik.Core.Service.Notifications.Local
{
    /// <summary>
    /// Queues the local notifications; the installer binds the type chosen in the inspector.
    /// </summary>
    public interface IScheduler
    {
    }
}
