/*
 * Entitas components for the game context that tell the booster animation systems where to play: a
 * grid cell, a column or a row. The reshuffler component has no fields and acts only as a flag.
 */
using Entitas;

public class BoosterAnimationComponents
{
    [Game]
    public sealed class HammerAnimationComponent : IComponent
    {
        public IntVector2 TargetPosition;
    }

    [Game]
    public sealed class ColumnKillerAnimationComponent : IComponent
    {
        public int Column;
    }

    [Game]
    public sealed class PizzaCutterAnimationComponent : IComponent
    {
        public int Row;
    }

    [Game]
    public sealed class BoosterReshufflerAnimationComponent : IComponent
    {
    }
}
