/*
 * Holds a configuration id and an integer value for AppConfigDataSource to read, and Reset
 * restores null and 0.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    public sealed class AppConfigEvent : IGameEvent
    {
        public string configID;
        public int configValue;

        public void Reset()
        {
            configID = null;
            configValue = 0;
        }
    }
}
