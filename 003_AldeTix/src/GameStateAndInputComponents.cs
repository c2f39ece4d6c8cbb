/*
 * Components for the GameState and Input contexts: flags for cheats, grid activity, level results
 * and touches, plus tap and input data. Components marked Unique can exist on only one entity in
 * their context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState][Unique] public sealed class CheatLoseGameComponent : IComponent { }
[GameState][Unique] public sealed class InfiniteMovesCheatComponent : IComponent { }
[GameState][Unique] public sealed class GridInActionComponent : IComponent { }
/// <summary>
/// Holds the time of the most recent accepted tap.
/// </summary>
[GameState][Unique] public sealed class LatestValidTapComponent : IComponent { public float Time; }
[GameState][Unique] public sealed class SettingsPanelUnfoldedComponent : IComponent { }
[GameState] public sealed class LevelWonComponent : IComponent { }
[GameState] public sealed class LevelLostComponent : IComponent { }

// InputComponent
[Input] public sealed class GridInputComponent : IComponent { public int x; public int y; }
[Input] public sealed class TouchDownComponent : IComponent { }
[Input] public sealed class TouchUpComponent : IComponent { }
[Input] public sealed class DoubleTapComponent : IComponent { }
/// <summary>
/// Only one entity in the Input context can carry this flag.
/// </summary>
[Input][Unique] public sealed class InputFixedComponent : IComponent { }
[Input] public sealed class GeneralInputComponent : IComponent { public float X; public float Y; }
