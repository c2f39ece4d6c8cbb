/// <summary>
/// Parameterless callback invoked after a login completes.
/// </summary>
public interface IFacebookLogedInListener {
    void ReactOnLogedIn();
}
