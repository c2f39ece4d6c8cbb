/*
 * Holds a booster id and highlight flag, raised as Any event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
public sealed class TutorialBoosterHighlightComponent : IComponent
{
    public BoosterId BoosterId;
    public bool isHighlight;
}
