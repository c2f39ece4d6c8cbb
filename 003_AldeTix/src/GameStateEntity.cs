/// <summary>
/// Maps game-wide flags and a few data values onto fixed component slots of an Entitas entity. Each
/// boolean property checks whether its marker is present with HasComponent. When the value actually
/// changes, the setter either attaches a pooled or shared marker or removes it. Callers can
/// therefore set a flag repeatedly without Entitas rejecting a duplicate add or a missing removal.
/// Data components (id, continues used, latest valid tap time, enter-game listener) are built
/// through CreateComponent, which reuses pooled instances, and are then added or replaced. The
/// getter, Add, Replace and Remove for one component must all use the same slot index, because that
/// index alone identifies the component on the entity.
/// </summary>
public sealed class GameStateEntity : Entitas.Entity, IIdEntity {

    /// <summary>
    /// These marker instances carry no data. A flag setter falls back to one of them only when its
    /// slot's pool is empty, so one static instance can back the same flag on many entities at
    /// once.
    /// </summary>
    static readonly CheatComponent cheatComponent = new CheatComponent();
    static readonly CheatLoseGameComponent cheatLoseGameComponent = new CheatLoseGameComponent();
    static readonly ContinueGameRequestComponent continueGameRequestComponent = new ContinueGameRequestComponent();
    static readonly CreateBombsOnCompleteComponent createBombsOnCompleteComponent = new CreateBombsOnCompleteComponent();
    static readonly DestroyBoardComponent destroyBoardComponent = new DestroyBoardComponent();
    static readonly FlowFinishedComponent flowFinishedComponent = new FlowFinishedComponent();
    static readonly FlowFinishedForAWhileComponent flowFinishedForAWhileComponent = new FlowFinishedForAWhileComponent();
    static readonly ForceCreateBombsOnCompleteComponent forceCreateBombsOnCompleteComponent = new ForceCreateBombsOnCompleteComponent();
    static readonly GameReadyComponent gameReadyComponent = new GameReadyComponent();
    static readonly GridInActionComponent gridInActionComponent = new GridInActionComponent();
    static readonly InfiniteMovesCheatComponent infiniteMovesCheatComponent = new InfiniteMovesCheatComponent();
    static readonly LevelLostComponent levelLostComponent = new LevelLostComponent();
    static readonly LevelWonComponent levelWonComponent = new LevelWonComponent();
    static readonly LoseGameComponent loseGameComponent = new LoseGameComponent();
    static readonly PrepareGameComponent prepareGameComponent = new PrepareGameComponent();
    static readonly SettingsPanelUnfoldedComponent settingsPanelUnfoldedComponent = new SettingsPanelUnfoldedComponent();
    static readonly WinGameComponent winGameComponent = new WinGameComponent();
    static readonly WinWithoutBonusPowerups winWithoutBonusPowerupsComponent = new WinWithoutBonusPowerups();

