namespace AldeTix.Scripts.UI.StateBasedUI
{
    /// <summary>
    /// Looks of a button built from state based elements; the value is the state passed to
    /// SetElementState, so 0 is the look the button was authored with.
    /// </summary>
    public static class StateButton
    {
        public enum ButtonState
        {
            ActiveAndNotHighlighted = 0,
            DisabledAndActive = 1,
        }
    }
}
