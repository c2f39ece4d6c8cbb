public sealed class GameStateAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public GameStateAttribute() : base("GameState") {
    }
}
public static class GameStateComponentsLookup {

    public const int Cheat = 0;
    public const int CheatLoseGame = 1;
    public const int Id = 2;
    public const int ContinueGameRequest = 3;
    public const int ContinuesUsed = 4;
    public const int CreateBombsOnComplete = 5;
    public const int DestroyBoard = 6;
    public const int FlowFinished = 7;
    public const int FlowFinishedForAWhile = 8;
    public const int ForceCreateBombsOnComplete = 9;
    public const int GameReady = 10;
    public const int GridInAction = 11;
    public const int InfiniteMovesCheat = 12;
    public const int LatestValidTap = 13;
    public const int LevelLost = 14;
    public const int LevelWon = 15;
    public const int LoseGame = 16;
    public const int OnEnterGameListener = 17;
    public const int PrepareGame = 18;
    public const int SettingsPanelUnfolded = 19;
    public const int WinGame = 20;
    public const int WinWithoutBonusPowerups = 21;

    public const int TotalComponents = 22;

    public static readonly string[] componentNames = {
        "Cheat",
        "CheatLoseGame",
        "Id",
        "ContinueGameRequest",
        "ContinuesUsed",
        "CreateBombsOnComplete",
        "DestroyBoard",
        "FlowFinished",
        "FlowFinishedForAWhile",
        "ForceCreateBombsOnComplete",
        "GameReady",
        "GridInAction",
        "InfiniteMovesCheat",
        "LatestValidTap",
        "LevelLost",
        "LevelWon",
        "LoseGame",
        "OnEnterGameListener",
        "PrepareGame",
        "SettingsPanelUnfolded",
        "WinGame",
        "WinWithoutBonusPowerups"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(CheatComponent),
        typeof(CheatLoseGameComponent),
        typeof(CollapseComponents.IdComponent),
        typeof(ContinueGameRequestComponent),
        typeof(ContinuesUsedComponent),
        typeof(CreateBombsOnCompleteComponent),
        typeof(DestroyBoardComponent),
        typeof(FlowFinishedComponent),
        typeof(FlowFinishedForAWhileComponent),
        typeof(ForceCreateBombsOnCompleteComponent),
        typeof(GameReadyComponent),
        typeof(GridInActionComponent),
        typeof(InfiniteMovesCheatComponent),
        typeof(LatestValidTapComponent),
        typeof(LevelLostComponent),
        typeof(LevelWonComponent),
        typeof(LoseGameComponent),
        typeof(OnEnterGameListenerComponent),
        typeof(PrepareGameComponent),
        typeof(SettingsPanelUnfoldedComponent),
        typeof(WinGameComponent),
        typeof(WinWithoutBonusPowerups)
    };
}
public sealed class InputEntity : Entitas.Entity {

    static readonly DoubleTapComponent doubleTapComponent = new DoubleTapComponent();
    static readonly InputFixedComponent inputFixedComponent = new InputFixedComponent();
    static readonly TouchDownComponent touchDownComponent = new TouchDownComponent();
    static readonly TouchUpComponent touchUpComponent = new TouchUpComponent();

