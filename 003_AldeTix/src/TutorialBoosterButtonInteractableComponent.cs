/*
 * Field-less game component; an entity either carries it or not.
 */
using Entitas;

[Game]
public sealed class TutorialBoosterButtonInteractableComponent : IComponent
{
}
