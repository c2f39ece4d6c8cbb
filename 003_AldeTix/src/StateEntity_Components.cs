/*
 * State-context components for network, sync, exit and pause state, the UI manager, level data,
 * gameplay type and the dialog queue. It also holds VariableFramerate components that carry
 * frame-rate requests with a timer and user data. Components marked Unique exist on one entity at
 * most.
 */
using System;
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[State] public sealed class NoInternetComponent : IComponent { }
[State] public sealed class BasicActionComponent : IComponent { public System.Action callback; }
[State] public sealed class UserStateSyncedComponent : IComponent { }
[State] public sealed class ExitGameComponent : IComponent { }

[State][Event(EventTarget.Any)]
public sealed class OnApplicationPauseComponent : IComponent
{
    public bool Paused;
}

[State][Unique]
public sealed class UIManagerComponent : IComponent
{
    public UIManager instance;
}

[State][Unique]
public sealed class GameLevelDataComponent : IComponent
{
    public LevelSetupSO levelSetupSo;
}

[State][Unique]
public sealed class GamePlayTypeComponent : IComponent
{
    public GamePlayType Type;
}
[State][Unique]
public sealed class DialogQueueComponent : IComponent
{
    /// <summary>
    /// Queue of dialog entries, each with a dialog type and a priority.
    /// </summary>
    public List<DialogData> orderList;
}

[State]
public sealed class DialogRequestComponent : IComponent
{
    public DialogData dialogData;
}

[State] public sealed class EOCDialogShowComponent : IComponent { }

/// <summary>
/// A plain data object, not a component, so it is only reached through the dialog components.
/// </summary>
public sealed class DialogData
{
    public Type dialogType;
    public DialogPriority priority;
}

[State] public sealed class DialogClosedComponent : IComponent { }

/// <summary>
/// The three VariableFramerate components hold a requested value, a timer with a duration, and any
/// extra object to go with the request.
/// </summary>
[VariableFramerate]
public sealed class FramerateRequestComponent : IComponent
{
    public int Value;
}
[VariableFramerate]
public sealed class FramerateRequestTimerComponent : IComponent
{
    public float Timer;
    public float Duration;
}
[VariableFramerate]
public sealed class FramerateRequestUserdataComponent : IComponent
{
    public object Value;
}
