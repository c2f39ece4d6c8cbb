namespace VelvoVik.Core.Service.Analytics.Events
{
    /// <summary>
    /// Event to fire when a session starts on android.
    /// We used to fire session start before game launch on android, but it wasn't reliable and would fire multiple times. Now we
    /// collect session start data and send it after game launch.
    /// </summary>
    public sealed class AndroidSessionDataEvent : SessionDataEvent
    {
    }
}
