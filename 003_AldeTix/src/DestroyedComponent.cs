/*
 * Fieldless flag registered in both the Game and State contexts.
 */
using Entitas;

[Game, State]
public sealed class DestroyedComponent : IComponent
{
}