    public bool isDoubleTap {
        get { return HasComponent(InputComponentsLookup.DoubleTap); }
        set {
            if (value != isDoubleTap) {
                var index = InputComponentsLookup.DoubleTap;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : doubleTapComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public GeneralInputComponent generalInput { get { return (GeneralInputComponent)GetComponent(InputComponentsLookup.GeneralInput); } }
    public bool hasGeneralInput { get { return HasComponent(InputComponentsLookup.GeneralInput); } }

    public void AddGeneralInput(float newX, float newY) {
        var index = InputComponentsLookup.GeneralInput;
        var component = CreateComponent<GeneralInputComponent>(index);
        component.X = newX;
        component.Y = newY;
        AddComponent(index, component);
    }

    public void ReplaceGeneralInput(float newX, float newY) {
        var index = InputComponentsLookup.GeneralInput;
        var component = CreateComponent<GeneralInputComponent>(index);
        component.X = newX;
        component.Y = newY;
        ReplaceComponent(index, component);
    }

    public void RemoveGeneralInput() {
        RemoveComponent(InputComponentsLookup.GeneralInput);
    }

    public GridInputComponent gridInput { get { return (GridInputComponent)GetComponent(InputComponentsLookup.GridInput); } }
    public bool hasGridInput { get { return HasComponent(InputComponentsLookup.GridInput); } }

    public void AddGridInput(int newX, int newY) {
        var index = InputComponentsLookup.GridInput;
        var component = CreateComponent<GridInputComponent>(index);
        component.x = newX;
        component.y = newY;
        AddComponent(index, component);
    }

    public void ReplaceGridInput(int newX, int newY) {
        var index = InputComponentsLookup.GridInput;
        var component = CreateComponent<GridInputComponent>(index);
        component.x = newX;
        component.y = newY;
        ReplaceComponent(index, component);
    }

    public void RemoveGridInput() {
        RemoveComponent(InputComponentsLookup.GridInput);
    }

    public bool isInputFixed {
        get { return HasComponent(InputComponentsLookup.InputFixed); }
        set {
            if (value != isInputFixed) {
                var index = InputComponentsLookup.InputFixed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : inputFixedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isTouchDown {
        get { return HasComponent(InputComponentsLookup.TouchDown); }
        set {
            if (value != isTouchDown) {
                var index = InputComponentsLookup.TouchDown;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : touchDownComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isTouchUp {
        get { return HasComponent(InputComponentsLookup.TouchUp); }
        set {
            if (value != isTouchUp) {
                var index = InputComponentsLookup.TouchUp;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : touchUpComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
public sealed class InputMatcher {

    static Entitas.IMatcher<InputEntity> _matcherDoubleTap;
    static Entitas.IMatcher<InputEntity> _matcherGeneralInput;
    static Entitas.IMatcher<InputEntity> _matcherGridInput;
    static Entitas.IMatcher<InputEntity> _matcherInputFixed;
    static Entitas.IMatcher<InputEntity> _matcherTouchDown;
    static Entitas.IMatcher<InputEntity> _matcherTouchUp;

    public static Entitas.IMatcher<InputEntity> DoubleTap {
        get {
            if (_matcherDoubleTap == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.DoubleTap);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDoubleTap = matcher;
            }

            return _matcherDoubleTap;
        }
    }

    public static Entitas.IMatcher<InputEntity> GeneralInput {
        get {
            if (_matcherGeneralInput == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.GeneralInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherGeneralInput = matcher;
            }

            return _matcherGeneralInput;
        }
    }

    public static Entitas.IMatcher<InputEntity> GridInput {
        get {
            if (_matcherGridInput == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.GridInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherGridInput = matcher;
            }

            return _matcherGridInput;
        }
    }

    public static Entitas.IMatcher<InputEntity> InputFixed {
        get {
            if (_matcherInputFixed == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputFixed);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputFixed = matcher;
            }

            return _matcherInputFixed;
        }
    }

    public static Entitas.IMatcher<InputEntity> TouchDown {
        get {
            if (_matcherTouchDown == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.TouchDown);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherTouchDown = matcher;
            }

            return _matcherTouchDown;
        }
    }

    public static Entitas.IMatcher<InputEntity> TouchUp {
        get {
            if (_matcherTouchUp == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.TouchUp);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherTouchUp = matcher;
            }

            return _matcherTouchUp;
        }
    }

    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AnyOf(matchers);
    }
}
public sealed class InputAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public InputAttribute() : base("Input") {
    }
}
public static class InputComponentsLookup {

    public const int DoubleTap = 0;
    public const int GeneralInput = 1;
    public const int GridInput = 2;
    public const int InputFixed = 3;
    public const int TouchDown = 4;
    public const int TouchUp = 5;

    public const int TotalComponents = 6;

    public static readonly string[] componentNames = {
        "DoubleTap",
        "GeneralInput",
        "GridInput",
        "InputFixed",
        "TouchDown",
        "TouchUp"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(DoubleTapComponent),
        typeof(GeneralInputComponent),
        typeof(GridInputComponent),
        typeof(InputFixedComponent),
        typeof(TouchDownComponent),
        typeof(TouchUpComponent)
    };
}
