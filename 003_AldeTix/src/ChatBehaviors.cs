/// <summary>
/// Six chat display states covering hidden, sliding in or out, speaking and listening.
/// </summary>
public enum ChatBehaviors {
    NotVisible,
    SlideIn,
    SlideOut,
    Speaking,
    Listening,
    SlideInListening
}
