/// <summary>
/// Three layer name strings kept in one place so that callers share one spelling.
/// </summary>
public static class LayersConstants {
    public const string DEFAULT_LAYER_NAME = "Default";

    public const string THREE_D_LAYER_NAME = "3d";

    public const string TOP_LAYER_NAME = "Top";
}
