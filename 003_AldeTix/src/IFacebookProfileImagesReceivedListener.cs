/// <summary>
/// Parameterless callback invoked once profile images have been received.
/// </summary>
public interface IFacebookProfileImagesReceivedListener {
    void ReactOnProfileImagesReceived();
}
