/// <summary>
/// Fixes the numeric index of each of the 33 component types in the SharedLibrary context, and
/// gives their display names and Type objects at the same positions. An index is the slot in all
/// three places: FBLogin is 20, componentNames[20] is "FBLogin" and componentTypes[20] is
/// typeof(FBLoginComponent). SharedLibraryMatcher reads these constants to build its matchers and
/// attaches componentNames to them. The constants, both arrays and TotalComponents must change
/// together, because a gap or a shifted entry would pair an index with the wrong name or type.
/// </summary>
public static class SharedLibraryComponentsLookup {

    /// <summary>
    /// Indices run from 0 with no gaps, in name order ignoring letter case. That is why
    /// FBFetchedUserIdListener (8) comes before FBFetchUserId (9), and FBInitializationFinished
    /// (17) before FBInitialize (19).
    /// </summary>
    public const int Facebook = 0;
    public const int FBApiCall = 1;
    public const int FBAvatar = 2;
    public const int FBDataReceivedFromFriend = 3;
    public const int FBDeleteRequests = 4;
    public const int FBDeletingRequestsFinished = 5;
    public const int FBDeletingRequestsFinishedListener = 6;
    public const int FBDestroyed = 7;
    public const int FBFetchedUserIdListener = 8;
    public const int FBFetchUserId = 9;
    public const int FBFetchUserName = 10;
    public const int FBFriendsAvatarRequest = 11;
    public const int FBFriendsAvatarResponceListener = 12;
    public const int FBFriendsProfilesRequest = 13;
    public const int FBFriendsProfilesResponceListener = 14;
    public const int FBGetRequestsFromFriends = 15;
    public const int FBGetRequestsFromFriendsFinishedListener = 16;
    public const int FBInitializationFinished = 17;
    public const int FBInitializationFinishedListener = 18;
    public const int FBInitialize = 19;
    public const int FBLogin = 20;
    public const int FBLoginFinished = 21;
    public const int FBLoginFinishedListener = 22;
    public const int FBLogOut = 23;
    public const int FBProfile = 24;
    public const int FBRequest = 25;
    public const int FBRequestFailed = 26;
    public const int FBRequestResultValidationPassed = 27;
    public const int FBRequestsResult = 28;
    public const int FBSendDataToFriends = 29;
    public const int FBSendDataToFriendsFinishedListener = 30;
    public const int FBStatusValidationPassed = 31;
    public const int Test = 32;

    /// <summary>
    /// One more than the highest index, Test = 32, and equal to the length of both arrays below. A
    /// loop from 0 to TotalComponents - 1 therefore visits every component exactly once.
    /// </summary>
    public const int TotalComponents = 33;

    /// <summary>
    /// Display names, indexed by the constants above:
    /// componentNames[SharedLibraryComponentsLookup.FBLogOut] is the entry at position 23,
    /// "FBLogOut". Each name equals the identifier of its constant.
    /// </summary>
    public static readonly string[] componentNames = {
        "Facebook",
        "FBApiCall",
        "FBAvatar",
        "FBDataReceivedFromFriend",
        "FBDeleteRequests",
        "FBDeletingRequestsFinished",
        "FBDeletingRequestsFinishedListener",
        "FBDestroyed",
        "FBFetchedUserIdListener",
        "FBFetchUserId",
        "FBFetchUserName",
        "FBFriendsAvatarRequest",
        "FBFriendsAvatarResponceListener",
        "FBFriendsProfilesRequest",
        "FBFriendsProfilesResponceListener",
        "FBGetRequestsFromFriends",
        "FBGetRequestsFromFriendsFinishedListener",
        "FBInitializationFinished",
        "FBInitializationFinishedListener",
        "FBInitialize",
        "FBLogin",
        "FBLoginFinished",
        "FBLoginFinishedListener",
        "FBLogOut",
        "FBProfile",
        "FBRequest",
        "FBRequestFailed",
        "FBRequestResultValidationPassed",
        "FBRequestsResult",
        "FBSendDataToFriends",
        "FBSendDataToFriendsFinishedListener",
        "FBStatusValidationPassed",
        "Test"
    };

    /// <summary>
    /// Component types in index order, so componentTypes[i] is the type for constant i. The entries
    /// at 8 and 26 name types without the Component suffix that the others carry, but the names at
    /// those positions still match their constants.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(Selrolor.Entitas.Facebook.FacebookComponent),
        typeof(Selrolor.Entitas.Facebook.FBApiCallComponent),
        typeof(Selrolor.Entitas.Facebook.FBAvatarComponent),
        typeof(Selrolor.Entitas.Facebook.FBDataReceivedFromFriendComponent),
        typeof(Selrolor.Entitas.Facebook.FBDeleteRequestsComponent),
        typeof(Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedComponent),
        typeof(Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBDestroyedComponent),
        typeof(Selrolor.Entitas.Facebook.FBFetchedUserIdListener),
        typeof(Selrolor.Entitas.Facebook.FBFetchUserIdComponent),
        typeof(Selrolor.Entitas.Facebook.FBFetchUserNameComponent),
        typeof(Selrolor.Entitas.Facebook.FBFriendsAvatarRequestComponent),
        typeof(Selrolor.Entitas.Facebook.FBFriendsAvatarResponceListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBFriendsProfilesRequestComponent),
        typeof(Selrolor.Entitas.Facebook.FBFriendsProfilesResponceListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsComponent),
        typeof(Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsFinishedListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBInitializationFinishedComponent),
        typeof(Selrolor.Entitas.Facebook.FBInitializationFinishedListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBInitializeComponent),
        typeof(Selrolor.Entitas.Facebook.FBLoginComponent),
        typeof(Selrolor.Entitas.Facebook.FBLoginFinishedComponent),
        typeof(Selrolor.Entitas.Facebook.FBLoginFinishedListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBLogOutComponent),
        typeof(Selrolor.Entitas.Facebook.FBProfileComponent),
        typeof(Selrolor.Entitas.Facebook.FBRequestComponent),
        typeof(Selrolor.Entitas.Facebook.FBRequestFailed),
        typeof(Selrolor.Entitas.Facebook.FBRequestResultValidationPassedComponent),
        typeof(Selrolor.Entitas.Facebook.FBRequestsResultComponent),
        typeof(Selrolor.Entitas.Facebook.FBSendDataToFriendsComponent),
        typeof(Selrolor.Entitas.Facebook.FBSendDataToFriendsFinishedListenerComponent),
        typeof(Selrolor.Entitas.Facebook.FBStatusValidationPassedComponent),
        typeof(Selrolor.Entitas.Facebook.TestComponent)
    };
}
