/*
 * A unique Game component maps string keys to stacks of ViewLinks for reuse, along with marker
 * components for poolable and reset state.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game][Unique]
public sealed class PoolContainerComponent : IComponent
{
    public Dictionary<string, Stack<ViewLinks>> Pools;
}

[Game] public sealed class PoolableComponent : IComponent { }
[Game] public sealed class ResetPoolableComponent : IComponent { }
[Game] public sealed class ResetNormalTokenComponent : IComponent { }
