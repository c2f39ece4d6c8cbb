/// <summary>
/// Parameterless callback invoked after a login fails.
/// </summary>
public interface IFacebookLoginFailedListener {
    void ReactOnLoginFailed();
}
