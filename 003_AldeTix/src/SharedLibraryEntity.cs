/*
 * Gives typed access to the 33 component slots, numbered 0 to 32, that an Entitas entity in the
 * Facebook feature can carry. Each slot has one fixed integer index, and that index is repeated in
 * every member that touches the slot. Slots whose component holds data get a typed getter, a
 * has-check, and Add, Replace and Remove methods; these copy their arguments into a component
 * taken from Entitas's component pool. Slots with no data are shown as bool properties: setting
 * true attaches a component and setting false removes it. All reads and writes go through the base
 * Entity methods, which own the component array and its pools.
 */
using Entitas;

/// <summary>
/// The class is sealed and has no fields of its own apart from the static flag instances, so all
/// per-entity state lives in the base Entity's component array.
/// </summary>
public sealed class SharedLibraryEntity : Entity {

    /// <summary>
    /// Flag property for slot 0: reading it only tests whether a component is present. Writing true
    /// attaches one and writing false detaches it, so callers never handle the component object.
    /// </summary>
    public bool isFacebook {
        get { return HasComponent(0); }
        set {
            // Setting the value it already has does nothing; without this check, writing true
            // twice would call AddComponent on a filled slot, and writing false on an empty slot
            // would call RemoveComponent, and Entitas rejects both.
            if (value != isFacebook) {
                var index = 0;
                if (value) {
                    // A component that was returned to this slot's pool is reused first; only when
                    // the pool is empty does the shared static instance get attached.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : facebookComponent;

                    // The slot is known to be empty at this point, because the outer check saw the
                    // flag as false.
                    AddComponent(index, component);
                } else {
                    // The slot is known to be filled here, so the removal cannot hit an empty
                    // index.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// One instance shared by the whole class, so several entities can hold the same flag object at
    /// once; this works because the setter never writes to it.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FacebookComponent facebookComponent = new Selrolor.Entitas.Facebook.FacebookComponent();

    /// <summary>
    /// The cast is safe only because slot 1 is filled solely through the FBApiCall methods below;
    /// read hasFBApiCall first, since Entitas's GetComponent fails on an empty slot.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBApiCallComponent fBApiCall { get { return (Selrolor.Entitas.Facebook.FBApiCallComponent)GetComponent(1); } }
    public bool hasFBApiCall { get { return HasComponent(1); } }

    /// <summary>
    /// Fails in Entitas if slot 1 is already set; use ReplaceFBApiCall to overwrite. For example,
    /// AddFBApiCall("me", HttpMethod.GET) leaves Query "me" and HttpMethod GET on the entity.
    /// </summary>
    public void AddFBApiCall(string newQuery, Facebook.Unity.HttpMethod newHttpMethod) {
        var index = 1;
        // CreateComponent may hand back a pooled instance that still holds an earlier query, so
        // the method sets both fields before attaching it.
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBApiCallComponent>(index);
        component.Query = newQuery;
        component.HttpMethod = newHttpMethod;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component rather than changing the attached one, and ReplaceComponent accepts
    /// both an empty and a filled slot; this makes it the call to use when the caller does not know
    /// whether slot 1 is set.
    /// </summary>
    public void ReplaceFBApiCall(string newQuery, Facebook.Unity.HttpMethod newHttpMethod) {
        var index = 1;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBApiCallComponent>(index);
        component.Query = newQuery;
        component.HttpMethod = newHttpMethod;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas rejects this call on an entity without the component, so check hasFBApiCall first
    /// when that is uncertain.
    /// </summary>
    public void RemoveFBApiCall() {
        RemoveComponent(1);
    }

    /// <summary>
    /// Slot 2 holds a Unity texture; the reference is stored as given, so the entity and the caller
    /// share the same Texture2D object.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBAvatarComponent fBAvatar { get { return (Selrolor.Entitas.Facebook.FBAvatarComponent)GetComponent(2); } }
    public bool hasFBAvatar { get { return HasComponent(2); } }

    /// <summary>
    /// Adds the avatar to slot 2; a null texture is stored as is, because no check happens here.
    /// </summary>
    public void AddFBAvatar(UnityEngine.Texture2D newAvatar) {
        var index = 2;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBAvatarComponent>(index);
        component.Avatar = newAvatar;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this for a second avatar on the same entity, because calling AddFBAvatar again would hit
    /// an already filled slot.
    /// </summary>
    public void ReplaceFBAvatar(UnityEngine.Texture2D newAvatar) {
        var index = 2;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBAvatarComponent>(index);
        component.Avatar = newAvatar;
        ReplaceComponent(index, component);
    }

    public void RemoveFBAvatar() {
        RemoveComponent(2);
    }

    /// <summary>
    /// Slot 3 bundles four strings about one item received from a friend, and they are always set
    /// together by the methods below.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBDataReceivedFromFriendComponent fBDataReceivedFromFriend { get { return (Selrolor.Entitas.Facebook.FBDataReceivedFromFriendComponent)GetComponent(3); } }
    public bool hasFBDataReceivedFromFriend { get { return HasComponent(3); } }

    /// <summary>
    /// All four fields are overwritten, so a pooled instance carries none of its earlier values
    /// into the new one.
    /// </summary>
    public void AddFBDataReceivedFromFriend(string newRequestsId, string newSendersId, string newSendersName, string newData) {
        var index = 3;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDataReceivedFromFriendComponent>(index);
        component.RequestsId = newRequestsId;
        component.SendersId = newSendersId;
        component.SendersName = newSendersName;
        component.Data = newData;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same field order as the Add method: request id, sender id, sender name, then data. Swapping
    /// two string arguments would not be caught by the compiler.
    /// </summary>
    public void ReplaceFBDataReceivedFromFriend(string newRequestsId, string newSendersId, string newSendersName, string newData) {
        var index = 3;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDataReceivedFromFriendComponent>(index);
        component.RequestsId = newRequestsId;
        component.SendersId = newSendersId;
        component.SendersName = newSendersName;
        component.Data = newData;
        ReplaceComponent(index, component);
    }

    public void RemoveFBDataReceivedFromFriend() {
        RemoveComponent(3);
    }

    /// <summary>
    /// Slot 4 holds a list of request ids.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBDeleteRequestsComponent fBDeleteRequests { get { return (Selrolor.Entitas.Facebook.FBDeleteRequestsComponent)GetComponent(4); } }
    public bool hasFBDeleteRequests { get { return HasComponent(4); } }

    /// <summary>
    /// The list reference itself is stored, not a copy, so adding to or clearing the caller's list
    /// later changes what the entity holds.
    /// </summary>
    public void AddFBDeleteRequests(System.Collections.Generic.List<string> newRequestIds) {
        var index = 4;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDeleteRequestsComponent>(index);
        component.RequestIds = newRequestIds;
        AddComponent(index, component);
    }

    /// <summary>
    /// The new list replaces the old reference; the old list is not cleared or merged with the new
    /// one.
    /// </summary>
    public void ReplaceFBDeleteRequests(System.Collections.Generic.List<string> newRequestIds) {
        var index = 4;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDeleteRequestsComponent>(index);
        component.RequestIds = newRequestIds;
        ReplaceComponent(index, component);
    }

    public void RemoveFBDeleteRequests() {
        RemoveComponent(4);
    }

    /// <summary>
    /// Slot 5 records whether deleting requests succeeded, as a single bool.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedComponent fBDeletingRequestsFinished { get { return (Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedComponent)GetComponent(5); } }
    public bool hasFBDeletingRequestsFinished { get { return HasComponent(5); } }

    /// <summary>
    /// AddFBDeletingRequestsFinished(false) still fills the slot, so hasFBDeletingRequestsFinished
    /// reports that a result arrived, and Success tells which result it was.
    /// </summary>
    public void AddFBDeletingRequestsFinished(bool newSuccess) {
        var index = 5;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedComponent>(index);
        component.Success = newSuccess;
        AddComponent(index, component);
    }

    public void ReplaceFBDeletingRequestsFinished(bool newSuccess) {
        var index = 5;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedComponent>(index);
        component.Success = newSuccess;
        ReplaceComponent(index, component);
    }

    public void RemoveFBDeletingRequestsFinished() {
        RemoveComponent(5);
    }

    /// <summary>
    /// Slot 6 holds an object that implements IFBDeleteRequestsFinishedListener and is kept as a
    /// reference on the entity.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedListenerComponent fBDeletingRequestsFinishedListener { get { return (Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedListenerComponent)GetComponent(6); } }
    public bool hasFBDeletingRequestsFinishedListener { get { return HasComponent(6); } }

    /// <summary>
    /// The listener is stored without a null check; the entity keeps it alive until the component
    /// is removed or replaced.
    /// </summary>
    public void AddFBDeletingRequestsFinishedListener(Selrolor.Entitas.Facebook.IFBDeleteRequestsFinishedListener newListener) {
        var index = 6;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBDeletingRequestsFinishedListener(Selrolor.Entitas.Facebook.IFBDeleteRequestsFinishedListener newListener) {
        var index = 6;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBDeletingRequestsFinishedListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBDeletingRequestsFinishedListener() {
        RemoveComponent(6);
    }

    /// <summary>
    /// Flag for slot 7, built the same way as isFacebook: it attaches a pooled instance or the
    /// shared static one, and does nothing when the value is unchanged.
    /// </summary>
    public bool isFBDestroyed {
        get { return HasComponent(7); }
        set {
            if (value != isFBDestroyed) {
                var index = 7;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBDestroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The static instance for slot 7, shared by every entity that sets isFBDestroyed while the
    /// pool is empty.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBDestroyedComponent fBDestroyedComponent = new Selrolor.Entitas.Facebook.FBDestroyedComponent();

    /// <summary>
    /// The component type for slot 8 is named FBFetchedUserIdListener, while its Listener field
    /// takes an IFBFetchUserIdListener.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBFetchedUserIdListener fBFetchedUserIdListener { get { return (Selrolor.Entitas.Facebook.FBFetchedUserIdListener)GetComponent(8); } }
    public bool hasFBFetchedUserIdListener { get { return HasComponent(8); } }

    /// <summary>
    /// Stores the listener in slot 8; as with the other Add methods, Entitas rejects the call if
    /// the slot is already filled.
    /// </summary>
    public void AddFBFetchedUserIdListener(Selrolor.Entitas.Facebook.IFBFetchUserIdListener newListener) {
        var index = 8;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFetchedUserIdListener>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBFetchedUserIdListener(Selrolor.Entitas.Facebook.IFBFetchUserIdListener newListener) {
        var index = 8;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFetchedUserIdListener>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBFetchedUserIdListener() {
        RemoveComponent(8);
    }

    /// <summary>
    /// Slot 9 carries a single user id string.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBFetchUserIdComponent fBFetchUserId { get { return (Selrolor.Entitas.Facebook.FBFetchUserIdComponent)GetComponent(9); } }
    public bool hasFBFetchUserId { get { return HasComponent(9); } }

    /// <summary>
    /// The string is stored as passed, including null or empty values.
    /// </summary>
    public void AddFBFetchUserId(string newUserId) {
        var index = 9;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFetchUserIdComponent>(index);
        component.UserId = newUserId;
        AddComponent(index, component);
    }

    public void ReplaceFBFetchUserId(string newUserId) {
        var index = 9;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFetchUserIdComponent>(index);
        component.UserId = newUserId;
        ReplaceComponent(index, component);
    }

    public void RemoveFBFetchUserId() {
        RemoveComponent(9);
    }

    /// <summary>
    /// Slot 10 carries a single user name string.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBFetchUserNameComponent fBFetchUserName { get { return (Selrolor.Entitas.Facebook.FBFetchUserNameComponent)GetComponent(10); } }
    public bool hasFBFetchUserName { get { return HasComponent(10); } }

    /// <summary>
    /// Sets UserName on a pooled or new component, then attaches it to slot 10.
    /// </summary>
    public void AddFBFetchUserName(string newUserName) {
        var index = 10;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFetchUserNameComponent>(index);
        component.UserName = newUserName;
        AddComponent(index, component);
    }

    public void ReplaceFBFetchUserName(string newUserName) {
        var index = 10;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFetchUserNameComponent>(index);
        component.UserName = newUserName;
        ReplaceComponent(index, component);
    }

    public void RemoveFBFetchUserName() {
        RemoveComponent(10);
    }

    /// <summary>
    /// Slot 11 carries one friend id string.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBFriendsAvatarRequestComponent fBFriendsAvatarRequest { get { return (Selrolor.Entitas.Facebook.FBFriendsAvatarRequestComponent)GetComponent(11); } }
    public bool hasFBFriendsAvatarRequest { get { return HasComponent(11); } }

    /// <summary>
    /// Only one id fits per entity; a second friend needs another entity or
    /// ReplaceFBFriendsAvatarRequest, which drops the first id.
    /// </summary>
    public void AddFBFriendsAvatarRequest(string newFriendsId) {
        var index = 11;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFriendsAvatarRequestComponent>(index);
        component.FriendsId = newFriendsId;
        AddComponent(index, component);
    }

    public void ReplaceFBFriendsAvatarRequest(string newFriendsId) {
        var index = 11;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFriendsAvatarRequestComponent>(index);
        component.FriendsId = newFriendsId;
        ReplaceComponent(index, component);
    }

    public void RemoveFBFriendsAvatarRequest() {
        RemoveComponent(11);
    }

    /// <summary>
    /// Slot 12 stores an IFBGetFriendsAvatarFinishedListener under the member spelling Responce,
    /// which must be kept as it stands when calling these members.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBFriendsAvatarResponceListenerComponent fBFriendsAvatarResponceListener { get { return (Selrolor.Entitas.Facebook.FBFriendsAvatarResponceListenerComponent)GetComponent(12); } }
    public bool hasFBFriendsAvatarResponceListener { get { return HasComponent(12); } }

    /// <summary>
    /// Adds the listener to slot 12; replacing it later swaps the whole component and does not keep
    /// a list of listeners.
    /// </summary>
    public void AddFBFriendsAvatarResponceListener(Selrolor.Entitas.Facebook.IFBGetFriendsAvatarFinishedListener newListener) {
        var index = 12;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFriendsAvatarResponceListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBFriendsAvatarResponceListener(Selrolor.Entitas.Facebook.IFBGetFriendsAvatarFinishedListener newListener) {
        var index = 12;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFriendsAvatarResponceListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBFriendsAvatarResponceListener() {
        RemoveComponent(12);
    }

    /// <summary>
    /// Flag for slot 13; setting it true twice in a row attaches only one component.
    /// </summary>
    public bool isFBFriendsProfilesRequest {
        get { return HasComponent(13); }
        set {
            if (value != isFBFriendsProfilesRequest) {
                var index = 13;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBFriendsProfilesRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 13.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBFriendsProfilesRequestComponent fBFriendsProfilesRequestComponent = new Selrolor.Entitas.Facebook.FBFriendsProfilesRequestComponent();

    /// <summary>
    /// Slot 14 holds an IFBGetFriendsProfilesFinishedListener.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBFriendsProfilesResponceListenerComponent fBFriendsProfilesResponceListener { get { return (Selrolor.Entitas.Facebook.FBFriendsProfilesResponceListenerComponent)GetComponent(14); } }
    public bool hasFBFriendsProfilesResponceListener { get { return HasComponent(14); } }

    /// <summary>
    /// Stores the listener in slot 14; one listener per entity, because the slot holds a single
    /// component.
    /// </summary>
    public void AddFBFriendsProfilesResponceListener(Selrolor.Entitas.Facebook.IFBGetFriendsProfilesFinishedListener newListener) {
        var index = 14;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFriendsProfilesResponceListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBFriendsProfilesResponceListener(Selrolor.Entitas.Facebook.IFBGetFriendsProfilesFinishedListener newListener) {
        var index = 14;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBFriendsProfilesResponceListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBFriendsProfilesResponceListener() {
        RemoveComponent(14);
    }

    /// <summary>
    /// Flag for slot 15, set and cleared like the other bool properties.
    /// </summary>
    public bool isFBGetRequestsFromFriends {
        get { return HasComponent(15); }
        set {
            if (value != isFBGetRequestsFromFriends) {
                var index = 15;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBGetRequestsFromFriendsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 15.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsComponent fBGetRequestsFromFriendsComponent = new Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsComponent();

    /// <summary>
    /// Slot 16 holds an IFBGetRequestsFromFriendsFinishedListener.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsFinishedListenerComponent fBGetRequestsFromFriendsFinishedListener { get { return (Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsFinishedListenerComponent)GetComponent(16); } }
    public bool hasFBGetRequestsFromFriendsFinishedListener { get { return HasComponent(16); } }

    /// <summary>
    /// Adds the listener to slot 16 on a component taken from the pool or newly made.
    /// </summary>
    public void AddFBGetRequestsFromFriendsFinishedListener(Selrolor.Entitas.Facebook.IFBGetRequestsFromFriendsFinishedListener newListener) {
        var index = 16;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsFinishedListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBGetRequestsFromFriendsFinishedListener(Selrolor.Entitas.Facebook.IFBGetRequestsFromFriendsFinishedListener newListener) {
        var index = 16;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBGetRequestsFromFriendsFinishedListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBGetRequestsFromFriendsFinishedListener() {
        RemoveComponent(16);
    }

    /// <summary>
    /// Slot 17 records the init outcome as a single Success bool.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBInitializationFinishedComponent fBInitializationFinished { get { return (Selrolor.Entitas.Facebook.FBInitializationFinishedComponent)GetComponent(17); } }
    public bool hasFBInitializationFinished { get { return HasComponent(17); } }

    /// <summary>
    /// A false Success still fills the slot, so a has-check alone cannot tell a failure from a
    /// success.
    /// </summary>
    public void AddFBInitializationFinished(bool newSuccess) {
        var index = 17;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBInitializationFinishedComponent>(index);
        component.Success = newSuccess;
        AddComponent(index, component);
    }

    public void ReplaceFBInitializationFinished(bool newSuccess) {
        var index = 17;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBInitializationFinishedComponent>(index);
        component.Success = newSuccess;
        ReplaceComponent(index, component);
    }

    public void RemoveFBInitializationFinished() {
        RemoveComponent(17);
    }

    /// <summary>
    /// Slot 18 holds an IFBInitializationFinishedListener.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBInitializationFinishedListenerComponent fBInitializationFinishedListener { get { return (Selrolor.Entitas.Facebook.FBInitializationFinishedListenerComponent)GetComponent(18); } }
    public bool hasFBInitializationFinishedListener { get { return HasComponent(18); } }

    /// <summary>
    /// Adds the listener to slot 18; use Replace to swap it on an entity that already has one.
    /// </summary>
    public void AddFBInitializationFinishedListener(Selrolor.Entitas.Facebook.IFBInitializationFinishedListener newListener) {
        var index = 18;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBInitializationFinishedListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBInitializationFinishedListener(Selrolor.Entitas.Facebook.IFBInitializationFinishedListener newListener) {
        var index = 18;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBInitializationFinishedListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBInitializationFinishedListener() {
        RemoveComponent(18);
    }

    /// <summary>
    /// Flag for slot 19; writing false on an entity without it does nothing, because of the
    /// equality check.
    /// </summary>
    public bool isFBInitialize {
        get { return HasComponent(19); }
        set {
            if (value != isFBInitialize) {
                var index = 19;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBInitializeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 19.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBInitializeComponent fBInitializeComponent = new Selrolor.Entitas.Facebook.FBInitializeComponent();

    /// <summary>
    /// Slot 20 stores one string, in a field spelled with a lowercase referrer, unlike the
    /// capitalized fields in the other slots.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBLoginComponent fBLogin { get { return (Selrolor.Entitas.Facebook.FBLoginComponent)GetComponent(20); } }
    public bool hasFBLogin { get { return HasComponent(20); } }

    /// <summary>
    /// Writes the referrer into slot 20; null is accepted and stored.
    /// </summary>
    public void AddFBLogin(string newReferrer) {
        var index = 20;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBLoginComponent>(index);
        component.referrer = newReferrer;
        AddComponent(index, component);
    }

    public void ReplaceFBLogin(string newReferrer) {
        var index = 20;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBLoginComponent>(index);
        component.referrer = newReferrer;
        ReplaceComponent(index, component);
    }

    public void RemoveFBLogin() {
        RemoveComponent(20);
    }

    /// <summary>
    /// Slot 21 records the login outcome as a Success bool.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBLoginFinishedComponent fBLoginFinished { get { return (Selrolor.Entitas.Facebook.FBLoginFinishedComponent)GetComponent(21); } }
    public bool hasFBLoginFinished { get { return HasComponent(21); } }

    /// <summary>
    /// Like the other Finished slots, both true and false fill slot 21.
    /// </summary>
    public void AddFBLoginFinished(bool newSuccess) {
        var index = 21;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBLoginFinishedComponent>(index);
        component.Success = newSuccess;
        AddComponent(index, component);
    }

    public void ReplaceFBLoginFinished(bool newSuccess) {
        var index = 21;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBLoginFinishedComponent>(index);
        component.Success = newSuccess;
        ReplaceComponent(index, component);
    }

    public void RemoveFBLoginFinished() {
        RemoveComponent(21);
    }

    /// <summary>
    /// Slot 22 holds an IFBLoginFinishedListener.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBLoginFinishedListenerComponent fBLoginFinishedListener { get { return (Selrolor.Entitas.Facebook.FBLoginFinishedListenerComponent)GetComponent(22); } }
    public bool hasFBLoginFinishedListener { get { return HasComponent(22); } }

    /// <summary>
    /// Adds the listener to slot 22 and keeps the reference until the component is removed or
    /// replaced.
    /// </summary>
    public void AddFBLoginFinishedListener(Selrolor.Entitas.Facebook.IFBLoginFinishedListener newListener) {
        var index = 22;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBLoginFinishedListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBLoginFinishedListener(Selrolor.Entitas.Facebook.IFBLoginFinishedListener newListener) {
        var index = 22;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBLoginFinishedListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBLoginFinishedListener() {
        RemoveComponent(22);
    }

    /// <summary>
    /// Flag for slot 23, with the same pool-or-shared-instance attach as the other flags.
    /// </summary>
    public bool isFBLogOut {
        get { return HasComponent(23); }
        set {
            if (value != isFBLogOut) {
                var index = 23;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBLogOutComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 23.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBLogOutComponent fBLogOutComponent = new Selrolor.Entitas.Facebook.FBLogOutComponent();

    /// <summary>
    /// Slot 24 pairs an id with a name.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBProfileComponent fBProfile { get { return (Selrolor.Entitas.Facebook.FBProfileComponent)GetComponent(24); } }
    public bool hasFBProfile { get { return HasComponent(24); } }

    /// <summary>
    /// Both strings are set together, so a pooled instance never keeps the id or name from an
    /// earlier profile.
    /// </summary>
    public void AddFBProfile(string newId, string newName) {
        var index = 24;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBProfileComponent>(index);
        component.Id = newId;
        component.Name = newName;
        AddComponent(index, component);
    }

    public void ReplaceFBProfile(string newId, string newName) {
        var index = 24;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBProfileComponent>(index);
        component.Id = newId;
        component.Name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveFBProfile() {
        RemoveComponent(24);
    }

    /// <summary>
    /// Flag for slot 25.
    /// </summary>
    public bool isFBRequest {
        get { return HasComponent(25); }
        set {
            if (value != isFBRequest) {
                var index = 25;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 25.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBRequestComponent fBRequestComponent = new Selrolor.Entitas.Facebook.FBRequestComponent();

    /// <summary>
    /// Flag for slot 26; its component type is FBRequestFailed, with no Component suffix, while the
    /// static field below still has one.
    /// </summary>
    public bool isFBRequestFailed {
        get { return HasComponent(26); }
        set {
            if (value != isFBRequestFailed) {
                var index = 26;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBRequestFailedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    private static readonly Selrolor.Entitas.Facebook.FBRequestFailed fBRequestFailedComponent = new Selrolor.Entitas.Facebook.FBRequestFailed();

    /// <summary>
    /// Flag for slot 27, toggled like the others and free of duplicate Add or Remove calls.
    /// </summary>
    public bool isFBRequestResultValidationPassed {
        get { return HasComponent(27); }
        set {
            if (value != isFBRequestResultValidationPassed) {
                var index = 27;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBRequestResultValidationPassedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 27.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.FBRequestResultValidationPassedComponent fBRequestResultValidationPassedComponent = new Selrolor.Entitas.Facebook.FBRequestResultValidationPassedComponent();

    /// <summary>
    /// Slot 28 wraps a Facebook.Unity IResult reference.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBRequestsResultComponent fBRequestsResult { get { return (Selrolor.Entitas.Facebook.FBRequestsResultComponent)GetComponent(28); } }
    public bool hasFBRequestsResult { get { return HasComponent(28); } }

    /// <summary>
    /// The result object is stored as given, with no copy and no null check; anything reading it
    /// later sees the same instance.
    /// </summary>
    public void AddFBRequestsResult(Facebook.Unity.IResult newResult) {
        var index = 28;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBRequestsResultComponent>(index);
        component.Result = newResult;
        AddComponent(index, component);
    }

    public void ReplaceFBRequestsResult(Facebook.Unity.IResult newResult) {
        var index = 28;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBRequestsResultComponent>(index);
        component.Result = newResult;
        ReplaceComponent(index, component);
    }

    public void RemoveFBRequestsResult() {
        RemoveComponent(28);
    }

    /// <summary>
    /// Slot 29 holds a title, a body, a list of friend ids and a data string for a single send.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBSendDataToFriendsComponent fBSendDataToFriends { get { return (Selrolor.Entitas.Facebook.FBSendDataToFriendsComponent)GetComponent(29); } }
    public bool hasFBSendDataToFriends { get { return HasComponent(29); } }

    /// <summary>
    /// The friend id list is kept by reference, so changes the caller makes to it afterwards show
    /// up on the entity.
    /// </summary>
    public void AddFBSendDataToFriends(string newMessagesTitle, string newMessagesBody, System.Collections.Generic.List<string> newFriendsIds, string newData) {
        var index = 29;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBSendDataToFriendsComponent>(index);
        component.MessagesTitle = newMessagesTitle;
        component.MessagesBody = newMessagesBody;
        component.FriendsIds = newFriendsIds;
        component.Data = newData;
        AddComponent(index, component);
    }

    public void ReplaceFBSendDataToFriends(string newMessagesTitle, string newMessagesBody, System.Collections.Generic.List<string> newFriendsIds, string newData) {
        var index = 29;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBSendDataToFriendsComponent>(index);
        component.MessagesTitle = newMessagesTitle;
        component.MessagesBody = newMessagesBody;
        component.FriendsIds = newFriendsIds;
        component.Data = newData;
        ReplaceComponent(index, component);
    }

    public void RemoveFBSendDataToFriends() {
        RemoveComponent(29);
    }

    /// <summary>
    /// Slot 30 holds an IFBDataSentToFriendsFinishedListener.
    /// </summary>
    public Selrolor.Entitas.Facebook.FBSendDataToFriendsFinishedListenerComponent fBSendDataToFriendsFinishedListener { get { return (Selrolor.Entitas.Facebook.FBSendDataToFriendsFinishedListenerComponent)GetComponent(30); } }
    public bool hasFBSendDataToFriendsFinishedListener { get { return HasComponent(30); } }

    /// <summary>
    /// Adds the listener to slot 30 on a component that is either reused from the pool or newly
    /// made.
    /// </summary>
    public void AddFBSendDataToFriendsFinishedListener(Selrolor.Entitas.Facebook.IFBDataSentToFriendsFinishedListener newListener) {
        var index = 30;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBSendDataToFriendsFinishedListenerComponent>(index);
        component.Listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceFBSendDataToFriendsFinishedListener(Selrolor.Entitas.Facebook.IFBDataSentToFriendsFinishedListener newListener) {
        var index = 30;
        var component = CreateComponent<Selrolor.Entitas.Facebook.FBSendDataToFriendsFinishedListenerComponent>(index);
        component.Listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveFBSendDataToFriendsFinishedListener() {
        RemoveComponent(30);
    }

    /// <summary>
    /// Flag for slot 31; only a change of value reaches AddComponent or RemoveComponent.
    /// </summary>
    public bool isFBStatusValidationPassed {
        get { return HasComponent(31); }
        set {
            if (value != isFBStatusValidationPassed) {
                var index = 31;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fBStatusValidationPassedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    private static readonly Selrolor.Entitas.Facebook.FBStatusValidationPassedComponent fBStatusValidationPassedComponent = new Selrolor.Entitas.Facebook.FBStatusValidationPassedComponent();

    /// <summary>
    /// Flag for slot 32, the highest index on this entity, set up like every other flag.
    /// </summary>
    public bool isTest {
        get { return HasComponent(32); }
        set {
            if (value != isTest) {
                var index = 32;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : testComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The shared instance for slot 32.
    /// </summary>
    private static readonly Selrolor.Entitas.Facebook.TestComponent testComponent = new Selrolor.Entitas.Facebook.TestComponent();
}
