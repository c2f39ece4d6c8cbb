/*
 * Game components for tutorial dialogs, briefings, powerup showcases and input blocking. The two
 * components marked Event(Any) produce events that listeners can react to when their flags change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game][Event(EventTarget.Any)]
public sealed class TutorialPowerupShowComponent : IComponent { public bool active; }

[Game] public sealed class TutorialDialogIdComponent : IComponent { public string Id; }
[Game] public sealed class BriefingPopupShowComponent : IComponent { }
[Game] public sealed class TutorialPowerupDoneComponent : IComponent { }
/// <summary>
/// Unique: at most one Game entity carries this flag.
/// </summary>
[Game][Unique] public sealed class TutorialComponent : IComponent { }
[Game] public sealed class TutorialActive : IComponent { }

[Game][Event(EventTarget.Any)]
public sealed class TutorialBlockViewComponent : IComponent { public bool shouldBlock; }
