namespace VelvoVik.Core.State {
    using VelvoVik.Core.Event;

    /// <summary>
    /// Event without context that marks the start of a user state change.
    /// </summary>
    public sealed class StartUserStateChangeEvent : ContextlessEvent { }
}
