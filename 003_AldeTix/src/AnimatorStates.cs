/// <summary>
/// Six animator state identifiers, numbered 0 to 5 in declaration order.
/// </summary>
public enum AnimatorStates {
    Base,
    HudOff,
    PickUIBase,
    PickUIActive,
    DialogBase,
    OpenDialog
}
