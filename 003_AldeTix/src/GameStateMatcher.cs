/// <summary>
/// Supplies cached Entitas matchers for GameStateEntity, one per component index from 0 to 21, plus
/// thin AllOf/AnyOf wrappers over Entitas.Matcher for building compound matchers. Each named
/// property builds an all-of matcher over a single index on its first read. It tags the matcher
/// with GameStateComponentsLookup.componentNames so it prints readable component names, stores it
/// in its static field and returns that same instance on every later read. The named properties can
/// be passed into the wrappers to combine conditions over one entity.
/// </summary>
public sealed class GameStateMatcher {
    /// <summary>
    /// Forwards to Entitas.Matcher. With indices 15 and 10 it yields a matcher that accepts only
    /// entities holding both components, which by the properties below are LevelWon and GameReady.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameStateEntity>.AllOf(indices);
    }
    /// <summary>
    /// Combines existing matchers instead of raw indices. For example, AllOf(LevelWon, GameReady)
    /// requires both components on the same entity, the same result as passing indices 15 and 10.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateEntity> AllOf(params Entitas.IMatcher<GameStateEntity>[] matchers) {
        return Entitas.Matcher<GameStateEntity>.AllOf(matchers);
    }
    /// <summary>
    /// Any-of counterpart: an entity matches when it holds at least one listed index. For example,
    /// indices 14 and 15 accept an entity carrying LevelLost, LevelWon or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameStateEntity>.AnyOf(indices);
    }
    /// <summary>
    /// Takes matchers rather than indices, so AnyOf(LevelLost, LevelWon) behaves like AnyOf(14,
    /// 15).
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateEntity> AnyOf(params Entitas.IMatcher<GameStateEntity>[] matchers) {
        return Entitas.Matcher<GameStateEntity>.AnyOf(matchers);
    }
    /// <summary>
    /// Backing cache for Cheat; it stays null until the property is first read.
    /// </summary>
    static Entitas.IMatcher<GameStateEntity> _matcherCheat;
    public static Entitas.IMatcher<GameStateEntity> Cheat {
        get {
            // Lazy creation: the matcher is built once, and later reads skip this block and return
            // the stored instance.
            if (_matcherCheat == null) {
                // Index 0 selects the first game-state component slot. The cast to the concrete
                // Matcher type is what allows componentNames to be assigned on the next line.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(0);
                // The names only change how the matcher describes itself, for example in ToString.
                // Matching works on the index alone.
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherCheat = matcher;
            }

            return _matcherCheat;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherCheatLoseGame;
    public static Entitas.IMatcher<GameStateEntity> CheatLoseGame {
        get {
            if (_matcherCheatLoseGame == null) {
                // Same pattern as Cheat, over index 1.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(1);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherCheatLoseGame = matcher;
            }

            return _matcherCheatLoseGame;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherContinueGameRequest;
    public static Entitas.IMatcher<GameStateEntity> ContinueGameRequest {
        get {
            if (_matcherContinueGameRequest == null) {
                // Index 3, not 2, because index 2 belongs to Id further down. The indices follow
                // the lookup's component positions rather than the order of these properties.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(3);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherContinueGameRequest = matcher;
            }

            return _matcherContinueGameRequest;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherContinuesUsed;
    public static Entitas.IMatcher<GameStateEntity> ContinuesUsed {
        get {
            if (_matcherContinuesUsed == null) {
                // Index 4; the index is fixed per property, so each cached matcher always selects
                // the same component.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(4);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherContinuesUsed = matcher;
            }

            return _matcherContinuesUsed;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherCreateBombsOnComplete;
    public static Entitas.IMatcher<GameStateEntity> CreateBombsOnComplete {
        get {
            if (_matcherCreateBombsOnComplete == null) {
                // CreateBombsOnComplete uses index 5, separate from ForceCreateBombsOnComplete at
                // index 9. An entity can match one of these without the other.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(5);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherCreateBombsOnComplete = matcher;
            }

            return _matcherCreateBombsOnComplete;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherDestroyBoard;
    public static Entitas.IMatcher<GameStateEntity> DestroyBoard {
        get {
            if (_matcherDestroyBoard == null) {
                // Index 6, following the same build-once pattern as the matchers above.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(6);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherDestroyBoard = matcher;
            }

            return _matcherDestroyBoard;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherFlowFinished;
    public static Entitas.IMatcher<GameStateEntity> FlowFinished {
        get {
            if (_matcherFlowFinished == null) {
                // FlowFinished is index 7, while FlowFinishedForAWhile uses index 8. Selecting
                // both needs AllOf(FlowFinished, FlowFinishedForAWhile).
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(7);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherFlowFinished = matcher;
            }

            return _matcherFlowFinished;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherFlowFinishedForAWhile;
    public static Entitas.IMatcher<GameStateEntity> FlowFinishedForAWhile {
        get {
            if (_matcherFlowFinishedForAWhile == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(8);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherFlowFinishedForAWhile = matcher;
            }

            return _matcherFlowFinishedForAWhile;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherForceCreateBombsOnComplete;
    public static Entitas.IMatcher<GameStateEntity> ForceCreateBombsOnComplete {
        get {
            if (_matcherForceCreateBombsOnComplete == null) {
                // Index 9 is distinct from CreateBombsOnComplete at index 5. Groups built on this
                // matcher see only entities holding the forced variant.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(9);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherForceCreateBombsOnComplete = matcher;
            }

            return _matcherForceCreateBombsOnComplete;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherGameReady;
    public static Entitas.IMatcher<GameStateEntity> GameReady {
        get {
            if (_matcherGameReady == null) {
                // Index 10; combined with other properties through the AllOf wrapper it narrows a
                // group to entities that also hold GameReady.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(10);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherGameReady = matcher;
            }

            return _matcherGameReady;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherGridInAction;
    public static Entitas.IMatcher<GameStateEntity> GridInAction {
        get {
            if (_matcherGridInAction == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(11);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherGridInAction = matcher;
            }

            return _matcherGridInAction;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherId;
    public static Entitas.IMatcher<GameStateEntity> Id {
        get {
            if (_matcherId == null) {
                // Id takes index 2, which falls between CheatLoseGame (1) and ContinueGameRequest
                // (3). Changing it would make this matcher select a different component.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(2);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherInfiniteMovesCheat;
    public static Entitas.IMatcher<GameStateEntity> InfiniteMovesCheat {
        get {
            if (_matcherInfiniteMovesCheat == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(12);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherInfiniteMovesCheat = matcher;
            }

            return _matcherInfiniteMovesCheat;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherLatestValidTap;
    public static Entitas.IMatcher<GameStateEntity> LatestValidTap {
        get {
            if (_matcherLatestValidTap == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(13);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLatestValidTap = matcher;
            }

            return _matcherLatestValidTap;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherLevelLost;
    public static Entitas.IMatcher<GameStateEntity> LevelLost {
        get {
            if (_matcherLevelLost == null) {
                // LevelLost (14) and LevelWon (15) are separate indices from LoseGame (16) and
                // WinGame (20). Matching one pair never implies the other.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(14);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLevelLost = matcher;
            }

            return _matcherLevelLost;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherLevelWon;
    public static Entitas.IMatcher<GameStateEntity> LevelWon {
        get {
            if (_matcherLevelWon == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(15);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLevelWon = matcher;
            }

            return _matcherLevelWon;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherLoseGame;
    public static Entitas.IMatcher<GameStateEntity> LoseGame {
        get {
            if (_matcherLoseGame == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(16);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLoseGame = matcher;
            }

            return _matcherLoseGame;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherOnEnterGameListener;
    public static Entitas.IMatcher<GameStateEntity> OnEnterGameListener {
        get {
            if (_matcherOnEnterGameListener == null) {
                // Index 17 follows the same build-once pattern; only the index and the backing
                // field differ.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(17);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherOnEnterGameListener = matcher;
            }

            return _matcherOnEnterGameListener;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherPrepareGame;
    public static Entitas.IMatcher<GameStateEntity> PrepareGame {
        get {
            if (_matcherPrepareGame == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(18);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherPrepareGame = matcher;
            }

            return _matcherPrepareGame;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherSettingsPanelUnfolded;
    public static Entitas.IMatcher<GameStateEntity> SettingsPanelUnfolded {
        get {
            if (_matcherSettingsPanelUnfolded == null) {
                // Index 19, cached in its own field like every other property here.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(19);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherSettingsPanelUnfolded = matcher;
            }

            return _matcherSettingsPanelUnfolded;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherWinGame;
    public static Entitas.IMatcher<GameStateEntity> WinGame {
        get {
            if (_matcherWinGame == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(20);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherWinGame = matcher;
            }

            return _matcherWinGame;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherWinWithoutBonusPowerups;
    public static Entitas.IMatcher<GameStateEntity> WinWithoutBonusPowerups {
        get {
            if (_matcherWinWithoutBonusPowerups == null) {
                // Index 21 is the highest used. The 22 properties cover indices 0 through 21 with
                // no gaps and no repeats.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(21);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherWinWithoutBonusPowerups = matcher;
            }

            return _matcherWinWithoutBonusPowerups;
        }
    }
}
