/*
 * Game component whose canShow flag is raised to Any-event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
public sealed class TutorialBackgroundHighlightComponent : IComponent
{
    public bool canShow;
}
