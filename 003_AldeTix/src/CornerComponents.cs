/*
 * Two Game-context components: a fieldless Corner flag and FallingIteration with an IntVector2
 * start position.
 */
using Entitas;

[Game]
public sealed class Corner : IComponent
{
}

[Game]
public sealed class FallingIteration : IComponent
{
    public IntVector2 StartPosition;
}