    /// <summary>
    /// Slot 0. Reading never allocates. Setting true when the marker is already present, or false
    /// when it is absent, does nothing because of the comparison below.
    /// </summary>
    public bool isCheat {
        get { return HasComponent(0); }
        set {
            // This guard matters because Entitas AddComponent rejects an index that is already
            // filled and RemoveComponent rejects one that is empty. Without it, setting the same
            // value twice in a row would throw.
            if (value != isCheat) {
                var index = 0;
                if (value) {
                    // Entitas pushes components removed from this slot back into this pool. After
                    // a clear-then-set cycle, the popped instance may be the shared static object
                    // or another recycled marker.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cheatComponent;

                    // AddComponent raises the entity's component-added event, which is what groups
                    // and reactive systems watching slot 0 respond to.
                    AddComponent(index, component);
                } else {
                    // Removal fires the removed event and hands the instance to the slot's pool,
                    // where the next set-to-true picks it up again.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 1, with the same add-on-true, remove-on-false pattern as isCheat.
    /// </summary>
    public bool isCheatLoseGame {
        get { return HasComponent(1); }
        set {
            if (value != isCheatLoseGame) {
                var index = 1;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cheatLoseGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 3. Slot 2 belongs to the id component further down, so flag indexes in this class are
    /// not contiguous and must not be renumbered by position.
    /// </summary>
    public bool isContinueGameRequest {
        get { return HasComponent(3); }
        set {
            if (value != isContinueGameRequest) {
                var index = 3;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : continueGameRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever sits in slot 4. Reading it while hasContinuesUsed is false makes GetComponent
    /// throw, so check the flag first.
    /// </summary>
    public ContinuesUsedComponent continuesUsed { get { return (ContinuesUsedComponent)GetComponent(4); } }
    public bool hasContinuesUsed { get { return HasComponent(4); } }

    /// <summary>
    /// Fails if slot 4 is already filled. Use ReplaceContinuesUsed when a value may already exist,
    /// for example to go from 1 to 2 continues used.
    /// </summary>
    public void AddContinuesUsed(int newValue) {
        var index = 4;
        // CreateComponent pops a recycled ContinuesUsedComponent from slot 4's pool if one is
        // available, otherwise it constructs one. That is why Value is always assigned before the
        // component is attached.
        var component = CreateComponent<ContinuesUsedComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not slot 4 is filled: ReplaceComponent adds when the slot is empty and
    /// otherwise swaps in the new instance. The old instance goes to the pool, and a replaced event
    /// fires even when newValue equals the previous value.
    /// </summary>
    public void ReplaceContinuesUsed(int newValue) {
        var index = 4;
        var component = CreateComponent<ContinuesUsedComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws here if the entity has no ContinuesUsed component, so test hasContinuesUsed
    /// when unsure.
    /// </summary>
    public void RemoveContinuesUsed() {
        RemoveComponent(4);
    }

    /// <summary>
    /// Slot 5. This flag and isForceCreateBombsOnComplete in slot 9 are separate markers; setting
    /// one never touches the other.
    /// </summary>
    public bool isCreateBombsOnComplete {
        get { return HasComponent(5); }
        set {
            if (value != isCreateBombsOnComplete) {
                var index = 5;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : createBombsOnCompleteComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 6, following the same toggle pattern; repeated sets of an unchanged value are ignored.
    /// </summary>
    public bool isDestroyBoard {
        get { return HasComponent(6); }
        set {
            if (value != isDestroyBoard) {
                var index = 6;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyBoardComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 7. Example: with an empty pool, setting true attaches flowFinishedComponent; setting
    /// false pushes it into the pool; setting true again pops that same instance back out.
    /// </summary>
    public bool isFlowFinished {
        get { return HasComponent(7); }
        set {
            if (value != isFlowFinished) {
                var index = 7;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : flowFinishedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 8 is independent of slot 7. Nothing here sets or clears one when the other changes.
    /// </summary>
    public bool isFlowFinishedForAWhile {
        get { return HasComponent(8); }
        set {
            if (value != isFlowFinishedForAWhile) {
                var index = 8;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : flowFinishedForAWhileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 9.
    /// </summary>
    public bool isForceCreateBombsOnComplete {
        get { return HasComponent(9); }
        set {
            if (value != isForceCreateBombsOnComplete) {
                var index = 9;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : forceCreateBombsOnCompleteComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 10. Because the setter only acts on a change, assigning true every frame fires the
    /// added event once, not every frame.
    /// </summary>
    public bool isGameReady {
        get { return HasComponent(10); }
        set {
            if (value != isGameReady) {
                var index = 10;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gameReadyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 11.
    /// </summary>
    public bool isGridInAction {
        get { return HasComponent(11); }
        set {
            if (value != isGridInAction) {
                var index = 11;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gridInActionComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 2 holds an IdComponent from the CollapseComponents namespace. As with the other data
    /// slots, read id only after hasId returns true.
    /// </summary>
    public CollapseComponents.IdComponent id { get { return (CollapseComponents.IdComponent)GetComponent(2); } }
    public bool hasId { get { return HasComponent(2); } }

    /// <summary>
    /// Throws if the entity already has an id; ReplaceId is the form that overwrites an existing
    /// one.
    /// </summary>
    public void AddId(int newId) {
        var index = 2;
        var component = CreateComponent<CollapseComponents.IdComponent>(index);
        component.Id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace always takes a new or recycled component instead of mutating the current one, so
    /// listeners see a fresh instance and the old one is never changed in place.
    /// </summary>
    public void ReplaceId(int newId) {
        var index = 2;
        var component = CreateComponent<CollapseComponents.IdComponent>(index);
        component.Id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(2);
    }

    /// <summary>
    /// Slot 12.
    /// </summary>
    public bool isInfiniteMovesCheat {
        get { return HasComponent(12); }
        set {
            if (value != isInfiniteMovesCheat) {
                var index = 12;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : infiniteMovesCheatComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 13 stores a float time exactly as passed in; no unit or clock is imposed here.
    /// </summary>
    public LatestValidTapComponent latestValidTap { get { return (LatestValidTapComponent)GetComponent(13); } }
    public bool hasLatestValidTap { get { return HasComponent(13); } }

    public void AddLatestValidTap(float newTime) {
        var index = 13;
        var component = CreateComponent<LatestValidTapComponent>(index);
        component.Time = newTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// This is the call to use when a new tap time is recorded repeatedly, since AddLatestValidTap
    /// would throw from the second call onward.
    /// </summary>
    public void ReplaceLatestValidTap(float newTime) {
        var index = 13;
        var component = CreateComponent<LatestValidTapComponent>(index);
        component.Time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveLatestValidTap() {
        RemoveComponent(13);
    }

    /// <summary>
    /// Slots 14 and 15 are separate markers, and nothing in this class stops isLevelLost and
    /// isLevelWon from being true together.
    /// </summary>
    public bool isLevelLost {
        get { return HasComponent(14); }
        set {
            if (value != isLevelLost) {
                var index = 14;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : levelLostComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 15.
    /// </summary>
    public bool isLevelWon {
        get { return HasComponent(15); }
        set {
            if (value != isLevelWon) {
                var index = 15;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : levelWonComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 16. Like isWinGame in slot 20, it is unrelated to isCheatLoseGame in slot 1, so each of
    /// these flags must be cleared on its own.
    /// </summary>
    public bool isLoseGame {
        get { return HasComponent(16); }
        set {
            if (value != isLoseGame) {
                var index = 16;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : loseGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 17 holds a single listener reference. Replace swaps it for another listener rather than
    /// registering a second one.
    /// </summary>
    public OnEnterGameListenerComponent onEnterGameListener { get { return (OnEnterGameListenerComponent)GetComponent(17); } }
    public bool hasOnEnterGameListener { get { return HasComponent(17); } }

    /// <summary>
    /// Throws if a listener is already stored in slot 17; use ReplaceOnEnterGameListener to change
    /// it.
    /// </summary>
    public void AddOnEnterGameListener(IOnEnterGameListener newListener) {
        var index = 17;
        var component = CreateComponent<OnEnterGameListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceOnEnterGameListener(IOnEnterGameListener newListener) {
        var index = 17;
        var component = CreateComponent<OnEnterGameListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if no listener component is present; check hasOnEnterGameListener first when
    /// unsure.
    /// </summary>
    public void RemoveOnEnterGameListener() {
        RemoveComponent(17);
    }

    /// <summary>
    /// Slot 18.
    /// </summary>
    public bool isPrepareGame {
        get { return HasComponent(18); }
        set {
            if (value != isPrepareGame) {
                var index = 18;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : prepareGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 19, which toggles a marker in the same way as the game-flow flags above.
    /// </summary>
    public bool isSettingsPanelUnfolded {
        get { return HasComponent(19); }
        set {
            if (value != isSettingsPanelUnfolded) {
                var index = 19;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : settingsPanelUnfoldedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 20.
    /// </summary>
    public bool isWinGame {
        get { return HasComponent(20); }
        set {
            if (value != isWinGame) {
                var index = 20;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : winGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Slot 21, the highest index used here. Its fallback instance is the
    /// winWithoutBonusPowerupsComponent field declared at the top of the class.
    /// </summary>
    public bool isWinWithoutBonusPowerups {
        get { return HasComponent(21); }
        set {
            if (value != isWinWithoutBonusPowerups) {
                var index = 21;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : winWithoutBonusPowerupsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
