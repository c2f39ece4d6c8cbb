/// <summary>
/// Parameterless callback invoked once initialization has completed.
/// </summary>
public interface IFacebookInitedListener {
    void ReactOnInited();
}
