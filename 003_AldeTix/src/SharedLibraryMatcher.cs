/// <summary>
/// Builds and caches Entitas matchers that select SharedLibraryEntity objects by the component
/// indices in SharedLibraryComponentsLookup. Four static methods pass through to Entitas.Matcher to
/// compose matchers from raw indices or from other matchers. Each named property builds an all-of
/// matcher for one component index on first read, stores it in its own static field and returns
/// that same object on every later read. Before storing it, the property attaches componentNames so
/// the matcher can report components by name instead of bare numbers. No matcher here is built
/// before its property is first read.
/// </summary>
public sealed class SharedLibraryMatcher {

    /// <summary>
    /// Matches an entity only if it has every listed component. For example,
    /// AllOf(SharedLibraryComponentsLookup.FBLogin, SharedLibraryComponentsLookup.FBProfile) needs
    /// both index 20 and index 24. Unlike the properties below, this returns the result without
    /// componentNames attached.
    /// </summary>
    public static Entitas.IAllOfMatcher<SharedLibraryEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<SharedLibraryEntity>.AllOf(indices);
    }

    /// <summary>
    /// Same rule as the index overload, but built from existing matchers, so the named properties
    /// can be combined, as in AllOf(FBLogin, FBProfile). Components an entity holds beyond the
    /// required ones do not prevent a match.
    /// </summary>
    public static Entitas.IAllOfMatcher<SharedLibraryEntity> AllOf(params Entitas.IMatcher<SharedLibraryEntity>[] matchers) {
          return Entitas.Matcher<SharedLibraryEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches an entity that has at least one listed component. AnyOf with FBLoginFinished (21)
    /// and FBRequestFailed (26) selects entities holding either or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<SharedLibraryEntity> AnyOf(params int[] indices) {
          return Entitas.Matcher<SharedLibraryEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher-based form of AnyOf, which lets the cached single-component matchers below be
    /// combined without repeating their indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<SharedLibraryEntity> AnyOf(params Entitas.IMatcher<SharedLibraryEntity>[] matchers) {
          return Entitas.Matcher<SharedLibraryEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Cached matcher for index 0. It stays null until the Facebook getter first runs, then holds
    /// that one instance for the rest of the program.
    /// </summary>
    static Entitas.IMatcher<SharedLibraryEntity> _matcherFacebook;

    public static Entitas.IMatcher<SharedLibraryEntity> Facebook {
        get {
            // The field is null only on the first read, so the matcher is created once and later
            // reads skip straight to the return.
            if (_matcherFacebook == null) {
                // The cast exposes the concrete Matcher type, on which componentNames is set next.
                // The matcher requires only index 0.
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.Facebook);
                // Shares the lookup's name array by reference instead of building one per matcher,
                // so index 0 reads as "Facebook" when the matcher is printed.
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                // Stored only after the names are set, so a later read never gets a matcher
                // without them.
                _matcherFacebook = matcher;
            }

            return _matcherFacebook;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBApiCall;

    /// <summary>
    /// Same lazy pattern as Facebook, for index 1. The matcher accepts any entity that has
    /// FBApiCall, whatever else it holds.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBApiCall {
        get {
            if (_matcherFBApiCall == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBApiCall);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBApiCall = matcher;
            }

            return _matcherFBApiCall;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBAvatar;

    /// <summary>
    /// Matches index 2. The first read allocates the matcher, and every later read returns that
    /// identical object, so reference comparisons between reads hold.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBAvatar {
        get {
            if (_matcherFBAvatar == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBAvatar);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBAvatar = matcher;
            }

            return _matcherFBAvatar;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBDataReceivedFromFriend;

    /// <summary>
    /// Requires index 3. Its name array is the same shared componentNames instance set on every
    /// other matcher in this class.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBDataReceivedFromFriend {
        get {
            if (_matcherFBDataReceivedFromFriend == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBDataReceivedFromFriend);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBDataReceivedFromFriend = matcher;
            }

            return _matcherFBDataReceivedFromFriend;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBDeleteRequests;

    /// <summary>
    /// Index 4. Combine it with AnyOf or AllOf above to widen or narrow the selection; for example,
    /// AllOf(FBDeleteRequests, FBDestroyed) requires 4 and 7.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBDeleteRequests {
        get {
            if (_matcherFBDeleteRequests == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBDeleteRequests);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBDeleteRequests = matcher;
            }

            return _matcherFBDeleteRequests;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBDeletingRequestsFinished;

    /// <summary>
    /// Built for index 5 on first use. Reading this property never builds the matchers of
    /// neighbouring properties.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBDeletingRequestsFinished {
        get {
            if (_matcherFBDeletingRequestsFinished == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBDeletingRequestsFinished);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBDeletingRequestsFinished = matcher;
            }

            return _matcherFBDeletingRequestsFinished;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBDeletingRequestsFinishedListener;

    /// <summary>
    /// Index 6. This selects only the listener component, not index 5, so an entity with
    /// FBDeletingRequestsFinished alone does not match.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBDeletingRequestsFinishedListener {
        get {
            if (_matcherFBDeletingRequestsFinishedListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBDeletingRequestsFinishedListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBDeletingRequestsFinishedListener = matcher;
            }

            return _matcherFBDeletingRequestsFinishedListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBDestroyed;

    /// <summary>
    /// Index 7. Until this getter runs, _matcherFBDestroyed stays null and no matcher for it
    /// exists.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBDestroyed {
        get {
            if (_matcherFBDestroyed == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBDestroyed);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBDestroyed = matcher;
            }

            return _matcherFBDestroyed;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFetchedUserIdListener;

    /// <summary>
    /// Index 8, whose componentTypes entry is the type FBFetchedUserIdListener without a Component
    /// suffix. The matcher works from the index only, so the type name makes no difference here.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFetchedUserIdListener {
        get {
            if (_matcherFBFetchedUserIdListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFetchedUserIdListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFetchedUserIdListener = matcher;
            }

            return _matcherFBFetchedUserIdListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFetchUserId;

    /// <summary>
    /// Index 9, one above FBFetchedUserIdListener because the lookup orders names ignoring case.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFetchUserId {
        get {
            if (_matcherFBFetchUserId == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFetchUserId);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFetchUserId = matcher;
            }

            return _matcherFBFetchUserId;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFetchUserName;

    /// <summary>
    /// Index 10. FBFetchUserId is not required, so each fetch matcher selects independently of the
    /// other.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFetchUserName {
        get {
            if (_matcherFBFetchUserName == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFetchUserName);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFetchUserName = matcher;
            }

            return _matcherFBFetchUserName;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFriendsAvatarRequest;

    /// <summary>
    /// Index 11. AnyOf(FBFriendsAvatarRequest, FBFriendsProfilesRequest) would match entities
    /// holding 11, 13 or both.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFriendsAvatarRequest {
        get {
            if (_matcherFBFriendsAvatarRequest == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFriendsAvatarRequest);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFriendsAvatarRequest = matcher;
            }

            return _matcherFBFriendsAvatarRequest;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFriendsAvatarResponceListener;

    /// <summary>
    /// Index 12, spelled as in the lookup. Renaming the constant there requires the same rename
    /// here, since this getter refers to it by name.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFriendsAvatarResponceListener {
        get {
            if (_matcherFBFriendsAvatarResponceListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFriendsAvatarResponceListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFriendsAvatarResponceListener = matcher;
            }

            return _matcherFBFriendsAvatarResponceListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFriendsProfilesRequest;

    /// <summary>
    /// Index 13. Printing this matcher uses componentNames[13], which is
    /// "FBFriendsProfilesRequest".
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFriendsProfilesRequest {
        get {
            if (_matcherFBFriendsProfilesRequest == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFriendsProfilesRequest);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFriendsProfilesRequest = matcher;
            }

            return _matcherFBFriendsProfilesRequest;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBFriendsProfilesResponceListener;

    /// <summary>
    /// Index 14. It is cached in its own static field, so once created it lives as long as the
    /// program.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBFriendsProfilesResponceListener {
        get {
            if (_matcherFBFriendsProfilesResponceListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBFriendsProfilesResponceListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBFriendsProfilesResponceListener = matcher;
            }

            return _matcherFBFriendsProfilesResponceListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBGetRequestsFromFriends;

    /// <summary>
    /// Index 15. Only entities with this component pass, whether or not they also carry the
    /// listener at 16.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBGetRequestsFromFriends {
        get {
            if (_matcherFBGetRequestsFromFriends == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBGetRequestsFromFriends);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBGetRequestsFromFriends = matcher;
            }

            return _matcherFBGetRequestsFromFriends;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBGetRequestsFromFriendsFinishedListener;

    /// <summary>
    /// Index 16. Each getter touches only its own field, so the fields start null and fill in
    /// independently.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBGetRequestsFromFriendsFinishedListener {
        get {
            if (_matcherFBGetRequestsFromFriendsFinishedListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBGetRequestsFromFriendsFinishedListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBGetRequestsFromFriendsFinishedListener = matcher;
            }

            return _matcherFBGetRequestsFromFriendsFinishedListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBInitializationFinished;

    /// <summary>
    /// Index 17. It sorts before FBInitialize (19) in the lookup because, after the shared
    /// "FBInitializ", "a" precedes "e".
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBInitializationFinished {
        get {
            if (_matcherFBInitializationFinished == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBInitializationFinished);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBInitializationFinished = matcher;
            }

            return _matcherFBInitializationFinished;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBInitializationFinishedListener;

    /// <summary>
    /// Index 18, the listener paired by name with index 17. Each of the two is matched separately.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBInitializationFinishedListener {
        get {
            if (_matcherFBInitializationFinishedListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBInitializationFinishedListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBInitializationFinishedListener = matcher;
            }

            return _matcherFBInitializationFinishedListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBInitialize;

    /// <summary>
    /// Index 19. AllOf(FBInitialize, FBInitializationFinished) would need both 19 and 17 on the
    /// same entity.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBInitialize {
        get {
            if (_matcherFBInitialize == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBInitialize);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBInitialize = matcher;
            }

            return _matcherFBInitialize;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBLogin;

    /// <summary>
    /// Index 20. The first read performs the cast and the name assignment; later reads do only the
    /// null test.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBLogin {
        get {
            if (_matcherFBLogin == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBLogin);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBLogin = matcher;
            }

            return _matcherFBLogin;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBLoginFinished;

    /// <summary>
    /// Index 21. An entity holding only FBLogin (20) is not matched.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBLoginFinished {
        get {
            if (_matcherFBLoginFinished == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBLoginFinished);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBLoginFinished = matcher;
            }

            return _matcherFBLoginFinished;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBLoginFinishedListener;

    /// <summary>
    /// Index 22. It follows the same null-check, build, store and return steps as every property
    /// here.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBLoginFinishedListener {
        get {
            if (_matcherFBLoginFinishedListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBLoginFinishedListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBLoginFinishedListener = matcher;
            }

            return _matcherFBLoginFinishedListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBLogOut;

    /// <summary>
    /// Index 23. AnyOf(FBLogin, FBLogOut) selects entities with 20, 23 or both.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBLogOut {
        get {
            if (_matcherFBLogOut == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBLogOut);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBLogOut = matcher;
            }

            return _matcherFBLogOut;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBProfile;

    /// <summary>
    /// Index 24. The names attached at build time appear when the returned matcher is printed.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBProfile {
        get {
            if (_matcherFBProfile == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBProfile);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBProfile = matcher;
            }

            return _matcherFBProfile;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBRequest;

    /// <summary>
    /// Index 25. It is distinct from FBRequestsResult at 28, so it does not match entities holding
    /// only that one.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBRequest {
        get {
            if (_matcherFBRequest == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBRequest);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBRequest = matcher;
            }

            return _matcherFBRequest;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBRequestFailed;

    /// <summary>
    /// Index 26, whose componentTypes entry is the type FBRequestFailed without the Component
    /// suffix. The matcher uses only the index.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBRequestFailed {
        get {
            if (_matcherFBRequestFailed == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBRequestFailed);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBRequestFailed = matcher;
            }

            return _matcherFBRequestFailed;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBRequestResultValidationPassed;

    /// <summary>
    /// Index 27. An entity must carry this exact component; FBStatusValidationPassed at 31 does not
    /// satisfy it.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBRequestResultValidationPassed {
        get {
            if (_matcherFBRequestResultValidationPassed == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBRequestResultValidationPassed);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBRequestResultValidationPassed = matcher;
            }

            return _matcherFBRequestResultValidationPassed;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBRequestsResult;

    /// <summary>
    /// Index 28. It is built once, and AllOf with FBRequest would require both 25 and 28.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBRequestsResult {
        get {
            if (_matcherFBRequestsResult == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBRequestsResult);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBRequestsResult = matcher;
            }

            return _matcherFBRequestsResult;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBSendDataToFriends;

    /// <summary>
    /// Index 29. Every caller that reads this property reuses the same lazily cached matcher.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBSendDataToFriends {
        get {
            if (_matcherFBSendDataToFriends == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBSendDataToFriends);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBSendDataToFriends = matcher;
            }

            return _matcherFBSendDataToFriends;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBSendDataToFriendsFinishedListener;

    /// <summary>
    /// Index 30. The listener is selected separately from index 29.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBSendDataToFriendsFinishedListener {
        get {
            if (_matcherFBSendDataToFriendsFinishedListener == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBSendDataToFriendsFinishedListener);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBSendDataToFriendsFinishedListener = matcher;
            }

            return _matcherFBSendDataToFriendsFinishedListener;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherFBStatusValidationPassed;

    /// <summary>
    /// Index 31, the last of the FB-prefixed components in the lookup.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> FBStatusValidationPassed {
        get {
            if (_matcherFBStatusValidationPassed == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.FBStatusValidationPassed);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherFBStatusValidationPassed = matcher;
            }

            return _matcherFBStatusValidationPassed;
        }
    }

    static Entitas.IMatcher<SharedLibraryEntity> _matcherTest;

    /// <summary>
    /// Index 32, the highest, matching TotalComponents of 33 in the lookup. A component added to
    /// the lookup gets no cached matcher here until a matching field and property are added.
    /// </summary>
    public static Entitas.IMatcher<SharedLibraryEntity> Test {
        get {
            if (_matcherTest == null) {
                var matcher = (Entitas.Matcher<SharedLibraryEntity>)Entitas.Matcher<SharedLibraryEntity>.AllOf(SharedLibraryComponentsLookup.Test);
                matcher.componentNames = SharedLibraryComponentsLookup.componentNames;
                _matcherTest = matcher;
            }

            return _matcherTest;
        }
    }
}
