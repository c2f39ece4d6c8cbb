namespace VelvoVik.Core.Service.Analytics.Events
{
    using UnityEngine;
    using Core.Event;

    /// <summary>
    /// Event to fire when a session starts.
    /// </summary>
    public class SessionDataEvent : IGameEvent, IBundleIDEvent
    {
        /// <summary>
        /// This is computed from the running app, so there is nothing to reset.
        /// </summary>
        public string BundleID
        {
            get { return Application.identifier; }
        }

        public void Reset()
        {
        }
    }
}
