/*
 * Holds the game-context Entitas components for rainbow visuals: a ray carrying its target board
 * cell, plus three flag components with no data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public class RainbowViewComponents {
    [Game]
    public sealed class RainbowRayComponent : IComponent {
        public IntVector2 EndPosition;
    }

    [Game]
    public sealed class RainbowHighlightOnTokenComponent : IComponent {}

    [Game]
    public sealed class TokenTouchedByRainbowEffectComponent : IComponent {}

    [Game]
    public sealed class SingleRainbowAnimationComponent : IComponent {}
}
