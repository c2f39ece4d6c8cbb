namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when a new tutorial step becomes active.
    /// </summary>
    public class GameTutorialStepEvent : IGameEvent
    {
        public int stepNumber;
        public string stepLabel = string.Empty;

        /// <summary>
        /// Resets the label to empty rather than null, keeping the step label provider from ever
        /// returning null.
        /// </summary>
        public void Reset()
        {
            stepNumber = 0;
            stepLabel = string.Empty;
        }
    }

    /// <summary>
    /// Dispatched when the current tutorial is skipped.
    /// </summary>
    public sealed class GameTutorialSkipEvent : GameTutorialStepEvent
    {
    }
}
