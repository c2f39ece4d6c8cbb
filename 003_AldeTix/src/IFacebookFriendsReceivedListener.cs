/// <summary>
/// Parameterless callback invoked once the friends list has been received.
/// </summary>
public interface IFacebookFriendsReceivedListener {
    void ReactOnFriendsReceived();
}
