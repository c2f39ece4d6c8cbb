/// <summary>
/// The frame rate the game runs at while no request asks for more.
/// </summary>
public static class VariableFramerateConstants
{
    public const int DefaultFramerate = 30;
}
