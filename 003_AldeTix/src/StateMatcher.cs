/*
 * Provides cached Entitas matchers for StateEntity, each selecting entities that carry one
 * particular component, plus thin wrappers for building matchers over several components. Each
 * property keeps its matcher in a private static field that starts as null. The first read builds
 * an all-of matcher over one index from StateComponentsLookup, attaches
 * StateComponentsLookup.componentNames so the matcher prints component names, stores it and
 * returns it. Every later read returns that same instance. The four methods at the end pass
 * straight through to Matcher<StateEntity>.AllOf and AnyOf, attach no names and cache nothing.
 * Properties may be read in any order, and none depends on another having been read first.
 */
using Entitas;

/// <summary>
/// Holds only static members and is used through its type name; an instance would carry no state,
/// since all caching lives in the static fields.
/// </summary>
public sealed class StateMatcher {

    /// <summary>
    /// Null until AdjustEvent is first read, then holds the one matcher that property hands out.
    /// Nothing in this class clears it, so the matcher stays for the life of the program.
    /// </summary>
    static Entitas.IMatcher<StateEntity> _matcherAdjustEvent;

    /// <summary>
    /// Matches any StateEntity that has the AdjustEvent component, whatever else it carries. For
    /// example, an entity holding components at indices 4 and 9 matches a single-index matcher for
    /// 4, one for 9 and AllOf(4, 9), but not AllOf(4, 9, 12).
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AdjustEvent {
        // There is no setter, so callers can read the cached matcher but cannot replace it through
        // the property.
        get {
            // This null check makes the build run once: the first read finds null and builds, and
            // later reads go straight to the return.
            if (_matcherAdjustEvent == null) {
                // Matcher<StateEntity>.AllOf returns the IAllOfMatcher interface. The cast to the
                // concrete Matcher<StateEntity> is needed because componentNames is a field of
                // that class, not of the interface. With a single index, all-of simply means the
                // entity must have that one component.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AdjustEvent);
                // Entitas reads componentNames by component index when it turns a matcher into
                // text, so debug views and error messages show a name instead of a bare number.
                // This only works if the array lines up with the indices in StateComponentsLookup.
                matcher.componentNames = StateComponentsLookup.componentNames;
                // The field is assigned only after the names are attached, so the cached matcher
                // is never stored half set up.
                _matcherAdjustEvent = matcher;
            }

            // Because the cached instance is returned, repeated reads, for example once per frame,
            // allocate nothing new and give every caller the same object.
            return _matcherAdjustEvent;
        }
    }

    /// <summary>
    /// Each property owns its own field. Reading AdjustEvent never fills this one, and reading
    /// AdjustEventTrack never fills _matcherAdjustEvent.
    /// </summary>
    static Entitas.IMatcher<StateEntity> _matcherAdjustEventTrack;

