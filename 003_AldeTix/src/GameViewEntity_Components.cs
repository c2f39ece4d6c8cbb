/*
 * Components for Game-context entities that link entities to their view objects, asset names and
 * screen positions. They also carry data for goal updates, fly animations to targets, particle
 * effects and landing or spawn behaviour. Most are empty markers that systems filter on.
 */
using UnityEngine;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Ties an entity to its ViewLinks object in the scene.
/// </summary>
[Game] public sealed class ViewLinkComponent : IComponent { public ViewLinks ViewLinkGameObject; }

[Game] public sealed class AssetComponent : IComponent { public string name; }

/// <summary>
/// Carries the same values as GoalCollectEffectComponent, with the fields declared in a different
/// order.
/// </summary>
[Game]
public sealed class UpdateGoalViewComponent : IComponent {
    public int Index;
    public Target Target;
    public int Color;
    public int Max;
    public int Amount;
}

[Game]
public sealed class GoalCollectEffectComponent : IComponent {
    public Target Target;
    public int Index;
    public int Color;
    public int Max;
    public int Amount;
}

[Game] public sealed class CoinFlyAnimationComponent : IComponent { public Vector2 StartingPosition; }
[Game] public sealed class InRainbowKillAnimation : IComponent { }
[Game] public sealed class BreakingBoxSmokeComponent : IComponent { }
[Game] public sealed class RainbowFlyIconComponent : IComponent { }
[Game] public sealed class FlyAnimationDurationComponent : IComponent { public float Value; }
[Game] public sealed class BerryFlyAnimationComponent : IComponent { public Vector2 StartingPosition; }

[Game]
public sealed class ColoredBottleFlyAnimationComponent : IComponent {
    public Vector2 StartingPosition;
    public TokenColorId ColorId;
}

/// <summary>
/// Holds the start position, initial scale and target data for a fly animation, and a flag for
/// whether to update the goal counter.
/// </summary>
[Game]
public sealed class TargetFlyAnimationComponent : IComponent {
    public Target Target;
    public int Color;
    public Vector3 InitialScale;
    public Vector2 StartingPosition;
    public bool UpdateGoalCounter;
}

[Game] public sealed class ScalableOnFallingComponent : IComponent { }
[Game] public sealed class AnimateOnLandingComponent : IComponent { }

[Game]
public sealed class ViewPositionComponent : IComponent {
    /// <summary>
    /// Contexts also registers an index under the name ViewPosition for this field.
    /// </summary>
    [EntityIndex]
    public Vector2 Position;
}

[Game] public sealed class StandardTokenExplosionComponent : IComponent { public int Color; }
[Game] public sealed class CreatePowerupEffectComponent : IComponent { }
[Game] public sealed class PowerupGlowEffectComponent : IComponent { public int PowerupsId; }
[Game] public sealed class GlowingPowerupComponent : IComponent { }
[Game] public sealed class LineKillerViewEffectComponent : IComponent { public Direction Direction; }
[Game] public sealed class FadeOnSpawnComponent : IComponent { }
