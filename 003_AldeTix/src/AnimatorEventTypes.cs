/// <summary>
/// Four animator event kinds with implicit values 0 to 3.
/// </summary>
public enum AnimatorEventTypes {
    Start,
    Finish,
    Enter,
    Exit
}