    /// <summary>
    /// Requires only the AdjustEventTrack component and does not also require AdjustEvent. To
    /// require both, use AllOf(StateMatcher.AdjustEvent, StateMatcher.AdjustEventTrack).
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AdjustEventTrack {
        get {
            if (_matcherAdjustEventTrack == null) {
                // The steps are the same as in AdjustEvent, but the index differs. A new block
                // copied from here must change the index, the property name and every mention of
                // its field together, or one property would return another's cached matcher.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AdjustEventTrack);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAdjustEventTrack = matcher;
            }

            return _matcherAdjustEventTrack;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherAdjustGameStateEvent;

    /// <summary>
    /// The matcher tests only that the AdjustGameStateEvent component is attached, never the values
    /// inside it. Two entities holding different data in that component both match.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AdjustGameStateEvent {
        get {
            if (_matcherAdjustGameStateEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AdjustGameStateEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAdjustGameStateEvent = matcher;
            }

            return _matcherAdjustGameStateEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherAdjustSaleDoneEvent;

    /// <summary>
    /// Passing this matcher to a context's GetGroup yields a group that Entitas keeps current.
    /// Entities join when AdjustSaleDoneEvent is added and leave when it is removed.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AdjustSaleDoneEvent {
        get {
            // Only the first read allocates. If a program never reads AdjustSaleDoneEvent, its
            // matcher is never built at all.
            if (_matcherAdjustSaleDoneEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AdjustSaleDoneEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAdjustSaleDoneEvent = matcher;
            }

            return _matcherAdjustSaleDoneEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherAdjustSocialConnectEvent;

    /// <summary>
    /// Works as a trigger as well as a filter. A collector built from this matcher with an added
    /// trigger gathers entities at the moment AdjustSocialConnectEvent is added to them.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AdjustSocialConnectEvent {
        get {
            if (_matcherAdjustSocialConnectEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AdjustSocialConnectEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAdjustSocialConnectEvent = matcher;
            }

            return _matcherAdjustSocialConnectEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherAdjustTutorialFinishEvent;

    /// <summary>
    /// StateComponentsLookup.AdjustTutorialFinishEvent is read only once, during the build; the
    /// matcher keeps the index value it saw then.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AdjustTutorialFinishEvent {
        get {
            if (_matcherAdjustTutorialFinishEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AdjustTutorialFinishEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAdjustTutorialFinishEvent = matcher;
            }

            return _matcherAdjustTutorialFinishEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBasicAction;

    /// <summary>
    /// The property returns the plain IMatcher interface rather than IAllOfMatcher, so a caller
    /// cannot chain AnyOf or NoneOf onto it directly. Compound conditions go through the AllOf and
    /// AnyOf methods at the end of this class.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BasicAction {
        get {
            if (_matcherBasicAction == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BasicAction);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBasicAction = matcher;
            }

            return _matcherBasicAction;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoosterTransactionSuccessful;

    /// <summary>
    /// BoosterTransactionSuccessful and BoosterTransactionSuccessfulListener use two distinct
    /// indices and two distinct fields. An entity holding only one of the two components matches
    /// only that component's matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoosterTransactionSuccessful {
        get {
            if (_matcherBoosterTransactionSuccessful == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoosterTransactionSuccessful);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoosterTransactionSuccessful = matcher;
            }

            return _matcherBoosterTransactionSuccessful;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoosterTransactionSuccessfulListener;

    /// <summary>
    /// Matches the listener component alone. AllOf(StateMatcher.BoosterTransactionSuccessful,
    /// StateMatcher.BoosterTransactionSuccessfulListener) finds the entities that hold both.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoosterTransactionSuccessfulListener {
        get {
            if (_matcherBoosterTransactionSuccessfulListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoosterTransactionSuccessfulListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoosterTransactionSuccessfulListener = matcher;
            }

            return _matcherBoosterTransactionSuccessfulListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoughtBooster;

    /// <summary>
    /// Entitas compares matchers by their index lists. A matcher built elsewhere from the same
    /// single index therefore counts as equal to this cached one, for instance when a context looks
    /// up an existing group.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoughtBooster {
        get {
            if (_matcherBoughtBooster == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoughtBooster);
                // The array reference is assigned, not copied. Every cached matcher in this class
                // points at the same StateComponentsLookup.componentNames array.
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoughtBooster = matcher;
            }

            return _matcherBoughtBooster;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoughtChapterReward;

    /// <summary>
    /// A context hands back the same group for equal matchers. Calling GetGroup with
    /// BoughtChapterReward from several places shares one group instead of creating several.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoughtChapterReward {
        get {
            if (_matcherBoughtChapterReward == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoughtChapterReward);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoughtChapterReward = matcher;
            }

            return _matcherBoughtChapterReward;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoughtHardCurrency;

    /// <summary>
    /// The cached object is shared. A caller that casts it back to Matcher&lt;StateEntity&gt; and
    /// changes componentNames changes it for every user of BoughtHardCurrency.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoughtHardCurrency {
        get {
            if (_matcherBoughtHardCurrency == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoughtHardCurrency);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoughtHardCurrency = matcher;
            }

            return _matcherBoughtHardCurrency;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoughtLives;

    /// <summary>
    /// Besides building groups, the matcher can test a single entity through Matches, which returns
    /// true exactly when that entity has BoughtLives.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoughtLives {
        get {
            if (_matcherBoughtLives == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoughtLives);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoughtLives = matcher;
            }

            return _matcherBoughtLives;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherBoughtPreLevelPowerup;

    /// <summary>
    /// Its indices list holds exactly one entry, the BoughtPreLevelPowerup index. Code that reads
    /// indices from any property in this class will find a length of one.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoughtPreLevelPowerup {
        get {
            if (_matcherBoughtPreLevelPowerup == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoughtPreLevelPowerup);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoughtPreLevelPowerup = matcher;
            }

            return _matcherBoughtPreLevelPowerup;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherCoinsUsed;

    /// <summary>
    /// An entity matches only while CoinsUsed stays attached. Once the component is removed the
    /// entity no longer matches, and adding it again later makes it match again.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> CoinsUsed {
        get {
            if (_matcherCoinsUsed == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.CoinsUsed);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherCoinsUsed = matcher;
            }

            return _matcherCoinsUsed;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherDestroyed;

    /// <summary>
    /// Destroyed gets no special handling here. The matcher only tests that its index is present,
    /// like every other property.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Destroyed);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherDialogClosed;

    /// <summary>
    /// DialogClosed, DialogQueue and DialogRequest are three separate single-index matchers. To
    /// find entities carrying any of them, use AnyOf(StateMatcher.DialogClosed,
    /// StateMatcher.DialogQueue, StateMatcher.DialogRequest).
    /// </summary>
    public static Entitas.IMatcher<StateEntity> DialogClosed {
        get {
            if (_matcherDialogClosed == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.DialogClosed);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherDialogClosed = matcher;
            }

            return _matcherDialogClosed;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherDialogQueue;

    /// <summary>
    /// Reading this property touches no context and no entity; it only builds or returns a matcher.
    /// It can therefore be read before any entity exists.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> DialogQueue {
        get {
            if (_matcherDialogQueue == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.DialogQueue);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherDialogQueue = matcher;
            }

            return _matcherDialogQueue;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherDialogRequest;

    /// <summary>
    /// With names attached, this matcher prints along the lines of AllOf(DialogRequest). That text
    /// is what appears when a group or collector built from it is inspected or logged.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> DialogRequest {
        get {
            if (_matcherDialogRequest == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.DialogRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherDialogRequest = matcher;
            }

            return _matcherDialogRequest;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCActive;

    /// <summary>
    /// EOCActive, EOCActiveListener and EOCActiveStatus share a name prefix but each reads its own
    /// index. An entity holding only EOCActiveStatus does not match EOCActive.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCActive {
        get {
            if (_matcherEOCActive == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCActive);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCActive = matcher;
            }

            return _matcherEOCActive;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCActiveListener;

    /// <summary>
    /// To find entities with EOCActive but without this listener component, call
    /// AllOf(StateMatcher.EOCActive) and chain NoneOf(StateMatcher.EOCActiveListener) on the
    /// result.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCActiveListener {
        get {
            if (_matcherEOCActiveListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCActiveListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCActiveListener = matcher;
            }

            return _matcherEOCActiveListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCActiveStatus;

    /// <summary>
    /// If no entity has EOCActiveStatus, groups built from this matcher are empty; the matcher
    /// itself is built the same way either way.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCActiveStatus {
        get {
            if (_matcherEOCActiveStatus == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCActiveStatus);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCActiveStatus = matcher;
            }

            return _matcherEOCActiveStatus;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOC;

    /// <summary>
    /// Requires the EOC component only. It implies none of the EOC-prefixed components around it,
    /// each of which has its own index and matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOC {
        get {
            if (_matcherEOC == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOC);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOC = matcher;
            }

            return _matcherEOC;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCDialogShow;

    /// <summary>
    /// With one index, the all-of rule works like this: an entity with EOCDialogShow plus ten other
    /// components matches, but an entity with the same ten and no EOCDialogShow does not.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCDialogShow {
        get {
            if (_matcherEOCDialogShow == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCDialogShow);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCDialogShow = matcher;
            }

            return _matcherEOCDialogShow;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCDifficultyIndex;

    /// <summary>
    /// Only the presence of the EOCDifficultyIndex component is tested; any number stored inside it
    /// plays no part in matching.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCDifficultyIndex {
        get {
            if (_matcherEOCDifficultyIndex == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCDifficultyIndex);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCDifficultyIndex = matcher;
            }

            return _matcherEOCDifficultyIndex;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCDone;

    /// <summary>
    /// EOCDone and EOCDoneListener are matched independently. Holding EOCDone says nothing about
    /// whether the listener component is present.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCDone {
        get {
            if (_matcherEOCDone == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCDone);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCDone = matcher;
            }

            return _matcherEOCDone;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCDoneListener;

    public static Entitas.IMatcher<StateEntity> EOCDoneListener {
        get {
            if (_matcherEOCDoneListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCDoneListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCDoneListener = matcher;
            }

            return _matcherEOCDoneListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCEndTime;

    /// <summary>
    /// Only the static field ties this matcher to later reads. If the field held null again, the
    /// next read would build a new matcher that is equal to the old one but a different object.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCEndTime {
        get {
            if (_matcherEOCEndTime == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCEndTime);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCEndTime = matcher;
            }

            return _matcherEOCEndTime;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCEventReward;

    /// <summary>
    /// EOCEventReward and GameEocReward are distinct components with distinct indices, so each
    /// matcher finds only its own component's holders.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCEventReward {
        get {
            if (_matcherEOCEventReward == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCEventReward);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCEventReward = matcher;
            }

            return _matcherEOCEventReward;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCFetchLevel;

    public static Entitas.IMatcher<StateEntity> EOCFetchLevel {
        get {
            if (_matcherEOCFetchLevel == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCFetchLevel);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCFetchLevel = matcher;
            }

            return _matcherEOCFetchLevel;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCId;

    /// <summary>
    /// Two reads of EOCId always return the identical object, not merely an equal one. That makes
    /// it safe to compare by reference or use as a dictionary key next to the other matchers.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCId {
        get {
            if (_matcherEOCId == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCId);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCId = matcher;
            }

            return _matcherEOCId;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCLeaderBoardData;

    /// <summary>
    /// EOCLeaderBoardData and EOCLeaderboardRewards differ in letter case as well as wording. C#
    /// names are case-sensitive, so each must be written exactly as declared.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCLeaderBoardData {
        get {
            if (_matcherEOCLeaderBoardData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCLeaderBoardData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCLeaderBoardData = matcher;
            }

            return _matcherEOCLeaderBoardData;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCLeaderboardRewards;

    public static Entitas.IMatcher<StateEntity> EOCLeaderboardRewards {
        get {
            if (_matcherEOCLeaderboardRewards == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCLeaderboardRewards);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCLeaderboardRewards = matcher;
            }

            return _matcherEOCLeaderboardRewards;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCNextLevel;

    /// <summary>
    /// Since only the first read builds, the cost of creating this matcher is paid once, on
    /// whichever read comes first.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCNextLevel {
        get {
            if (_matcherEOCNextLevel == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCNextLevel);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCNextLevel = matcher;
            }

            return _matcherEOCNextLevel;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCPointsBeforeWin;

    public static Entitas.IMatcher<StateEntity> EOCPointsBeforeWin {
        get {
            if (_matcherEOCPointsBeforeWin == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCPointsBeforeWin);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCPointsBeforeWin = matcher;
            }

            return _matcherEOCPointsBeforeWin;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCPool;

    /// <summary>
    /// Matches entities holding EOCPool regardless of how many other EOC components they carry.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCPool {
        get {
            if (_matcherEOCPool == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCPool);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCPool = matcher;
            }

            return _matcherEOCPool;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherEOCStartedTime;

    /// <summary>
    /// EOCStartedTime and EOCEndTime are separate components. AllOf(StateMatcher.EOCStartedTime,
    /// StateMatcher.EOCEndTime) selects only the entities that carry both.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EOCStartedTime {
        get {
            if (_matcherEOCStartedTime == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EOCStartedTime);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEOCStartedTime = matcher;
            }

            return _matcherEOCStartedTime;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherExitGame;

    /// <summary>
    /// Any code that needs entities holding ExitGame gets the same cached matcher here, and so the
    /// same group from a given context.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> ExitGame {
        get {
            if (_matcherExitGame == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.ExitGame);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherExitGame = matcher;
            }

            return _matcherExitGame;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameBonusEvent;

    /// <summary>
    /// Each Game-prefixed matcher tests one component. To react to several of them with one
    /// collector, build it from AnyOf over those properties instead of using each property
    /// separately.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameBonusEvent {
        get {
            if (_matcherGameBonusEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameBonusEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameBonusEvent = matcher;
            }

            return _matcherGameBonusEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameChapterFinishReward;

    public static Entitas.IMatcher<StateEntity> GameChapterFinishReward {
        get {
            if (_matcherGameChapterFinishReward == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameChapterFinishReward);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameChapterFinishReward = matcher;
            }

            return _matcherGameChapterFinishReward;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameDailyReward;

    /// <summary>
    /// GameDailyReward matches only its own component; holding GameChapterFinishReward or
    /// GameEocReward does not make an entity match here.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameDailyReward {
        get {
            if (_matcherGameDailyReward == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameDailyReward);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameDailyReward = matcher;
            }

            return _matcherGameDailyReward;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameEocReward;

    public static Entitas.IMatcher<StateEntity> GameEocReward {
        get {
            if (_matcherGameEocReward == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameEocReward);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameEocReward = matcher;
            }

            return _matcherGameEocReward;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameItemBuyEvent;

    /// <summary>
    /// The matcher's generic type fixes it to StateEntity. It works with any context whose entities
    /// are StateEntity and cannot be passed where matchers for other entity types are expected.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameItemBuyEvent {
        get {
            if (_matcherGameItemBuyEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameItemBuyEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameItemBuyEvent = matcher;
            }

            return _matcherGameItemBuyEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameLevelData;

    public static Entitas.IMatcher<StateEntity> GameLevelData {
        get {
            if (_matcherGameLevelData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameLevelData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameLevelData = matcher;
            }

            return _matcherGameLevelData;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGamePlayType;

    /// <summary>
    /// An entity holding GamePlayType matches whatever data that component carries, so this matcher
    /// cannot tell one play type from another; that check belongs to code that reads the component.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GamePlayType {
        get {
            if (_matcherGamePlayType == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GamePlayType);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGamePlayType = matcher;
            }

            return _matcherGamePlayType;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGamePowerupUsedEvent;

    public static Entitas.IMatcher<StateEntity> GamePowerupUsedEvent {
        get {
            if (_matcherGamePowerupUsedEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GamePowerupUsedEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGamePowerupUsedEvent = matcher;
            }

            return _matcherGamePowerupUsedEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameRoundEndEvent;

    /// <summary>
    /// GameRoundStartEvent and GameRoundEndEvent are matched independently, and nothing here orders
    /// or excludes them. An entity carrying both at once matches both matchers.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameRoundEndEvent {
        get {
            if (_matcherGameRoundEndEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameRoundEndEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameRoundEndEvent = matcher;
            }

            return _matcherGameRoundEndEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameRoundStartEvent;

    public static Entitas.IMatcher<StateEntity> GameRoundStartEvent {
        get {
            if (_matcherGameRoundStartEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameRoundStartEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameRoundStartEvent = matcher;
            }

            return _matcherGameRoundStartEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameTaskStartEvent;

    /// <summary>
    /// GameTaskStartEvent and GameTaskUpdateEvent have separate indices. An entity updated but
    /// never started matches only the update matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameTaskStartEvent {
        get {
            if (_matcherGameTaskStartEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameTaskStartEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameTaskStartEvent = matcher;
            }

            return _matcherGameTaskStartEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherGameTaskUpdateEvent;

    public static Entitas.IMatcher<StateEntity> GameTaskUpdateEvent {
        get {
            if (_matcherGameTaskUpdateEvent == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameTaskUpdateEvent);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameTaskUpdateEvent = matcher;
            }

            return _matcherGameTaskUpdateEvent;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherHardCurrencyPrice;

    /// <summary>
    /// HardCurrencyPrice and SoftCurrencyPrice are independent. An entity holding both matches
    /// both, and AnyOf over the two finds entities with either one.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> HardCurrencyPrice {
        get {
            if (_matcherHardCurrencyPrice == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HardCurrencyPrice);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHardCurrencyPrice = matcher;
            }

            return _matcherHardCurrencyPrice;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherHardCurrencyTransactionData;

    public static Entitas.IMatcher<StateEntity> HardCurrencyTransactionData {
        get {
            if (_matcherHardCurrencyTransactionData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HardCurrencyTransactionData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHardCurrencyTransactionData = matcher;
            }

            return _matcherHardCurrencyTransactionData;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherHardCurrencyTransactionDone;

    /// <summary>
    /// HardCurrencyTransactionDone and HardCurrencyTransactionDoneListener each match their own
    /// component. A collector on Done fires when that component is added, whether or not the
    /// listener component is present.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> HardCurrencyTransactionDone {
        get {
            if (_matcherHardCurrencyTransactionDone == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HardCurrencyTransactionDone);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHardCurrencyTransactionDone = matcher;
            }

            return _matcherHardCurrencyTransactionDone;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherHardCurrencyTransactionDoneListener;

    public static Entitas.IMatcher<StateEntity> HardCurrencyTransactionDoneListener {
        get {
            if (_matcherHardCurrencyTransactionDoneListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HardCurrencyTransactionDoneListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHardCurrencyTransactionDoneListener = matcher;
            }

            return _matcherHardCurrencyTransactionDoneListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherHardCurrencyTransactionRequest;

    /// <summary>
    /// Requires the request component alone. HardCurrencyTransactionRequestListener is a separate
    /// index with its own cached matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> HardCurrencyTransactionRequest {
        get {
            if (_matcherHardCurrencyTransactionRequest == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HardCurrencyTransactionRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHardCurrencyTransactionRequest = matcher;
            }

            return _matcherHardCurrencyTransactionRequest;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherHardCurrencyTransactionRequestListener;

    public static Entitas.IMatcher<StateEntity> HardCurrencyTransactionRequestListener {
        get {
            if (_matcherHardCurrencyTransactionRequestListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HardCurrencyTransactionRequestListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHardCurrencyTransactionRequestListener = matcher;
            }

            return _matcherHardCurrencyTransactionRequestListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherLevelStart;

    /// <summary>
    /// An entity can hold LevelStart together with any other components and still match, since
    /// all-of with one index ignores everything else.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> LevelStart {
        get {
            if (_matcherLevelStart == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LevelStart);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLevelStart = matcher;
            }

            return _matcherLevelStart;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherLivesTransactionSuccessfull;

    /// <summary>
    /// LivesTransactionSuccessfull and LivesTransactionSuccessfullListener follow the same
    /// one-index rule as every other property. AllOf over both finds the entities that hold each of
    /// them.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> LivesTransactionSuccessfull {
        get {
            if (_matcherLivesTransactionSuccessfull == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LivesTransactionSuccessfull);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLivesTransactionSuccessfull = matcher;
            }

            return _matcherLivesTransactionSuccessfull;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherLivesTransactionSuccessfullListener;

    public static Entitas.IMatcher<StateEntity> LivesTransactionSuccessfullListener {
        get {
            if (_matcherLivesTransactionSuccessfullListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LivesTransactionSuccessfullListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLivesTransactionSuccessfullListener = matcher;
            }

            return _matcherLivesTransactionSuccessfullListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherNoInternet;

    /// <summary>
    /// Groups built from NoInternet change only when the component is added or removed. Nothing in
    /// this matcher checks any outside condition.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> NoInternet {
        get {
            if (_matcherNoInternet == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.NoInternet);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherNoInternet = matcher;
            }

            return _matcherNoInternet;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherOnApplicationPause;

    /// <summary>
    /// Despite its name, reading this property performs no pause handling; it only returns the
    /// matcher for the OnApplicationPause component.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> OnApplicationPause {
        get {
            if (_matcherOnApplicationPause == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.OnApplicationPause);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherOnApplicationPause = matcher;
            }

            return _matcherOnApplicationPause;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherOnApplicationPauseListener;

    public static Entitas.IMatcher<StateEntity> OnApplicationPauseListener {
        get {
            if (_matcherOnApplicationPauseListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.OnApplicationPauseListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherOnApplicationPauseListener = matcher;
            }

            return _matcherOnApplicationPauseListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherPowerupTransactionSuccessfull;

    /// <summary>
    /// PowerupTransactionSuccessfull is matched apart from its listener component below. Each can
    /// be present without the other.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> PowerupTransactionSuccessfull {
        get {
            if (_matcherPowerupTransactionSuccessfull == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PowerupTransactionSuccessfull);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPowerupTransactionSuccessfull = matcher;
            }

            return _matcherPowerupTransactionSuccessfull;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherPowerupTransactionSuccessfullListener;

    public static Entitas.IMatcher<StateEntity> PowerupTransactionSuccessfullListener {
        get {
            if (_matcherPowerupTransactionSuccessfullListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PowerupTransactionSuccessfullListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPowerupTransactionSuccessfullListener = matcher;
            }

            return _matcherPowerupTransactionSuccessfullListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherRoundSessionData;

    /// <summary>
    /// RoundSessionData matches on presence alone, so an entity whose component holds any session
    /// values at all still matches.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RoundSessionData {
        get {
            if (_matcherRoundSessionData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RoundSessionData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRoundSessionData = matcher;
            }

            return _matcherRoundSessionData;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherSoftCurrencyPrice;

    public static Entitas.IMatcher<StateEntity> SoftCurrencyPrice {
        get {
            if (_matcherSoftCurrencyPrice == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SoftCurrencyPrice);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSoftCurrencyPrice = matcher;
            }

            return _matcherSoftCurrencyPrice;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherSoftCurrencyTransactionRequest;

    /// <summary>
    /// SoftCurrencyTransactionRequest and HardCurrencyTransactionRequest have separate indices.
    /// AnyOf(StateMatcher.SoftCurrencyTransactionRequest,
    /// StateMatcher.HardCurrencyTransactionRequest) finds entities holding either request.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> SoftCurrencyTransactionRequest {
        get {
            if (_matcherSoftCurrencyTransactionRequest == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SoftCurrencyTransactionRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSoftCurrencyTransactionRequest = matcher;
            }

            return _matcherSoftCurrencyTransactionRequest;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherSoftCurrencyTransactionRequestListener;

    public static Entitas.IMatcher<StateEntity> SoftCurrencyTransactionRequestListener {
        get {
            if (_matcherSoftCurrencyTransactionRequestListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SoftCurrencyTransactionRequestListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSoftCurrencyTransactionRequestListener = matcher;
            }

            return _matcherSoftCurrencyTransactionRequestListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherStandardSmallPopupData;

    /// <summary>
    /// StandardSmallPopupData and UniversalPopupData are different components. An entity holding
    /// only one of them matches only that one's matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> StandardSmallPopupData {
        get {
            if (_matcherStandardSmallPopupData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.StandardSmallPopupData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherStandardSmallPopupData = matcher;
            }

            return _matcherStandardSmallPopupData;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherStandardSmallPopupDataListener;

    /// <summary>
    /// The listener variant has its own index. Entities holding StandardSmallPopupData alone do not
    /// match here.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> StandardSmallPopupDataListener {
        get {
            if (_matcherStandardSmallPopupDataListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.StandardSmallPopupDataListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherStandardSmallPopupDataListener = matcher;
            }

            return _matcherStandardSmallPopupDataListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionBegin;

    /// <summary>
    /// TransactionBegin and TransactionComplete can both be present on one entity, and then it
    /// matches both matchers. Nothing here treats them as exclusive.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> TransactionBegin {
        get {
            if (_matcherTransactionBegin == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionBegin);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionBegin = matcher;
            }

            return _matcherTransactionBegin;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionComplete;

    public static Entitas.IMatcher<StateEntity> TransactionComplete {
        get {
            if (_matcherTransactionComplete == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionComplete);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionComplete = matcher;
            }

            return _matcherTransactionComplete;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransaction;

    /// <summary>
    /// Transaction matches only the component at StateComponentsLookup.Transaction. Entities
    /// holding TransactionBegin, TransactionComplete or the other Transaction-prefixed components
    /// do not match unless they also hold this one.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> Transaction {
        get {
            if (_matcherTransaction == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Transaction);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransaction = matcher;
            }

            return _matcherTransaction;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionGranted;

    /// <summary>
    /// TransactionGranted is tested on its own. Combine it with TransactionRequest through AllOf
    /// when both must be present.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> TransactionGranted {
        get {
            if (_matcherTransactionGranted == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionGranted);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionGranted = matcher;
            }

            return _matcherTransactionGranted;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionNotValidated;

    /// <summary>
    /// TransactionValidated and TransactionNotValidated are two independent components. These
    /// matchers do not stop an entity from having both, and AllOf over the two would find any such
    /// entity.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> TransactionNotValidated {
        get {
            if (_matcherTransactionNotValidated == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionNotValidated);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionNotValidated = matcher;
            }

            return _matcherTransactionNotValidated;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionRequest;

    public static Entitas.IMatcher<StateEntity> TransactionRequest {
        get {
            if (_matcherTransactionRequest == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionRequest = matcher;
            }

            return _matcherTransactionRequest;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionRequestForward;

    /// <summary>
    /// TransactionRequestForward and TransactionRequest use different indices, so a forwarded
    /// entity matches TransactionRequest only if it also holds that component.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> TransactionRequestForward {
        get {
            if (_matcherTransactionRequestForward == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionRequestForward);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionRequestForward = matcher;
            }

            return _matcherTransactionRequestForward;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherTransactionValidated;

    public static Entitas.IMatcher<StateEntity> TransactionValidated {
        get {
            if (_matcherTransactionValidated == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TransactionValidated);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTransactionValidated = matcher;
            }

            return _matcherTransactionValidated;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherUIManager;

    /// <summary>
    /// Matches any entity holding UIManager. If several entities hold it, groups from this matcher
    /// contain all of them.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> UIManager {
        get {
            if (_matcherUIManager == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UIManager);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUIManager = matcher;
            }

            return _matcherUIManager;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherUniversalPopupData;

    public static Entitas.IMatcher<StateEntity> UniversalPopupData {
        get {
            if (_matcherUniversalPopupData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UniversalPopupData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUniversalPopupData = matcher;
            }

            return _matcherUniversalPopupData;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherUniversalPopupDataListener;

    /// <summary>
    /// UniversalPopupDataListener is matched apart from UniversalPopupData; use AllOf over both to
    /// require each.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> UniversalPopupDataListener {
        get {
            if (_matcherUniversalPopupDataListener == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UniversalPopupDataListener);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUniversalPopupDataListener = matcher;
            }

            return _matcherUniversalPopupDataListener;
        }
    }

    static Entitas.IMatcher<StateEntity> _matcherUserStateSynced;

    /// <summary>
    /// This is the last cached property. The methods below build a new matcher on every call
    /// instead of caching one.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> UserStateSynced {
        get {
            if (_matcherUserStateSynced == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UserStateSynced);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUserStateSynced = matcher;
            }

            return _matcherUserStateSynced;
        }
    }

    /// <summary>
    /// Builds a new, uncached all-of matcher from raw component indices on each call. Entitas
    /// removes duplicates and sorts the list, so AllOf(7, 2, 7) behaves like AllOf(2, 7) and
    /// matches only entities holding both. No componentNames are attached, so the result prints
    /// index numbers instead of names.
    /// </summary>
    public static Entitas.IAllOfMatcher<StateEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<StateEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the indices of the given matchers into one all-of matcher, so the properties above
    /// can be combined by name. AllOf(StateMatcher.Transaction, StateMatcher.TransactionRequest)
    /// matches only entities carrying both components. A new matcher is made on each call, so keep
    /// the result if it is needed often.
    /// </summary>
    public static Entitas.IAllOfMatcher<StateEntity> AllOf(params Entitas.IMatcher<StateEntity>[] matchers) {
        return Entitas.Matcher<StateEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Any-of form over raw indices: an entity matches if it holds at least one listed component,
    /// so AnyOf(3, 8) matches an entity holding 8 but not 3. The IAnyOfMatcher result can be
    /// narrowed further with NoneOf.
    /// </summary>
    public static Entitas.IAnyOfMatcher<StateEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<StateEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Takes matchers instead of indices and merges their indices. AnyOf(StateMatcher.NoInternet,
    /// StateMatcher.ExitGame) matches entities holding either component or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<StateEntity> AnyOf(params Entitas.IMatcher<StateEntity>[] matchers) {
        return Entitas.Matcher<StateEntity>.AnyOf(matchers);
    }
}
